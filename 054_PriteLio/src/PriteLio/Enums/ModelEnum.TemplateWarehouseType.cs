/*
 * Holds two enums: template kinds numbered 1 to 3, and warehouse kinds where only 1 is explicit
 * and 2 and 3 follow implicitly, so neither names zero.
 */
namespace PriteLio.Enums
{
    #region 模块样式

    #region 订单列表

    /// <summary>
    /// 模板的样式.
    /// </summary>
    public enum EnumTemplateType
    {
        发货单 = 1,
        快递单 = 2,
        热敏单 = 3,
    }
    #endregion

    #region 商品列表
    /// <summary>
    /// 仓库类型.
    /// </summary>
    public enum EnumWarehouseType
    {
        本部仓库 = 1,
        残次品库,
        委外仓库
    }
    #endregion
    #endregion
}
