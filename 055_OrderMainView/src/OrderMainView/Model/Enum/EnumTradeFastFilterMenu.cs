/*
 * Declares the option sets the order view uses for its quick-filter menu, batch-edit actions,
 * express settings, filter input kinds and status bands. Each member has an explicit number, so
 * reordering declarations leaves stored or serialized numeric values unchanged; the EnumMember
 * attributes mark members for data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;//enum要使用它
namespace OrderMainView.Model.Enum
{
    /// <summary>
    /// 订单-快速设置-通用过滤菜单
    /// </summary>
    public enum EnumTradeFastFilterMenu
    {
        /// <summary>
        /// 显示同昵称不同地址的订单
        /// </summary>
        [EnumMember()]
        同昵称不同地址的订单 = 0,
        /// <summary>
        /// 显示同地址不同昵称的订单
        /// </summary>
        [EnumMember()]
        同地址不同昵称的订单 = 1,
        /// <summary>
        /// 有买家留言的订单
        /// </summary>
        [EnumMember()]
        有买家留言的订单 = 2,
        /// <summary>
        /// 有卖家备注的订单
        /// </summary>
        [EnumMember()]
        有卖家备注的订单 = 3,
        /// <summary>
        /// 地址中包含"乡"、"镇"或"村"字符的订单
        /// </summary>
        [EnumMember()]
        地址中包含乡镇村字符的订单 = 4,
        /// <summary>
        /// 显示指定省份的订单
        /// </summary>
        [EnumMember]
        显示指定省份的订单 = 5,
        /// <summary>
        /// 显示同昵称多个合并订单
        /// </summary>
        [EnumMember]
        同昵称多个合并订单 = 6,
    }

    /// <summary>
    /// Three batch-edit choices numbered 0 to 2, each marked EnumMember like the filter menu above.
    /// </summary>
    public enum EnumTradeBtachEdit
    {
        [EnumMember()]
        批量修改快递公司 = 0,
        [EnumMember()]
        批量修改卖家备注旗帜 = 1,
        [EnumMember()]
        批量修改收货地址 = 2,
    }

    public enum EnumTradeExpressConfig
    {
        /// <summary>
        /// 设置为默认快递
        /// </summary>
        [EnumMember]
        默认快递 = 0,
        /// <summary>
        /// 设置为常用快递
        /// </summary>
        [EnumMember]
        常用快递 = 1,
    }

    /// <summary>
    /// 订单过滤条件的类型
    /// </summary>
    public enum EnumTradeFilterTypes
    {
        /// <summary>
        /// default(EnumTradeFilterTypes) is CheckBox because it is 0; None is 5, so an
        /// uninitialized value does not mean None.
        /// </summary>
        CheckBox = 0,
        Fuzzy = 1,
        DateTime = 2,
        Number = 3,
        List = 4,
        None = 5,
    }

    /// <summary>
    /// 订单状态分组
    /// </summary>
    public enum EnumTradeStatusBands
    {
        /// <summary>
        /// Thirteen bands numbered 0 to 12 with no gaps; 所有订单 = 0 is also the enum's default value,
        /// and these members carry no EnumMember attribute.
        /// </summary>
        所有订单 = 0,
        待发货 = 1,
        待付款 = 2,
        已发货 = 3,
        待评价 = 4,
        退款中 = 5,
        未打印 = 6,
        已打印快递单 = 7,
        已打印发货单 = 8,
        都已打印 = 9,
        已标记发货 = 10,
        发货失败 = 11,
        挂起订单 = 12,
    }
}
