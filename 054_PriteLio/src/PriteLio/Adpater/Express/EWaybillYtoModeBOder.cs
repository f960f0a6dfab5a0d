/*
 * Holds one shipping order as plain properties that XmlSerializer writes as child elements named
 * exactly like the public members, while the derived request type supplies the root element. Every
 * string property setter shortens input longer than 64 characters before storing it. Numeric,
 * address and list properties store whatever they are given. Nothing is validated or computed
 * across members, so callers can fill the properties in any order and serialize afterwards. The
 * public logisticProviderID field starts as "YTO", is written out too, and is not shortened.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PriteLio.Adpater.Express
{
    public class EWaybillYtoModeBOder
    {
         
        private string _clientID;
        /// <summary>
        /// 客户端ID
        /// 最大长度：64
        /// 是否必须：否
        /// </summary>
        public string clientID
        {
            get { return this._clientID; }
            set
            {
                // Substring(0, 64 - 1) keeps 63 characters, so a 70-character value is stored as
                // its first 63 and a 64-character value is kept whole. Null and empty strings are
                // stored unchanged.
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._clientID = value.Substring(0, 64 -1);
                else
                    this._clientID = value;
            }
        }

        private string _customerId;
        /// <summary>
        ///客户编码 
        ///最大长度：64
        ///是否必须：否
        ///默认值：如果是//10/发//取件//客户则显示"CZ",//60./发//送件//客户//显示"CK",其他情况为//50发存储单元发送的订单为”//CZ//“,//目的地存储单元接收的订单为”CK”,其他情况为”//XT//”，
        /// </summary>
        public string customerId
        {
            get { return this._customerId; }
            set
            {
                // Uses the same cut as clientID: anything over 64 characters becomes its first 63.
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._customerId = value.Substring(0, 64 - 1);
                else
                    this._customerId = value;
            }
        }
        private string _txLogisticID;
        /// <summary>
        ///物流订单号
        ///最大长度：64
        ///是否必须：是
        /// </summary>
        public string txLogisticID
        {
            get { return this._txLogisticID; }
            set
            {
                // For the logistics order number, the cut means a value over 64 characters is
                // stored and sent in a shortened form that differs from the caller's original.
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._txLogisticID = value.Substring(0, 64 - 1);
                else
                    this._txLogisticID = value;
            }
        }
        private string _tradeNo;
        /// <summary>
        ///商家交易单号
        ///最大长度：64
        ///是否必须：否
        /// </summary>
        public string tradeNo
        {
            get { return this._tradeNo; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._tradeNo = value.Substring(0, 64 - 1);
                else
                    this._tradeNo = value;
            }
        }
        private string _mailNo;
        /// <summary>
        ///运单号
        ///最大长度：64
        ///是否必须：是
        ///注：返回实际使用的运单号
        /// </summary>
        public string mailNo
        {
            get { return this._mailNo; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._mailNo = value.Substring(0, 64 - 1);
                else
                    this._mailNo = value;
            }
        }

        /// <summary>
        /// Money amounts are doubles that the setters never round, so cent precision depends on the
        /// caller. XmlSerializer writes them in invariant form, so 12.5 becomes "12.5".
        /// </summary>
        private double goodsValueAmount;
        /// <summary>
        ///总价值
        ///精确到分
        ///是否必须：否
        ///默认值：商品总价值//
        /// </summary>
        public double goodsValue
        {
            get { return this.goodsValueAmount; }
            set { this.goodsValueAmount = value; }
        }
        private double totalValueAmount;
        /// <summary>
        ///订单总价值
        ///精确到分
        ///是否必须：否
        ///默认值：商品总价值//
        /// </summary>
        public double totalValue
        {
            get { return this.totalValueAmount; }
            set { this.totalValueAmount = value; }
        }
        /// <summary>
        /// Nothing in this class copies goodsValue or item prices into agencyFund. Left unset it
        /// stays 0 and is serialized as 0.
        /// </summary>
        private double agencyFundAmount;
        /// <summary>
        ///保价金额
        ///精确到分
        ///是否必须：否
        ///默认值：商品总价值
        /// </summary>
        public double agencyFund
        {
            get { return this.agencyFundAmount; }
            set { this.agencyFundAmount = value; }
        }

        private string _remark;
        /// <summary>
        ///备注
        ///最大长度：64
        ///是否必须：否
        ///默认值：空
        /// </summary>
        public string remark
        {
            get { return this._remark; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._remark = value.Substring(0, 64 - 1);
                else
                    this._remark = value;
            }
        }
        /// <summary>
        /// type, orderType and flag are plain ints with no range check. As value types,
        /// XmlSerializer always emits them, so an element holding 0 is sent even when they were
        /// never assigned.
        /// </summary>
        private int typeValue;
        /// <summary>
        ///类型
        ///最大长度：64
        ///是否必须：否
        ///注：1:圆通承担上门取件费用//60./客户承//担上门发件费用 
        /// </summary>
        public int type
        {
            get { return this.typeValue; }
            set { this.typeValue = value; }
        }
        private int orderTypeValue;
        /// <summary>
        ///订单类型
        ///最大长度：64
        ///是否必须：否
        ///注：1:上门取件//60./客户发货 
        /// </summary>
        public int orderType
        {
            get { return this.orderTypeValue; }
            set { this.orderTypeValue = value; }
        }
        /// <summary>
        /// Nothing here assigns 1000, so the field starts at 0 and serialization writes 0 unless a
        /// caller sets serviceType. Any long is accepted.
        /// </summary>
        private long serviceTypeValue;
        /// <summary>
        ///物流服务类型 
        ///最大长度：64
        ///是否必须：否
        ///默认值：1000
        ///高价值商品的默认值为//1000./注：1000:标准快件//60./1500:省包快递//60./2300:定时派件
        /// </summary>
        public long serviceType
        {
            get { return this.serviceTypeValue; }
            set { this.serviceTypeValue = value; }
        }
        private int flagValue;
        /// <summary>
        ///标记
        ///最大长度：64
        ///是否必须：否
        ///注：0:普通//60./1:揽件又送货//60./2:当日达//60./3:次日达//60./4:隔日达
        /// </summary>
        public int flag
        {
            get { return this.flagValue; }
            set { this.flagValue = value; }
        }
        /// <summary>
        /// sender and receiver have no null check. When left null, XmlSerializer leaves the element
        /// out entirely, so minOccurs=1 is not enforced by this class.
        /// </summary>
        private EWaybillYtoModeBAddress senderAddress;
         /// <summary>
         ///发件人
         ///最大长度：64
         ///是否必须：是
         ///<xs:element maxOccurs="1" minOccurs="1" name="sender" type="Address">
         /// </summary>
        public EWaybillYtoModeBAddress sender
        {
            get { return this.senderAddress; }
            set { this.senderAddress = value; }
        }
        private EWaybillYtoModeBAddress receiverAddress;
        /// <summary>
        ///<xs:element maxOccurs="1" minOccurs="1" name="receiver" type="Address">
        /// </summary>
        public EWaybillYtoModeBAddress receiver
        {
            get { return this.receiverAddress; }
            set { this.receiverAddress = value; }
        }
        /// <summary>
        /// Times are strings rather than DateTime, so the yyyy-MM-dd HH:mm:ss format is up to the
        /// caller. The setter only cuts values over 64 characters to 63.
        /// </summary>
        private string _sendStartTime;

        /// <summary>
        ///寄件开始时间
        ///最大长度：64
        ///是否必须：否
        ///默认值：由系统生成当前时间
        ///格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string sendStartTime
        {
            get { return this._sendStartTime; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._sendStartTime = value.Substring(0, 64 - 1);
                else
                    this._sendStartTime = value;
            }
        }
        private string _sendEndTime;
        /// <summary>
        ///寄件结束时间
        ///最大长度：64
        ///是否必须：否
        ///默认值：空
        ///格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string sendEndTime
        {
            get { return this._sendEndTime; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._sendEndTime = value.Substring(0, 64 - 1);
                else
                    this._sendEndTime = value;
            }
        }

 /// <summary>
 /// Because insuranceValue is a double, it is always serialized, 0 included, and this class has no
 /// way to leave the element out.
 /// </summary>
 private double insuranceValueAmount;
 /// <summary>
        ///是否保价 
        ///精确到分
        ///是否必须：否
        ///默认值：0
        ///注：如果不保价则不传此参数
        /// </summary>
 public double insuranceValue
 {
     get { return this.insuranceValueAmount; }
     set { this.insuranceValueAmount = value; }
 }
 /// <summary>
 /// Any int is accepted; the codes 0, 1 and 2 described below are not checked.
 /// </summary>
 private int specialValue;
 /// <summary>
        ///是否代收（0 不代收 1 代收 2代打签收回单） 
        ///是否必须：否
        ///默认值：0
        /// </summary>
 public int special
 {
     get { return this.specialValue; }
     set { this.specialValue = value; }
 }
 /// <summary>
 /// The fee amounts are independent of each other and of the value fields, and no total is computed
 /// from them here.
 /// </summary>
 private double codSplitFeeAmount;
 /// <summary>
        ///代收业务服务费
        ///默认值 0
        /// </summary>
 public double codSplitFee
 {
     get { return this.codSplitFeeAmount; }
     set { this.codSplitFeeAmount = value; }
 }
 private double totalServiceFeeAmount;
 /// <summary>
        ///此次交易费用
        ///默认值 0
        /// </summary>
 public double totalServiceFee
 {
     get { return this.totalServiceFeeAmount; }
     set { this.totalServiceFeeAmount = value; }
 }

 private double itemsValueAmount;
 /// <summary>
        ///商品估价
        ///默认值 0
        /// </summary>
 public double itemsValue
 {
     get { return this.itemsValueAmount; }
     set { this.itemsValueAmount = value; }
 }
 /// <summary>
 /// Stored as given, with no unit conversion or rounding.
 /// </summary>
 private double itemsWeightAmount;
 /// <summary>
        ///物品重量（单位kg）
        ///默认值 0
        /// </summary>
 public double itemsWeight
 {
     get { return this.itemsWeightAmount; }
     set { this.itemsWeightAmount = value; }
 }

        /// <summary>
        /// With XmlArrayItem, the list is written as an items element wrapping one item element per
        /// entry. A null list drops the items element, but an empty list still writes an empty
        /// items element, so leave it null when there are no commodities.
        /// </summary>
        private List<EWaybillYtoModeBCommodity> itemList;
        /// <summary>
        /// 无商品明细不能传空节点
        ///物品详情
        /// </summary>
        [XmlArrayItem(ElementName = "item")]
        public List<EWaybillYtoModeBCommodity> items
        {
            get { return this.itemList; }
            set { this.itemList = value; }
        }

        private string _bigPen;
/// <summary>
        ///大头笔/集包裹
        /// </summary>
        public string bigPen
        {
            get { return this._bigPen; }
            set
            {
                // bigPen gets the same 63-character cut for values over 64 characters, even though
                // its summary gives no length.
                if (!string.IsNullOrEmpty(value) && value.Length > 64)
                    this._bigPen = value.Substring(0, 64 - 1);
                else
                    this._bigPen = value;
            }
        }
         /// <summary>
        ///物流商 
        ///最大长度：50
        ///是否必须：否
        ///默认值：YTO
        /// </summary>
        public string logisticProviderID = "YTO";
    }
     
}
