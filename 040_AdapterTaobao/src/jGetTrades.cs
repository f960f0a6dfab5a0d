/*
 * Holds data-contract classes that map the JSON of Taobao trade and service-order responses onto
 * C# objects through DataMember names, and they contain no logic of their own. The classes nest
 * the way the response does. A wrapper object holds a list, and each list element is a flat record
 * of scalars. TaobaoOrdersInfo holds TaobaoTradeItem sub-orders, OrderLogicTag reaches LogisicTag
 * entries through OrderLogic and Logistic, and TaobaoTradeInfo wraps one TradeBoday. Each property
 * only reads and writes a private backing field, so values come out exactly as the serializer set
 * them, and times stay unparsed strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Adapter.Taobao
{
    /// <summary>
    /// Wrapper whose only member is the list of service orders. The property name is spelled the
    /// same as the JSON key "service_order_list". The list is null when nothing has been assigned
    /// to it.
    /// </summary>
    public class ServiceOrderList
    {
        /// <summary>
        /// Backing store for service_order_list. It starts as null, so callers must check for null
        /// before they enumerate the list.
        /// </summary>
        List<ServiceOrder> _service_order_list;
        /// <summary>
        /// 消费订单列表
        /// </summary>
        [DataMember(Name="service_order_list")]
        public List<ServiceOrder> service_order_list
        {
            get {return _service_order_list;}
            set { _service_order_list = value; }
        }
    }

    /// <summary>
    /// A data contract, so the serializer reads and writes only the members marked DataMember.
    /// Those are the public properties, and each private backing field changes only through its own
    /// property.
    /// </summary>
    [DataContract]
    public class ServiceOrder
    {
        /// <summary>
        /// This id and item_oid below are separate keys. A JSON value that does not fit in a long
        /// makes deserialization fail. A missing key leaves the value at 0.
        /// </summary>
        long _oid;
        /// <summary>
        /// 临时订单id，临时订单通过点击购买按钮生成，但没有真正生成子单
        /// </summary>
        [DataMember(Name = "oid")]
        public long oid { get { return _oid; } set { _oid = value; } }
        long _item_oid;
        /// <summary>
        /// 消费子订单id
        /// </summary>
        [DataMember(Name = "item_oid")]
        public long item_oid { get { return _item_oid; } set { _item_oid = value; } }
        /// <summary>
        /// Numeric id of the service item. It stays 0 when the response omits the key.
        /// </summary>
        long _service_id;
        /// <summary>
        /// 消费项目id
        /// </summary>
        [DataMember(Name = "service_id")]
        public long service_id { get { return _service_id; } set { _service_id = value; } }
        string _service_detail_url;
        /// <summary>
        /// 消费项目详情页链接	
        /// </summary>
        [DataMember(Name = "service_detail_url")]
        public string service_detail_url { get { return _service_detail_url; } set { _service_detail_url = value; } }
        /// <summary>
        /// Count of copies bought. Together with price and payment below it lets a caller check a
        /// trade, for example 3 copies at a price of 10.00 give a payment of 30.00 when there is no
        /// trade-in.
        /// </summary>
        int _num;
        /// <summary>
        /// 购买消费项目的份数，即本次操作购买了该项目几份	
        /// </summary>
        [DataMember(Name = "num")]
        public int num { get { return _num; } set { _num = value; } }
        /// <summary>
        /// Stored as a double, so a value such as 10.07 is held only to binary precision. Compare
        /// amounts after rounding to two decimal places, not with exact equality.
        /// </summary>
        double _price;
        /// <summary>
        /// 消费项目的价格。	
        /// </summary>
        [DataMember(Name = "price")]
        public double price { get { return _price; } set { _price = value; } }
        /// <summary>
        /// Taken as received and never worked out from price or num here. With a trade-in price of
        /// 8.00 and num 3, the summary above gives 24.00.
        /// </summary>
        double _payment;
        /// <summary>
        ///支付金额。如果换购，那这里的支付金额应该是实际支付金额， 即使用换购价x“份数”所得的金额。	
        /// </summary>
        [DataMember(Name = "payment")]
        public double payment { get { return _payment; } set { _payment = value; } }
        string _title;
        /// <summary>
        /// 消费项目标题	
        /// </summary>
        [DataMember(Name = "title")]
        public string title { get { return _title; } set { _title = value; } }

        /// <summary>
        /// Amount due, kept separate from payment. The two can differ, and nothing in this class
        /// reconciles them.
        /// </summary>
        double _total_fee;
        /// <summary>
        ///应付金额	
        /// </summary>
        [DataMember(Name = "total_fee")]
        public double total_fee { get { return _total_fee; } set { _total_fee = value; } }
        string _buyer_nick;
        /// <summary>
        /// 买家昵称	
        /// </summary>
        [DataMember(Name = "buyer_nick")]
        public string buyer_nick { get { return _buyer_nick; } set { _buyer_nick = value; } }
        /// <summary>
        /// Stays 0 when the key is absent, so 0 means no refund id came back. It does not mean a
        /// valid id of 0.
        /// </summary>
        long _refund_id;
        /// <summary>
        /// 退款编号，当该子订单发生过退款时，需要使用此字段去退款接口查询退款信息，该参数是子订单的退款编号。	
        /// </summary>
        [DataMember(Name = "refund_id")]
        public long refund_id { get { return _refund_id; } set { _refund_id = value; } }
        string _seller_nick;
        /// <summary>
        /// 卖家昵称	
        /// </summary>
        [DataMember(Name = "seller_nick")]
        public string seller_nick { get { return _seller_nick; } set { _seller_nick = value; } }
        string _pic_path;
        /// <summary>
        /// 消费项目的图片地址。	
        /// </summary>
        [DataMember(Name = "pic_path")]
        public string pic_path { get { return _pic_path; } set { _pic_path = value; } }
    }

    /// <summary>
    /// Wrapper holding the order-level discount entries under the key "promotion_detail_list". It
    /// has the same shape as ServiceOrderList, and its list is also null until it is assigned.
    /// </summary>
    public class PromotionDetailList
    {
        List<PromotionDetail> _promotion_detail_list;
        /// <summary>
        /// 子订单级优惠明细
        /// </summary>
        [DataMember(Name = "promotion_detail_list")]
        public List<PromotionDetail> promotion_detail_list
        { get { return _promotion_detail_list;} set { _promotion_detail_list = value;} }
    }

    /// <summary>
    /// One discount or gift entry. The discount fields and the gift fields are separate members, so
    /// a discount-only entry leaves the gift members at their defaults.
    /// </summary>
    [DataContract]
    public class PromotionDetail
    {
        /// <summary>
        /// Kept as a long, while promotion_id below is a string, although the summary says both now
        /// carry the same value. Comparing the two needs a conversion, for example
        /// long.Parse(promotion_id) == id.
        /// </summary>
        long _id;
        /// <summary>
        /// 优惠方案ID
        /// </summary>
        [DataMember(Name = "id")]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        string _promotion_name;
        /// <summary>
        /// 优惠方案名称	
        /// </summary>
        [DataMember(Name = "promotion_name")]
        public string promotion_name
        {
            get { return _promotion_name; }
            set { _promotion_name = value; }
        }
        /// <summary>
        /// Amount in yuan as a double, for example 10.00 for a ten-yuan reduction. The same
        /// two-decimal rounding applies when these values are summed.
        /// </summary>
        double _discount_fee;
        /// <summary>
        /// 优惠金额。单位：元。格式：10.00	
        /// </summary>
        [DataMember(Name = "discount_fee")]
        public double discount_fee
        {
            get { return _discount_fee; }
            set { _discount_fee = value; }
        }
        string _gift_item_name;
        /// <summary>
        /// 赠品名称	
        /// </summary>
        [DataMember(Name = "gift_item_name")]
        public string gift_item_name
        {
            get { return _gift_item_name; }
            set { _gift_item_name = value; }
        }
        /// <summary>
        /// Stays 0, with gift_item_name null and gift_item_num 0, when the entry carries no gift.
        /// </summary>
        long _gift_item_id;
        /// <summary>
        /// 赠品商家内部不变的编码ID	
        /// </summary>
        [DataMember(Name = "gift_item_id")]
        public long gift_item_id
        {
            get { return _gift_item_id; }
            set { _gift_item_id = value; }
        }
        int _gift_item_num;
        /// <summary>
        /// 赠品数量	
        /// </summary>
        [DataMember(Name = "gift_item_num")]
        public int gift_item_num
        {
            get { return _gift_item_num; }
            set { _gift_item_num = value; }
        }
        /// <summary>
        /// Free text kept as received. The 15-character limit in the summary is not enforced by
        /// this class.
        /// </summary>
        string _promotion_desc;
        /// <summary>
        /// 优惠促销详情，如：“满10元减1元”，“满20元，送拖鞋+棉袜(内容长度限制为15个字符以内)”	
        /// </summary>
       [DataMember(Name = "promotion_desc")]
        public string promotion_desc
        {
            get { return _promotion_desc; }
            set { _promotion_desc = value; }
        }
        string _promotion_id;
        /// <summary>
        /// 优惠活动ID。发券时，是传入coupon_id，逻辑内部查出对应的这个优惠活动ID，带回到uc，返回给前端。 之前返回的id，原意是返回这个优惠活动ID，所以id和promotion_id现在的值是一样的。
        /// </summary>
        [DataMember(Name = "promotion_id")]
        public string promotion_id
        {
            get { return _promotion_id; }
            set { _promotion_id = value; }
        }
    }

    /// <summary>
    /// Root object of the logistics tag response. Data runs logistics_tag list, then OrderLogic per
    /// order, then one Logistic object, then a LogisicTag list. Any level can be null when its key
    /// is missing.
    /// </summary>
    [DataContract]
    public class OrderLogicTag
    {
       List<OrderLogic> _logistics_tag;
       [DataMember(Name = "logistics_tag")]
       public List<OrderLogic> logistics_tag { get { return _logistics_tag; } set { _logistics_tag = value; } }
    }

    /// <summary>
    /// Links one order id to its logistics service tags.
    /// </summary>
    [DataContract]
    public class OrderLogic
    {
        long _order_id;
        [DataMember(Name = "order_id")]
        public long order_id { get { return _order_id; } set { _order_id = value; } }
        /// <summary>
        /// Despite the "list" in its key, this holds a single Logistic object. The actual list sits
        /// one level deeper, in Logistic.logistic_service_tag.
        /// </summary>
        Logistic _logistic_service_tag_list;
        [DataMember(Name = "logistic_service_tag_list")]
        public Logistic logistic_service_tag_list { get { return _logistic_service_tag_list; } set { _logistic_service_tag_list = value; } }
    }

    /// <summary>
    /// Intermediate wrapper object that exists only to hold the tag list under the key
    /// "logistic_service_tag".
    /// </summary>
    [DataContract]
    public class Logistic
    {
        List<LogisicTag> _logistic_service_tag;
        [DataMember(Name = "logistic_service_tag")]
        public List<LogisicTag> logistic_service_tag { get { return _logistic_service_tag; } set { _logistic_service_tag = value; } }
    }

    /// <summary>
    /// One pair of a service type and a service tag, both left as raw strings with no parsing or
    /// validation.
    /// </summary>
    [DataContract]
    public class LogisicTag
    {
        string _service_type;
        [DataMember(Name = "service_type")]
        public string service_type { get { return _service_type; } set { _service_type = value; } }

        string _service_tag;
        [DataMember(Name = "service_tag")]
        public string service_tag { get { return _service_tag; } set { _service_tag = value; } }
    }

    /// <summary>
    /// Container for the sub-orders of a trade. The JSON key "order" maps to the OrderList
    /// property, so renaming the DataMember name would stop the list from being filled.
    /// </summary>
    [DataContract]
    public class TaobaoOrdersInfo
    {
        List<TaobaoTradeItem> _orderList;
        /// <summary>
        /// 淘宝订单列表
        /// </summary>
        [DataMember(Name = "order")]
        public List<TaobaoTradeItem> OrderList
        {
            get { return _orderList; }
            set { _orderList = value; }
        }
    }

    /// <summary>
    /// One sub-order line of a trade. Money is held as doubles, times as unparsed strings, and
    /// states as raw code strings, all exactly as received.
    /// </summary>
    [DataContract]
    public class TaobaoTradeItem
    {
        string _pic_path;
        /// <summary>
        /// 商品主图片地址	
        /// </summary>
        [DataMember(Name = "pic_path")]
        public string pic_path
        {
            get { return _pic_path; }
            set { _pic_path = value; }
        }
        string _item_meal_name;
        /// <summary>
        /// 宝贝组合套餐名称	
        /// </summary>
        [DataMember(Name = "item_meal_name")]
        public string item_meal_name
        {
            get { return _item_meal_name; }
            set { _item_meal_name = value; }
        }
        string _seller_nick;
        /// <summary>
        /// 卖家昵称。卖家的会员名。	
        /// </summary>
        [DataMember(Name = "seller_nick")]
        public string seller_nick
        {
            get { return _seller_nick; }
            set { _seller_nick = value; }
        }
        string _buyer_nick;
        /// <summary>
        /// 买家昵称。买家的会员名。当买家是帐号合并的账号时，此时tid对应的订单的buyer_nick为该账号当时的昵称。详细参见：http://open.taobao.com/doc/detail.htm?id=101372	
        /// </summary>
        [DataMember(Name = "buyer_nick")]
        public string buyer_nick
        {
            get { return _buyer_nick; }
            set { _buyer_nick = value; }
        }
        /// <summary>
        /// Held as a plain string rather than an enum. Callers must compare it with the literal
        /// codes listed above, and a code not in that list still arrives unchanged.
        /// </summary>
        string _refund_status;
        /// <summary>
        /// 退款状态。可选值:WAIT_SELLER_AGREE(买家已经申请退款，等待卖家同意),WAIT_BUYER_RETURN_GOODS(卖家已经同意退款，等待买家退货),WAIT_SELLER_CONFIRM_GOODS(买家已经退货，等待卖家确认收货),SELLER_REFUSE_BUYER(卖家拒绝退款),CLOSED(退款关闭),SUCCESS(退款成功)等	
        /// </summary>
        [DataMember(Name = "refund_status")]
        public string refund_status
        {
            get { return _refund_status; }
            set { _refund_status = value; }
        }
        string _outer_iid;
        /// <summary>
        /// 商家外部编码(可与商家外部系统对接)。外部网店自己定义的Item编码。查看商品编辑页面：KEY值为outer_id	
        /// </summary>
        [DataMember(Name = "outer_iid")]
        public string outer_iid
        {
            get { return _outer_iid; }
            set { _outer_iid = value; }
        }
        string _snapshot_url;
        /// <summary>
        /// 交易快照url
        /// </summary>
        [DataMember(Name = "snapshot_url")]
        public string snapshot_url
        {
            get { return _snapshot_url; }
            set { _snapshot_url = value; }
        }
        string _snapshot;
        /// <summary>
        /// 交易快照详情
        /// </summary>
        [DataMember(Name = "snapshot")]
        public string snapshot
        {
            get { return _snapshot; }
            set { _snapshot = value; }
        }
        /// <summary>
        /// Left null when the response omits it. A caller that wants the time must parse it with
        /// the format yyyy-MM-dd HH:mm:ss before comparing it with the current time.
        /// </summary>
        string _timeout_action_time;
        /// <summary>
        /// 超时退款时间 格式:yyyy-MM-dd HH:mm:ss 备注: 1.当大于当前时间为有效。2.为null不处理即可。	
        /// </summary>
        [DataMember(Name = "timeout_action_time")]
        public string timeout_action_time
        {
            get { return _timeout_action_time; }
            set { _timeout_action_time = value; }
        }
        /// <summary>
        /// A missing key leaves this false. That reads the same as "not rated", so absent and false
        /// cannot be told apart. The same holds for seller_rate and the other bools below.
        /// </summary>
        bool _buyer_rate;
        /// <summary>
        /// 买家是否已评价。可选值：true（已评价）；false（未评价）。	
        /// </summary>
        [DataMember(Name = "buyer_rate")]
        public bool buyer_rate
        {
            get { return _buyer_rate; }
            set { _buyer_rate = value; }
        }
        bool _seller_rate;
        /// <summary>
        /// 卖家是否已评价。可选值：true（已评价）、false（未评价）。	
        /// </summary>
        [DataMember(Name = "seller_rate")]
        public bool seller_rate
        {
            get { return _seller_rate; }
            set { _seller_rate = value; }
        }
        /// <summary>
        /// Raw string, expected to be C or B per the summary. No other value is rejected.
        /// </summary>
        string _seller_type;
        /// <summary>
        /// 卖家类型，可选值为：C，B	
        /// </summary>
        [DataMember(Name="seller_type")]
        public string seller_type
        {
            get { return _seller_type; }
            set { _seller_type = value; }
        }
        long _cid;
        /// <summary>
        /// 商品所属的叶子类目ID。	
        /// </summary>
        [DataMember(Name = "cid")]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }
        /// <summary>
        /// Sub-order id, distinct from num_iid, the item number, and sku_id, the SKU. bind_oid
        /// below refers to another sub-order by this kind of id.
        /// </summary>
        long _oid;
        /// <summary>
        /// 子订单编号。交易订单下的子订单ID	
        /// </summary>
        [DataMember(Name = "oid")]
        public long oid
        {
            get { return _oid; }
            set { _oid = value; }
        }
        /// <summary>
        /// Raw status string. Code that branches on it must match the exact codes listed above, for
        /// example "TRADE_FINISHED".
        /// </summary>
        string _status;
        /// <summary>
        /// 交易状态。可选值：
        /// ·WAIT_BUYER_PAY（等待买家付款）
        /// ·WAIT_SELLER_SEND_GOODS（等待卖家发货，即：买家已付款）
        /// ·WAIT_BUYER_CONFIRM_GOODS（等待买家确认收货，即：卖家已发货）
        /// ·TRADE_BUYER_SIGNED（买家已签收,货到付款专用）
        /// ·TRADE_FINISHED（交易成功）
        /// ·TRADE_CLOSED（付款以后用户退款成功，交易自动关闭）
        /// ·TRADE_CLOSED_BY_TAOBAO（付款以前，卖家或买家主动关闭交易）
        /// ·PAY_PENDING（国际信用卡支付付款确认中，这是一个中间状态）
        /// ·WAIT_PRE_AUTH_CONFIRM（0元购合约中）	
        /// </summary>
        [DataMember(Name = "status")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        string _iid;
        /// <summary>
        /// 商品编码。商家为商品设置的外部ID	
        /// </summary>
        [DataMember(Name = "iid")]
        public string iid
        {
            get { return _iid; }
            set { _iid = value; }
        }
        string _title;
        /// <summary>
        /// 交易商品的标题	
        /// </summary>
        [DataMember(Name = "title")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Unit price as a double in yuan, for example 200.07.
        /// </summary>
        double _price;
        /// <summary>
        /// 商品价格。精确到2位小数;单位:元。如:200.07，表示:200元7分	
        /// </summary>
        [DataMember(Name = "price")]
        public double price
        {
            get { return _price; }
            set { _price = value; }
        }
        long _num_iid;
        /// <summary>
        /// 商品数字编号	
        /// </summary>
        [DataMember(Name = "num_iid")]
        public long num_iid
        {
            get { return _num_iid; }
            set { _num_iid = value; }
        }
        long _item_meal_id;
        /// <summary>
        /// 组合套餐的编号	
        /// </summary>
        [DataMember(Name = "item_meal_id")]
        public long item_meal_id
        {
            get { return _item_meal_id; }
            set { _item_meal_id = value; }
        }
        string _sku_id;
        /// <summary>
        /// 商品的最小库存单位Sku的id。 可以通过taobao.item.get(补全商品信息接口)、taobao.itemskus.get(根据NumIids取商品的SKU信息接口)或taobao.item.sku.get(获取SKU基本信息接口获得）	
        /// </summary>
        [DataMember(Name = "sku_id")]
        public string sku_id
        {
            get { return _sku_id; }
            set { _sku_id = value; }
        }
        /// <summary>
        /// Declared as an int, so no value above int.MaxValue can be stored. It reads 0 when the
        /// key is missing, although the summary expects a value greater than zero.
        /// </summary>
        int _num;
        /// <summary>
        /// 购买数量。取值范围:大于零的整数	
        /// </summary>
        [DataMember(Name = "num")]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        string _outer_sku_id;
        /// <summary>
        /// 商家外部编码(可与商家外部系统对接)	
        /// </summary>
        [DataMember(Name = "outer_sku_id")]
        public string outer_sku_id
        {
            get { return _outer_sku_id; }
            set { _outer_sku_id = value; }
        }
        string _order_from;
        /// <summary>
        /// 交易来源地。如, "WAP,ANDROID,IPHONE"	
        /// </summary>
        [DataMember(Name = "order_from")]
        public string order_from
        {
            get { return _order_from; }
            set { _order_from = value; }
        }
        /// <summary>
        /// Received value, not recomputed here. With price 200.07 and num 2 the summary gives
        /// 400.14, and because of double precision a recomputed product should be rounded to two
        /// places before comparing.
        /// </summary>
        double _total_fee;
        /// <summary>
        /// 子订单金额（商品价格*商品数量），精确到2位小数，单位：元，如：200.07，表示：200元7分	
        /// </summary>
        [DataMember(Name = "total_fee")]
        public double total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }
        /// <summary>
        /// Paid amount, separate from total_fee. Discounts, adjustments and shares of order-level
        /// discounts such as discount_fee, adjust_fee and divide_order_fee help explain the
        /// difference, but this class does not combine them.
        /// </summary>
        double _payment;
        /// <summary>
        /// 子订单实付金额，大于等于0，精确到2位小数；单位:元。如:200.07，表示:200元7分	
        /// </summary>
        [DataMember(Name = "payment")]
        public double payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        double _discount_fee;
        /// <summary>
        /// 子订单级订单优惠金额，精确到2位小数,单位:元。如:200.07，表示:200元7分	
        /// </summary>
        [DataMember(Name = "discount_fee")]
        public double discount_fee
        {
            get { return _discount_fee; }
            set { _discount_fee = value; }
        }
        /// <summary>
        /// Signed, unlike the other amounts. A value of -5.07 lowers the sub-order by 5.07 yuan, so
        /// sums must keep the sign.
        /// </summary>
        double _adjust_fee;
        /// <summary>
        /// 子订单级调整金额，精确到2位小数，单位元。 如：5.07表示：加5元7分；-5.07表示：减5元7分。	
        /// </summary>
        [DataMember(Name = "adjust_fee")]
        public double adjust_fee
        {
            get { return _adjust_fee; }
            set { _adjust_fee = value; }
        }
        /// <summary>
        /// Kept as text in the format yyyy-MM-dd HH:mm:ss. Sorting these strings orders them by
        /// time only while every value keeps that exact fixed-width format.
        /// </summary>
        string _modified;
        /// <summary>
        /// 订单对应的最近的修改时间，格式为：yyyy-MM-dd HH:mm:ss	
        /// </summary>
        [DataMember(Name = "modified")]
        public string modified
        {
            get { return _modified; }
            set { _modified = value; }
        }
        string _sku_properties_name;
        /// <summary>
        /// 销售属性组合字符串（已换行处理，颜色:天蓝色;尺码:160/M）	
        /// </summary>
        [DataMember(Name = "sku_properties_name")]
        public string sku_properties_name
        {
            get { return _sku_properties_name; }
            set { _sku_properties_name = value; }
        }
        /// <summary>
        /// Stays 0 when the sub-order has no refund. Check for a non-zero value before using it to
        /// look up a refund.
        /// </summary>
        long _refund_id;
        /// <summary>
        /// 退款状态下的退款编号	
        /// </summary>
        [DataMember(Name = "refund_id")]
        public long refund_id
        {
            get { return _refund_id; }
            set { _refund_id = value; }
        }
        bool _is_oversold;
        /// <summary>
        /// 超卖标签，默认false	
        /// </summary>
        [DataMember(Name = "is_oversold")]
        public bool is_oversold
        {
            get { return _is_oversold; }
            set { _is_oversold = value; }
        }
        bool _is_service_order;
        /// <summary>
        ///  是否是服务子订单，默认false	
        /// </summary>
        [DataMember(Name = "is_service_order")]
        public bool is_service_order
        {
            get { return _is_service_order; }
            set { _is_service_order = value; }
        }
        string _end_time;
        /// <summary>
        /// 子订单交易完成时间。格式:yyyy-MM-dd HH:mm:ss	
        /// </summary>
        [DataMember(Name = "end_time")]
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        string _consign_time;
        /// <summary>
        /// 子订单发货时间。格式:yyyy-MM-dd HH:mm:ss	
        /// </summary>
        [DataMember(Name = "consign_time")]
        public string consign_time
        {
            get { return _consign_time; }
            set { _consign_time = value; }
        }
        /// <summary>
        /// Raw shipping code such as send, selffetch, eticket, nopost or voucher, held as a string
        /// with no validation.
        /// </summary>
        string _shipping_type;
        /// <summary>
        /// 物流类型。可选值：发货(send), 自提(selffetch), 电子凭证(eticket), 无需物流(nopost)，凭证用语(voucher)	
        /// </summary>
        [DataMember(Name = "shipping_type")]
        public string shipping_type
        {
            get { return _shipping_type; }
            set { _shipping_type = value; }
        }
        /// <summary>
        /// Stays 0 outside merged shipping, so a non-zero value is the only sign that the sub-order
        /// is bound to another one.
        /// </summary>
        long _bind_oid;
        /// <summary>
        /// 关联订单编号。在合并出库(或预发货合并物流)的场景下给出关联子订单信息，仅在合并出库条件满足后可返回，合并出库详情请参考:http://open.taobao.com/doc/detail.htm?id=131 。	
        /// </summary>
        [DataMember(Name ="bind_oid")]
        public long bind_oid
        {
            get { return _bind_oid; }
            set { _bind_oid = value; }
        }
        /// <summary>
        /// Null until the response includes it, which the summary says happens only after sign-off.
        /// The same holds for invoice_no.
        /// </summary>
        string _logistics_company;
        /// <summary>
        /// 物流公司名称。签收之后才有此参数返回。	
        /// </summary>
        [DataMember(Name = "logistics_company")]
        public string logistics_company
        {
            get { return _logistics_company; }
            set { _logistics_company = value; }
        }
        string _invoice_no;
        /// <summary>
        /// 物流单号。签收之后才有此参数返回。	
        /// </summary>
        [DataMember(Name = "invoice_no")]
        public string invoice_no
        {
            get { return _invoice_no; }
            set { _invoice_no = value; }
        }
        bool _is_daixiao;
        /// <summary>
        /// true代销，false非代销	
        /// </summary>
        [DataMember(Name = "is_daixiao")]
        public bool is_daixiao
        {
            get { return _is_daixiao; }
            set { _is_daixiao = value; }
        }
        /// <summary>
        /// This sub-order's share of the order-level discount, as a double in yuan. It is stored as
        /// received and not derived from discount_fee.
        /// </summary>
        double _divide_order_fee;
        /// <summary>
        /// 拆分时落到该子单上的订单级优惠分摊	
        /// </summary>
        [DataMember(Name = "divide_order_fee")]
        public double divide_order_fee
        {
            get { return _divide_order_fee; }
            set { _divide_order_fee = value; }
        }
        double _part_mjz_discount;
        /// <summary>
        ///  部分商品参加满就送活动时分摊到该子单上的满就送优惠	
        /// </summary>
        [DataMember(Name = "part_mjz_discount")]
        public double part_mjz_discount
        {
            get { return _part_mjz_discount; }
            set { _part_mjz_discount = value; }
        }
        string _ticket_outer_id;
        /// <summary>
        /// 淘宝卡票劵特有，标的外部商品ID	
        /// </summary>
        [DataMember(Name = "ticket_outer_id")]
        public string ticket_outer_id
        {
            get { return _ticket_outer_id; }
            set { _ticket_outer_id = value; }
        }
        string _ticket_expdate_key;
        /// <summary>
        /// 淘宝卡票劵特有，标的外部商品时效	
        /// </summary>
        [DataMember(Name = "ticket_expdate_key")]
        public string ticket_expdate_key
        {
            get { return _ticket_expdate_key; }
            set { _ticket_expdate_key = value; }
        }
        string _store_code;
        /// <summary>
        /// 门店SKU编码	
        /// </summary>
        [DataMember(Name = "store_code")]
        public string store_code
        {
            get { return _store_code; }
            set { _store_code = value; }
        }
        /// <summary>
        /// A missing key gives false, the same as an explicit false.
        /// </summary>
        bool _is_www;
        /// <summary>
        /// 判断是否是超级会员免邮, true false	
        /// </summary>
        [DataMember(Name = "is_www")]
        public bool is_www
        {
            get { return _is_www; }
            set { _is_www = value; }
        }
    }

   

    /// <summary>
    /// Wrapper for a single-trade response. The JSON key "trade" fills the TradeBoday property,
    /// whose type has the same name as the property.
    /// </summary>
    [DataContract]
    public class TaobaoTradeInfo
    {
        /// <summary>
        /// Null until deserialization sets it. A response with no "trade" key leaves it null.
        /// </summary>
        TradeBoday _trade;
        [DataMember(Name = "trade")]
        public TradeBoday TradeBoday
        {
            get { return _trade; }
            set { _trade = value; }
        }
    }
}
