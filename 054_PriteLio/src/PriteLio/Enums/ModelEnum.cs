/*
 * Defines integer-backed status, type and search-mode codes for orders, after-sales returns and
 * exchanges, stock movements, prices and mall sources. The enums share no state and call nothing;
 * what matters is the number each member stores or compares as. Several enums give one value two
 * or more names, so an alias equals its target. Some enums have no zero member, so default(T)
 * matches no name, and several use negative values for empty, catch-all or error codes.
 */
namespace PriteLio.Enums
{
    /// <summary>
    /// 采用三态的条件.空，否，是.
    /// </summary>
    public enum EnumThreeStatus
    {
        /// <summary>
        /// Empty is -1 rather than 0, so default(EnumThreeStatus) and a zeroed field read as 否, not
        /// as empty; an unset value must be assigned 空 explicitly.
        /// </summary>
        空 = -1,
        否 = 0,
        是 = 1
    }



    /// <summary>
    /// 菜单的样式.
    /// </summary>
    public enum EnumMenuConfigs
    {
        TradeContextMenu = 1,
        TradeItemContextMenu = 2
    }
    /// <summary>
    /// 售后单处理端状态.
    /// </summary>
    public enum EnumShow
    {
        退货待审核 = 1,
        退货待入库 = 2,
        退货被取消 = 3,
        退款待审核 = 4,
        退款被取消 = 5,
        已完成 = 6
    }




    /// <summary>
    /// 系统的运营状态.
    /// </summary>
    public enum EnumSysStatus
    {
        /// <summary>
        /// 不能处理的售后单.
        /// </summary>
        不能处理的售后单 = -1,
        /// <summary>
        /// Two-digit codes such as 11, 31, 32 and 61 sit beside the one-digit states they extend
        /// (31 and 32 beside 3), so these states must be compared by exact value, not by range; 0
        /// is not a member.
        /// </summary>
        退款待审核 = 1,
        退款待审核只能同意 = 11,
        退货待审核 = 2,
        待收货 = 3,
        待收货退款待审核 = 31,
        待收货退款待审核2 = 32,
        已完成 = 4,
        退款被取消 = 5,
        退货被取消 = 6,
        待结算 = 7,
        退货被取消退货待审核 = 61,

        线下退货待审核 = -2,//不能伪装我们的订单,不能是4,只能是负数
        线下退货待入库 = -3,
        线下退货已完成 = -4,
        线下退货已取消 = -5,

        /// <summary>
        /// Offline exchange states continue the negative run from -6 to -10 after offline returns
        /// at -2 to -5, so every offline code is below -1 and never equals a positive online state.
        /// </summary>
        线下换货待审核 = -6,
        线下换货待入库 = -7,
        线下换货待出库 = -8,
        线下换货被取消 = -9,
        线下换货已完成 = -10	
    
      
    }

    /// <summary>
    /// 开单子状态.
    /// </summary>
    public enum EnumProductStatus
    {
        买家未收到货 = 1,
        买家已收到货 = 2,
        买家已退货 = 3,
        卖家未收到货 = 4,
        卖家已收到货 = 5 
    }

    /// <summary>
    /// Has no zero member; 1 marks returned goods and 2 goods sent out in an exchange, so
    /// default(EnumRefundDetailType) is neither.
    /// </summary>
    public enum EnumRefundDetailType
    {
        退回货品 = 1,
        换出货品 = 2
    }




    /// <summary>
    /// 退单类型.
    /// </summary>
    public enum EnumRefundTypeType
    {
        /// <summary>
        /// -1 stands for all document types and lies outside the 1 to 3 range of the concrete
        /// types.
        /// </summary>
        所有单据=-1,
        仅退款单 = 1,
        退款退货 = 2,
        换货 = 3,

    }




    /// <summary>
    /// 订单的处理状态.
    /// </summary>
    public enum EnumOrderProcessStatus
    {
        待处理 = 0,
        有效 = 1,
        无效 = 2,
        /// <summary>
        /// Values are not in declaration order: 已打印 is 4 and 已发货 is 5, so numeric comparison puts
        /// printed before shipped; 3 has no name.
        /// </summary>
        已发货 = 5,
        已打印 = 4
    }

    /// <summary>
    /// 是否有审计记录.
    /// </summary>
    public enum EnumIsHaveAudit
    {
        未处理 = 0,
        已处理 = 1
    }

    /// <summary>
    /// 是否已入库.
    /// </summary>
    public enum EnumIsHaveInStock
    {
        未入库 = 0,
        已入库 = 1
    }

    /// <summary>
    /// 操作结果的类型.
    /// </summary>
    public enum EnumOperationResultType
    {
        /// <summary>
        /// Each English name below aliases one of these four values, so Failed, Failure and
        /// e_Failed all equal 0; ToString on such a value may return any name sharing it, and a
        /// switch cannot list two aliases of one value as separate cases.
        /// </summary>
        失败 = 0,
        成功 = 1,
        部分成功 = 2,
        需要用户确认 = 3,
        Failed = 失败,
        Failure = 失败,
        e_Failed = 失败,
        SUCCESS = 成功,
        Success = 成功,
        e_Success = 成功,
        PartlySuccess = 部分成功,
        CONFIRM = 需要用户确认,
    }

    /// <summary>
    /// 价格类型.
    /// </summary>
    public enum EnumPriceType
    {
        /// <summary>
        /// Cost price is -1 and purchase price 0, so default(EnumPriceType) is 进货价; the three
        /// custom prices take 4 to 6.
        /// </summary>
        成本价 = -1,
        进货价 = 0,
        零售价 = 1,
        批发价 = 2,
        会员价 = 3,
        自定价1 = 4,
        自定价2 = 5,
        自定价3 = 6
    }


    /// <summary>
    /// 退款子订单的状态.
    /// </summary>
    public enum EnumOrderItemRefundStatus
    {
        无 = 0,
        买家已经申请退款等待卖家同意 = 1,
        卖家已经同意退款无需退货 = 2,
        卖家已经同意退款等待买家退货 = 3,
        买家已经退货等待卖家确认收货 = 4,
        卖家拒绝退款 = 5,
        退款关闭 = 6,
        退款成功 = 7    
    }

    /// <summary>
    ///订单的交易状态(淘宝的交易状态)
    /// </summary>
    public enum EnumOrderTradeStatus
    {
        /// <summary>
        /// Codes 7 to 9 are unused, so 交易成功 at 10 stays highest; a check such as value &gt;= 6
        /// matches only 已发货待确认 and 交易成功.
        /// </summary>
        未付款 = 0,
        交易被电商关闭 = 1,
        未付款前交易关闭 = 2,
        已付款待发货 = 3,
        已付款全部退款交易关闭 = 4,
        已部分发货 = 5,
        已发货待确认 = 6,
        交易成功 = 10
    }

    /// <summary>
    /// 出库状态.
    /// </summary>
    public enum EnumOutOfStoreStatus
    {
        未检测 = 0,
        缺货 = 1,
        不缺货 = 2
    }

    /// <summary>
    /// 出库单的出库错误.
    /// </summary>
    public enum EnumOutOfStoreError
    {
        /// <summary>
        /// Every member is negative, from -1 to -5, so zero is never one of these errors.
        /// </summary>
        没有匹配的仓库 = -1,
        没有对应的商品 = -2,
        没有对应的库存条目 = -3,
        订单处理状态不符合 = -4,
        出库失败=-5,    
    }

    /// <summary>
    /// 打印的状态.
    /// </summary>
    public enum EnumPrintStatus
    {
        未打印 = 0,
        已打印 = 1
    }

    /// <summary>
    /// 交易的审核状态。
    /// </summary>
    public enum EnumTradeAuditStatus
    {
        未审核 = 0,
        审核通过 = 1,
        挂起 = 2,
        /// <summary>
        /// Normal aliases 未审核, so both are 0 and compare equal.
        /// </summary>
        Normal = 未审核,
    }

    /// <summary>
    /// 交易合并方式的类型。
    /// </summary>
    public enum EnumTradeMergeType
    {
        普通订单合并 = 0,
        分单撤销 = 1,
        部分兄弟订单合并 = 2,
        所有分单兄弟订单与其他订单合并 = 3
    }

    /// <summary>
    /// 交易的处理状态。
    /// </summary>
    public enum EnumTradeDeciliterStatus
    {
        无 = 0,
        已合单 = 1,
        已分单 = 2,
        拆分子订单 = 3,
        合并订单 = 4,
        /// <summary>
        /// The English names alias the Chinese ones value for value, for example SPLIT_CHILD equals
        /// 拆分子订单 at 3, so Enum.Parse of either spelling gives the same number.
        /// </summary>
        Normal = 无,
        CHILD = 已合单,
        PARENT = 已分单,
        SPLIT_CHILD = 拆分子订单,
        MERGE_MAIN = 合并订单,
    }

    /// <summary>
    /// 交易的发货状态。
    /// </summary>
    public enum EnumTradeDeliveryStatus
    {
        未发货 = 0,
        已标记发货 = 1,
        发货成功 = 2,
        发货失败 = 3
    }
    /// <summary>
    /// 下载淘宝订单的类型。
    /// </summary>
    public enum EnumTradeDownloadType
    {
        增量下载 = 0,
        全量下载 = 1,
        根据订单号下载 = 2,
        /// <summary>
        /// Each alias equals the Chinese member above it, for example OrderIdList is 2, the same as
        /// 根据订单号下载.
        /// </summary>
        Increament = 增量下载,
        TimeSpan = 全量下载,
        OrderIdList = 根据订单号下载,
    }



    #region 模块样式

    /// <summary>
    /// 数据库预览类型。
    /// </summary>
    public enum EnumPreViewType{
        预览首尾两单=0,
        随机预览一单=1,
        预览所有=2,
    }

    /// <summary>
    /// 搜索类型。
    /// </summary>
    public enum EnumSearchMode{
        显示全部=0,
        模糊全部=1,
        模糊单个=2,
        精确单个=3,
    }
    
    /// <summary>
    /// 商城类型.
    /// </summary>
    public enum EnumMallInfo
    {
        /// <summary>
        /// 新易通 is -1 and the other malls take 1 to 3, so 0 is unnamed and default(EnumMallInfo)
        /// matches no mall.
        /// </summary>
        新易通=-1,
        淘宝 = 1,
        天猫 = 2,
        京东 = 3
    }

    /// <summary>
    /// 确认订单模块搜索类型.
    /// </summary>
    public enum EnumMainStockSearch
    {
        /// <summary>
        /// Numbers here differ from the other search enums: 显示全部 is 14 here but 0 in
        /// EnumSearchModeStockInfo, and 模糊查询 is 13 versus 1, so a value cannot be cast from one
        /// search enum to another.
        /// </summary>
        按编号查询 = 0,
        按品名查询 = 1,
        按规格查询 = 2,
        按条码查询 = 3,
        按货位查询 = 4,
        按备注查询 = 5,
        按标记查询 = 6,
        按货位备注查询 = 7,
        按辅助条码查询 = 8,
        按供货商查询 = 9,
        按交易名查询 = 10,
        按自定义字段 = 11,
        低于警戒量 = 12,
        模糊查询 = 13,
        显示全部 = 14
    }

    /// <summary>
    /// 调拨单搜索类型.
    /// </summary>
    public enum EnumSearchModeStockIn
    {
        显示全部 = 0,
        模糊查询 = 1,
        按单号查询 = 2,
        按原因查询 = 3,
        按仓库查询 = 4,
        按供货商查询 = 5,
        按备注查询 = 6,
        按货品编号查询 = 7,
        按货品名称查询 = 8,
        按货品条码查询 = 9,
    }

    /// <summary>
    /// 商城商品搜索类型.
    /// </summary>
    public enum EnumSearchModeStockInfo
    {
        显示全部 = 0,
        模糊查询 = 1,
        按编号查询 = 2,

        按品名查询 = 3,
        按规格查询 = 4,
        按条码查询 = 5,
        按货位查询 = 6,
        按货位备注查询 = 7,
        按备注查询 = 8,
        按标记查询 = 9,
        按辅助条码查询 = 10,
        按供货商查询 = 11,
        按自定义字段查询 = 12,
        低于警戒量 = 13,
        按编号或者品名查询 = 14
    }

  

    /// <summary>
    /// 出库模块搜索类型.
    /// </summary>
    public enum EnumSearchModeStockOut
    {
        显示全部 = 0,
        模糊查询 = 1,
        按单号查询 = 2,
        按原因查询 = 3,
        按仓库查询 = 4,
        按摘要查询 = 5,
        按备注查询 = 6,
        按货品编号查询 = 7,
        按货品名称查询 = 8,
        按货品条码查询 = 9,
    }

    #endregion



    #region 入库

    /// <summary>
    /// 调拨单的状态。
    /// </summary>
    public enum EnumTransferAuditStatus
    {
        /// <summary>
        /// Only 待审核 has an explicit value and the rest count up from it, so 待出库 is 1, 待入库 2, 已入库 3
        /// and 被取消 4; inserting a member shifts every later value.
        /// </summary>
        待审核=0,
        待出库,
        待入库,
        已入库,
        被取消,
    }
    #endregion



    #region 货位
    /// <summary>
    /// 货位使用状态.
    /// </summary>
    public enum EnumWarehousePositionsStatus
    {
        空闲货位=0,
        拣货货位=1,
        暂存货位=2,
    }
    
    #endregion


    #region 面单管理

    /// <summary>
    /// 请求并保存物流信息的类型
    /// 申请：单纯的申请，不加入发货列表
    /// 更新：更新物流信息，加入发货列表
    /// 注销：注销物流单
    /// </summary>
    public enum EnumTaobaoWayBillDataSaveType
    {
        /// <summary>
        /// Every value from 0 to 5 is explicit, so reordering members leaves their numbers
        /// unchanged.
        /// </summary>
        申请 = 0,
        更新 = 1,
        打印 = 2,
        注销 = 3,
        待注销 = 4,
        已发货 = 5,
    }


    #endregion
}
