#region


#endregion

namespace PriteLio.Enums
{
    /// <summary>
    /// No explicit values are given: View is 0, Add 1 and Edit 2, so View is the default.
    /// </summary>
    public enum EnumCtrlType { View, Add, Edit }

    /// <summary>
    /// 对象有效性，据此逻辑值判断对象是否已删除且不允许查看
    /// </summary>
    public enum EnumDeleteStatus : int
    {
        Normal = 0,// 正常、未删除
        Deleted = 1// 删除
    }

    /// <summary>
    /// 是否默认
    /// </summary>
    public enum EnumDefaultStatus : int
    {
        NotDeafult = 0,// 非默认
        IsDefault = 1// 默认
    }

    /// <summary>
    /// 类型状态
    /// </summary>
    public enum EnumGoodsTransferMode
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a defined transfer mode.
        /// </summary>
        同价调拨 = 1,
        异价调拨 = 2
    }

    /// <summary>
    /// 部署类型
    /// </summary>
    public enum EnumDeploymentType
    {
        单机模式 = 1,//服务器和客户端都在同一个机器上
        本地服务器模式 = 2,// 服务器和客户端分别运行在局域网内的两个机器上
        服务器模式 = 3,//客户端和服务器分别运行在连接internet的两个机器上
        Local = 单机模式,
        LAN = 本地服务器模式,
    }

    /// <summary>
    /// 自定义属性的类型
    /// </summary>
    public enum EnumCustomDefineFieldType
    {
        货品 = 1,
        订单 = 2,
        客户 = 3
    }


    ///<summary>
    /// 佣金计算方式
    /// </summary>
    public enum EnumCommissionType
    {
        /// <summary>
        /// Implicit numbering gives 不计算 0, 销售价 1 and 毛利 2. Inserting a member shifts the values
        /// after it.
        /// </summary>
        不计算,
        销售价,
        毛利
    }

    /// <summary>
    /// 可达
    /// </summary>
    public enum EnumExpressArriveType
    {
        /// <summary>
        /// 不可达 is 0 and so the default. 空 is 4, which is distinct from 未配置 at 3.
        /// </summary>
        不可达 = 0,
        可达 = 1,
        不确定 = 2,
        未配置 = 3,
        空 = 4
    }

    /// <summary>
    /// 快递面单设计类型
    /// </summary>
    public enum EnumExpressBillType
    {
        /// <summary>
        /// 未分配 is 0, the value of an unset bill type.
        /// </summary>
        未分配 = 0,
        普通快递单 = 1,
        普通热敏 = 2,
        菜鸟热敏 = 3,
        圆通B模式 = 4 
    }

    /// <summary>
    /// Only 1 and 2 are defined, so 0 is not a member.
    /// </summary>
    public enum EnumGoodsPropertiesType
    {
        货品规格 = 1, 
        货品颜色 = 2 
    }
}
