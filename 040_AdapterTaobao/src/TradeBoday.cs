namespace Adapter.Taobao
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  /// 交易信息
  /// </summary>
  [DataContract()]
  public class TradeBoday
  {
    /// <summary>
    /// 卖家手工调整金额，单位：元，精确到小数点后面两位 格式：0.00 。取值范围： [-5000.00, 5000.00]
    /// </summary>
    [DataMember(Name = "adjust_fee")]
    public double adjust_fee { get; set; }

    /// <summary>
    /// 支付宝交易号
    /// </summary>
    [DataMember(Name = "alipay_id")]
    public Int64 alipay_id { get; set; }

    /// <summary>
    /// 支付宝对应的流水号
    /// </summary>
    [DataMember(Name = "alipay_no")]
    public string alipay_no { get; set; }
    
    /// <summary>
    /// 通过支付宝支付金额
    /// </summary>
    [DataMember(Name = "alipay_url")]
    public string alipay_url { get; set; }

    /// <summary>
    /// 卖家能够提现的实际金额，单位：元，精确到小数点后面两位 格式：0.00
    /// </summary>
    [DataMember(Name = "available_confirm_fee")]
    public double available_confirm_fee { get; set; }

    /// <summary>
    /// 买家支付宝账号
    /// </summary>
    [DataMember(Name = "buyer_alipay_no")]
    public string buyer_alipay_no { get; set; }
    
    /// <summary>
    /// 买家下单时的ip所在地（由买家自由填写）
    /// </summary>
    [DataMember(Name = "buyer_area")]
    public string buyer_area { get; set; }

    /// <summary>
    /// 买家应付货到付款物流费用，单位：元，最小值0.01元 格式：0.00
    /// </summary>
    [DataMember(Name = "buyer_cod_fee")]
    public double buyer_cod_fee { get; set; }
    
    /// <summary>
    /// 买家昵称的邮件地址
    /// </summary>
    [DataMember(Name = "buyer_email")]
    public string buyer_email { get; set; }
    
    /// <summary>
    /// 买家昵称
    /// </summary>
    [DataMember(Name = "buyer_nick")]
    public string buyer_nick { get; set; }
    
    /// <summary>
    /// 买家实际获得优惠积分的金额
    /// </summary>
    [DataMember(Name = "buyer_obtain_point_fee")]
    public int buyer_obtain_point_fee { get; set; }

    /// <summary>
    /// 买家是否已评价。（此状态为即将废弃字段，可忽略此字段）
    /// TRUE：已评价 FALSE：未评价
    /// </summary>
    [DataMember(Name = "buyer_rate")]
    public bool buyer_rate { get; set; }

    /// <summary>
    /// 卖家应收货到付款物流费用，单位：元，最小值0.01元 格式：0.00
    /// </summary>
    [DataMember(Name = "cod_fee")]
    public double cod_fee { get; set; }

    /// <summary>
    /// 货到付款物流订单状态
    /// </summary>
    [DataMember(Name = "cod_status")]
    public string cod_status { get; set; }
    
    /// <summary>
    /// 交易佣金  格式：0.00
    /// </summary>
    [DataMember(Name = "commission_fee")]
    public double commission_fee { get; set; }
    
    /// <summary>
    /// 交易创建时间
    /// </summary>
    [DataMember(Name = "created")]
    public string created { get; set; }
    
    /// <summary>
    /// 折扣金额，精确到小数点后面两位。
    /// </summary>
    [DataMember(Name = "discount_fee")]
    public double discount_fee { get; set; }
    
    /// <summary>
    /// 交易关闭时间
    /// </summary>
    [DataMember(Name = "end_time")]
    public string end_time { get; set; }

    /// <summary>
    /// 卖家是否包邮。
    /// TRUE：包邮 FALSE：不包邮
    /// </summary>
    [DataMember(Name = "has_post_fee")]
    public bool has_post_fee { get; set; }

    /// <summary>
    /// 是否3D交易
    /// </summary>
    [DataMember(Name = "is_3D")]
    public bool is_3D { get; set; }
    
    /// <summary>
    /// 卖家是否正在进行品牌特卖活动
    /// </summary>
    [DataMember(Name = "is_brand_sale")]
    public bool is_brand_sale { get; set; }
    
    /// <summary>
    /// 部分虚拟服务， 如电子充值是否强制使用无线版评价，这些交易需要无线版评价 
    /// true：强制      false：不强制
    /// </summary>
    [DataMember(Name = "is_force_wlb")]
    public bool is_force_wlb { get; set; }

    /// <summary>
    /// 交易是否有物流。 （此状态为即将废弃字段，可忽略此字段）
    ///TRUE：有物流：包括传统物流（平邮、快递、EMS）和无线e物流 FALSE：无物流
    /// </summary>
    [DataMember(Name = "is_lgtype")]
    public bool is_lgtype { get; set; }
    
    /// <summary>
    /// 表示购物车交易订单中期中有几笔订单被删除了
    /// </summary>
    [DataMember(Name = "is_part_consign")]
    public bool is_part_consign { get; set; }

    /// <summary>
    /// 交易修改时间
    /// </summary>
    [DataMember(Name = "modified")]
    public string modified { get; set; }

    /// <summary>
    /// 购买宝贝数量。取值范围大于零的整数
    /// </summary>
    [DataMember(Name = "num")]
    public int num { get; set; }

    /// <summary>
    /// 商品数字编号
    /// </summary>
    [DataMember(Name = "num_iid")]
    public Int64 num_iid { get; set; }

    /// <summary>
    /// 付款时间
    /// </summary>
    [DataMember(Name = "pay_time")]
    public string pay_time { get; set; }

    /// <summary>
    /// 实付金额=总价-卖家采用的优惠金额+卖家手工调整金额+邮费服务+购物券（来源WAP/ios淘宝客户端 下的订单）
    /// </summary>
    [DataMember(Name = "payment")]
    public double payment { get; set; }

    /// <summary>
    /// 交易的宝贝的图片url
    /// </summary>
    [DataMember(Name = "pic_path")]
    public string pic_path { get; set; }

    /// <summary>
    /// 买家实际使用积分，精确到分：如1.69；返回0意味着买家没有使用积分
    /// </summary>
    [DataMember(Name = "point_fee")]
    public int point_fee { get; set; }

    /// <summary>
    /// 买家实际支付邮费
    /// </summary>
    [DataMember(Name = "post_fee")]
    public double post_fee { get; set; }
    
    /// <summary>
    /// 宝贝原价
    /// </summary>
    [DataMember(Name = "price")]
    public double price { get; set; }
    
    /// <summary>
    /// 买家实际使用积分数
    /// </summary>
    [DataMember(Name = "real_point_fee")]
    public int real_point_fee { get; set; }

    /// <summary>
    /// 收货人的姓名
    /// </summary>
    [DataMember(Name = "receiver_name")]
    public string receiver_name { get; set; }
    
    /// <summary>
    /// 收货人的所在省份
    /// </summary>
    [DataMember(Name = "receiver_state")]
    public string receiver_state { get; set; }

    /// <summary>
    /// 收货人的详细地址
    /// </summary>
    [DataMember(Name = "receiver_address")]
    public string receiver_address { get; set; }

    /// <summary>
    /// 收货人的邮编
    /// </summary>
    [DataMember(Name = "receiver_zip")]
    public string receiver_zip { get; set; }

    /// <summary>
    /// 收货人的手机号码
    /// </summary>
    [DataMember(Name = "receiver_mobile")]
    public string receiver_mobile { get; set; }

    /// <summary>
    /// 收货人的电话号码
    /// </summary>
    [DataMember(Name = "receiver_phone")]
    public string receiver_phone { get; set; }

    /// <summary>
    /// 卖家实际收到的支付宝打款金额，由于子订单可以部分确认收货，这个金额会随着子订单的确认收货而不断增加，交易成功后等于买家实付款减去退款金额（不含手工调整金额）。
    /// </summary>
    [DataMember(Name = "received_payment")]
    public double received_payment { get; set; }

    /// <summary>
    /// 收货人的所在城市
    /// </summary>
    [DataMember(Name = "receiver_city")]
    public string receiver_city { get; set; }

    /// <summary>
    /// 收货人的所在地区
    /// </summary>
    [DataMember(Name = "receiver_district")]
    public string receiver_district { get; set; }

    /// <summary>
    /// 卖家支付宝账号
    /// </summary>
    [DataMember(Name = "seller_alipay_no")]
    public string seller_alipay_no { get; set; }

    /// <summary>
    /// 卖家是否可以评价。（此状态为即将废弃字段，可忽略此字段）
    /// TRUE：可以评价 FALSE：不可以评价
    /// </summary>
    [DataMember(Name = "seller_can_rate")]
    public bool seller_can_rate { get; set; }

    /// <summary>
    ///返回卖家应收的货到付款的物流费用，精确到2位小数；单位：元
    /// </summary>
    [DataMember(Name = "seller_cod_fee")]
    public double seller_cod_fee { get; set; }

    /// <summary>
    /// 卖家的邮件地址
    /// </summary>
    [DataMember(Name = "seller_email")]
    public string seller_email { get; set; }

    /// <summary>
    /// 卖家的固定电话
    /// </summary>
    [DataMember(Name = "seller_mobile")]
    public string seller_mobile { get; set; }

    /// <summary>
    /// 卖家姓名
    /// </summary>
    [DataMember(Name = "seller_name")]
    public string seller_name { get; set; }

    /// <summary>
    /// 卖家尾款付款时间，对于万人电子书等延时付款的业务有效，格式：yyyy-MM-dd HH:mm:ss
    /// </summary>
    [DataMember(Name = "consign_time")]
    public string consign_time { get; set; }

    /// <summary>
    /// 卖家昵称
    /// </summary>
    [DataMember(Name = "seller_nick")]
    public string seller_nick { get; set; }

    /// <summary>
    /// 卖家的手机号码
    /// </summary>
    [DataMember(Name = "seller_phone")]
    public string seller_phone { get; set; }

    /// <summary>
    /// 卖家是否已评价。（此状态为即将废弃字段，可忽略此字段）
    /// TRUE：已评价 FALSE：未评价
    /// </summary>
    [DataMember(Name = "seller_rate")]
    public bool seller_rate { get; set; }

    /// <summary>
    /// 订单上会有很多便签类标，此处归类常用标签 ：
    /// SVT_MEANS:无线卡完成标记 ZXH_UNPURCHASE:在线货源未进货
    /// </summary>
    [DataMember(Name = "service_tags")]
    public OrderLogicTag service_tags { get; set; }
    
    /// <summary>
    /// 物流方式：平邮(post)、快递(express)、 EMS(ems)、 其他(other)、无须物流(free)、 虚拟物流(virtual)。
    /// 当交易订单中货物为虚拟物品，且不需要第三方物流公司运送，则交易创建时，自动为此交易订单选择“虚拟物流”方式。
    /// </summary>
    [DataMember(Name = "shipping_type")]
    public string shipping_type { get; set; }

    /// <summary>
    /// 交易的宝贝页面快照地址
    /// </summary>
    [DataMember(Name = "snapshot_url")]
    public string snapshot_url { get; set; }

    /// <summary>
    /// 交易的宝贝的baby快照信息
    /// </summary>
    [DataMember(Name = "snapshot")]
    public string snapshot { get; set; }

    /// <summary>
    /// 交易状态
    /// TRADE_NO_CREATE_PAY(没有创建支付宝交易) 
    /// WAIT_BUYER_PAY(等待买家付款) 
    /// SELLER_CONSIGNED_PART(卖家部分发货) 
    /// WAIT_SELLER_SEND_GOODS(等待卖家发货，即：买家已付款) 
    /// WAIT_BUYER_CONFIRM_GOODS(等待买家确认收货，即：卖家已发货) 
    /// TRADE_BUYER_SIGNED(买家已签收,货到付款专用) 
    /// TRADE_FINISHED(交易成功) 
    /// TRADE_CLOSED(付款以后用户退款成功，交易自动关闭) 
    /// TRADE_CLOSED_BY_TAOBAO(付款以前，卖家或买家主动关闭交易) 
    /// PAY_PENDING(国际信用卡支付付款确认中) 
    /// WAIT_PRE_AUTH_CONFIRM(0元购合约中) 
    /// PAID_FORBID_CONSIGN(拼团中订单，已付款但禁止发货)
    /// </summary>
    [DataMember(Name = "status")]
    public string status { get; set; }

    /// <summary>
    /// 交易编号
    /// </summary>
    [DataMember(Name = "tid")]
    public Int64 tid { get; set; }

    /// <summary>
    /// 交易标题，以店铺名作为此标题的免费广告 
    /// </summary>
    [DataMember(Name = "title")]
    public string title { get; set; }

    /// <summary>
    /// 交易总价 price*num 精确到2位小数；单位：元。如：200.07，表示：200元7分
    /// </summary>
    [DataMember(Name = "total_fee")]
    public double total_fee { get; set; }

    /// <summary>
    /// 交易来源地
    /// </summary>
    [DataMember(Name = "trade_from")]
    public string trade_from { get; set; }

    /// <summary>
    /// 交易类型列表，同时查询多种交易类型可用逗号分隔。默认同时查询guarantee_trade, auto_delivery, ec, cod的4种交易类型的数据（付款方式为无外部支付服务，即分阶段付款的订单默认不查询）
    /// fixed(一口价) auction(拍卖) guarantee_trade(一口价、拍卖) 
    /// auto_delivery(自动发货) independent_simple_trade(旺店入门版交易) 
    /// independent_shop_trade(旺店标准版交易) ec(直冲) cod(货到付款) 
    /// fenxiao(分销) game_equipment(游戏装备) shopex_trade(ShopEX交易) 
    /// netcn_trade(万网交易) external_trade(统一外部交易) 
    /// instant_trade(即时到账) b2c_cod(ة到付) hotel_trade(酒店交易)
    /// super_market_trade(商超交易) flight_trade(机票交易) 
    /// eticket_ultimate_trade(电子凭证全款购买) measure_make_trade(自助下料机选裁交易) 
    /// taohua(淘花) waimai(淘点点) nopaid(无付款订单)
    /// </summary>
    [DataMember(Name = "type")]
    public string type { get; set; }

    /// <summary>
    /// 子订单
    /// </summary>
    [DataMember(Name = "orders")]
    public TaobaoOrdersInfo OrdersInfo { get; set; }

    /// <summary>
    ///商品编号
    /// </summary>
    [DataMember(Name = "iid")]
    public string iid { get; set; }

    /// <summary>
    ///超时未付款自动关闭交易的关闭时间（注意：暂时只对分阶段预存订单有意义。其他类型订单默认返回空。）
    /// </summary>
    [DataMember(Name = "timeout_action_time")]
    public string timeout_action_time { get; set; }

    /// <summary>
    ///在交易中使用积分使用过程中的积分使用数和积分金额，为了规范输出积分的使用格式，统一为 key:value的输出格式。如：实际使用金额:1.5;实际使用积分数量:150 
    /// </summary>
    [DataMember(Name = "promotion")]
    public string promotion { get; set; }

    /// <summary>
    ///促销明细
    /// </summary>
    [DataMember(Name = "promotion_details")]
    public PromotionDetailList promotion_details { get; set; }

    /// <summary>
    ///源自手机服务市场服务类的订单
    /// </summary>
    [DataMember(Name = "service_orders")]
    public ServiceOrderList service_orders { get; set; }

    /// <summary>
    ///物流包裹的包裹时效的整体付款时效排位
    /// </summary>
    [DataMember(Name = "lg_aging")]
    public string lg_aging { get; set; }

    /// <summary>
    ///物流时效的整体状态，bad表示物流服务整体时效较差，good表示物流服务整体时效良好
    /// </summary>
    [DataMember(Name = "lg_aging_type")]
    public string lg_aging_type { get; set; }

    /// <summary>
    ///买家留言，针对这笔交易的文字留言
    /// </summary>
    [DataMember(Name = "buyer_message")]
    public string buyer_message { get; set; }

    /// <summary>
    ///买家备注，对交易的备注信息，可以对订单进行标记，该信息买家和卖家交易管理平台均可见
    /// </summary>
    [DataMember(Name = "buyer_memo")]
    public string buyer_memo { get; set; }

    /// <summary>
    ///买家备注旗帜，对应订单上买家的交易备注的旗帜
    /// </summary>
    [DataMember(Name = "buyer_flag")]
    public int buyer_flag { get; set; }

    /// <summary>
    ///卖家备注，通过taobao.trade.memo.update更新卖家备注信息
    /// </summary>
    [DataMember(Name = "seller_memo")]
    public string seller_memo { get; set; }

    /// <summary>
    ///卖家备注旗帜，对应订单上卖家的交易备注的旗帜
    /// </summary>
    [DataMember(Name = "seller_flag")]
    public int seller_flag { get; set; }

    /// <summary>
    ///发票抬头
    /// </summary>
    [DataMember(Name = "invoice_name")]
    public string invoice_name { get; set; }

    /// <summary>
    ///发票类型（目前支持类型：电子发票(InvoiceType.ELECTRONIC)、普通发票(InvoiceType.PLAIN)）
    /// </summary>
    [DataMember(Name = "invoice_type")]
    public string invoice_type { get; set; }

    /// <summary>
    ///是否延长保修,true表示买家使用了延长保修
    /// </summary>
    [DataMember(Name = "has_yfx")]
    public bool has_yfx { get; set; }

    /// <summary>
    ///延保费用
    /// </summary>
    [DataMember(Name = "yfx_fee")]
    public double yfx_fee { get; set; }

    /// <summary>
    ///延保服务合同号
    /// </summary>
    [DataMember(Name = "yfx_id")]
    public Int64 yfx_id { get; set; }

    /// <summary>
    ///延长保修的类型
    /// </summary>
    [DataMember(Name = "yfx_type")]
    public string yfx_type { get; set; }
    
    /// <summary>
    ///是否存在买家留言
    /// </summary>
    [DataMember(Name = "has_buyer_message")]
    public bool has_buyer_message { get; set; }

    /// <summary>
    ///发货地区ID
    /// </summary>
    [DataMember(Name = "area_id")]
    public string area_id { get; set; }

    /// <summary>
    ///信用卡支付金额。如果买家订单创建时使用信用卡支付，此字段的返回意味着交易有信用卡付款服务费，返回金额为信用卡服务费
    /// </summary>
    [DataMember(Name = "credit_card_fee")]
    public double credit_card_fee { get; set; }

    /// <summary>
    ///天猫交易属性，存放天猫的交易标签。取值范围： 65536:该交易为天猫交易 131072:该交易为猫享卡交易
    /// </summary>
    [DataMember(Name = "nut_feature")]
    public string nut_feature { get; set; }

    /// <summary>
    ///尾款状态
    /// </summary>
    [DataMember(Name = "step_trade_status")]
    public string step_trade_status { get; set; }

    /// <summary>
    ///已付定金，预定分阶段的商品在已付定金状态时返回已付定金金额
    /// </summary>
    [DataMember(Name = "step_paid_fee")]
    public double step_paid_fee { get; set; }

    /// <summary>
    ///订单标记备注。 目前用于订单染色的备注信息，可以用于表示订单染色的原因
    /// </summary>
    [DataMember(Name = "mark_desc")]
    public string mark_desc { get; set; }

    /// <summary>
    ///电子交易凭证使用前必看协议内容，仅电子交易凭证项目订单返回
    /// </summary>
    [DataMember(Name = "eticket_ext")]
    public string eticket_ext { get; set; }

    /// <summary>
    ///商家发货时间，如果是分阶段商品，则为预约发货时间。格式：yyyy-MM-ddHH:mm:ss。
    /// </summary>
    [DataMember(Name = "send_time")]
    public string send_time { get; set; }

    /// <summary>
    ///表示上门服务的服务费  格式：0.00
    /// </summary>
    [DataMember(Name = "express_agency_fee")]
    public double express_agency_fee { get; set; }

    /// <summary>
    ///alipay返回警告信息
    /// </summary>
    [DataMember(Name = "alipay_warn_msg")]
    public string alipay_warn_msg { get; set; }

    /// <summary>
    ///交易是否可以被评价
    /// TRUE：可以评价 FALSE：不可以评价
    /// </summary>
    [DataMember(Name = "can_rate")]
    public bool can_rate { get; set; }

    /// <summary>
    ///交易附言
    /// </summary>
    [DataMember(Name = "trade_memo")]
    public string trade_memo { get; set; }

    /// <summary>
    ///交易来源
    /// </summary>
    [DataMember(Name = "trade_source")]
    public string trade_source { get; set; }

    /// <summary>
    ///是否是代销采购单
    /// </summary>
    [DataMember(Name = "is_daixiao")]
    public bool is_daixiao { get; set; }

    /// <summary>
    ///用户期望收货时间间隔（单位：天）
    /// </summary>
    [DataMember(Name = "arrive_interval")]
    public int arrive_interval { get; set; }

    /// <summary>
    ///用户期望收货时间
    /// </summary>
    [DataMember(Name = "arrive_cut_time")]
    public string arrive_cut_time { get; set; }

    /// <summary>
    ///用户期望发货时间间隔（单位：天）
    /// </summary>
    [DataMember(Name = "consign_interval")]
    public int consign_interval { get; set; }

    /// <summary>
    ///异步任务修改时间
    /// </summary>
    [DataMember(Name = "async_modified")]
    public string async_modified { get; set; }

    /// <summary>
    ///o2o
    /// </summary>
    [DataMember(Name = "o2o")]
    public string o2o { get; set; }

    /// <summary>
    ///导购员工工号
    /// </summary>
    [DataMember(Name = "o2o_guide_id")]
    public Int64 o2o_guide_id { get; set; }

    /// <summary>
    ///诱发购买的门店编号
    /// </summary>
    [DataMember(Name = "o2o_shop_id")]
    public Int64 o2o_shop_id { get; set; }

    /// <summary>
    ///导购员名
    /// </summary>
    [DataMember(Name = "o2o_guide_name")]
    public string o2o_guide_name { get; set; }

    /// <summary>
    ///门店名
    /// </summary>
    [DataMember(Name = "o2o_shop_name")]
    public string o2o_shop_name { get; set; }

    /// <summary>
    ///物流方式
    /// </summary>
    [DataMember(Name = "o2o_delivery")]
    public string o2o_delivery { get; set; }
    
    /// <summary>
    ///是否0元购商品订单
    /// </summary>
    [DataMember(Name = "zero_purchase")]
    public bool zero_purchase { get; set; }
    
    /// <summary>
    ///是否是网厅订单
    /// </summary>
    [DataMember(Name = "is_wt")]
    public bool is_wt { get; set; }
  }

}
