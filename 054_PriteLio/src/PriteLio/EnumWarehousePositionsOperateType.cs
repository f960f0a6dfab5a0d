/*
 * Warehouse position operations: occupy or release picking and temporary-storage positions,
 * numbered 1–4.
 */
#region


#endregion

namespace PriteLio
{
    public enum EnumWarehousePositionsOperateType
    {
        占用货位为拣货货位 = 1,
        占用货位为暂存货位 = 2,
        拣货货位释放 = 3,
        暂存货位释放 = 4
    }
}
