/*
 * Holds one trade as 93 stored properties plus a few helper members (a sub-order list, check
 * flags, a SKU count and a text description), and reads and writes the stored properties by name.
 * AllFieldNameDict gives each stored name an index from 0 to 92. GetFieldValue, SetFieldValue and
 * GetTableName switch on that index, and sAllFieldDict gives each name a type tag. Rows from an
 * IDataReader go one column at a time through DataReaderRead into SetFieldValue, which skips null
 * and DBNull and converts all other values to the property's type. GetTradeInfo and
 * GetTradeOperationInfo copy values by name into two narrower entity types, and GetTableName
 * places indices 0–62 in TradeInfo and 63–92 in TradeOperationInfo. The two dictionaries, the
 * switches, CopyFrom, GetFieldNameValueDict and ToString each spell out the fields on their own,
 * so adding or renaming a field means editing all of them together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 交易表
    /// </summary>
    public class TradeFullInfo : IEntity
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TradeFullInfo()
        {
        }

        #region 内存列表Linq操作

        /// <summary>
        /// Starts as null and is only created by AddTradeItem or by the itemList setter, so code
        /// that reads itemList must handle null when no sub-order was added. It is not in the name
        /// tables, so GetFieldValue, SetFieldValue, CopyFrom, DataReaderRead and ToString never
        /// touch it.
        /// </summary>
        List<TradeItemInfo> _itemList;

        /// <summary>
        /// The setter stores the reference it is given, so a caller that passes its own list shares
        /// that list with this object. Passing null clears it, and the next AddTradeItem then
        /// starts a new empty list.
        /// </summary>
        public virtual List<TradeItemInfo> itemList
        {
            get
            {
                return _itemList;
            }
            set
            {
                _itemList = value;
            }
        }

        /// <summary>
        /// 添加子订单
        /// </summary>
        /// <param name="item"></param>
        public virtual void AddTradeItem(TradeItemInfo item)
        {
            // Creates the list on the first add, so an object that never gets a sub-order keeps
            // itemList null rather than empty. The check goes through the virtual property, so a
            // subclass override of itemList decides where the list is kept.
            if (itemList == null)
            {
                itemList = new List<TradeItemInfo>();
            }
            // There is no null or duplicate check. Adding the same item twice stores it twice, and
            // a null item is stored as a null entry.
            itemList.Add(item);
        }

        /// <summary>
        /// Starts as false and is not listed in AllFieldNameDict. Loading from a reader and
        /// CopyFrom therefore never set or reset it, and only its setter changes it.
        /// </summary>
        private bool _IsCheck = false;

        public virtual bool IsCheck
        {
            get { return _IsCheck; }
            set { _IsCheck = value; }
        }

        /// <summary>
        /// A second flag that works the same way as IsCheck. It starts as false, only its own
        /// setter changes it, and it is left out of copying, name lookup and ToString.
        /// </summary>
        private bool _IsCheck2 = false;

        public virtual bool IsCheck2
        {
            get { return _IsCheck2; }
            set { _IsCheck2 = value; }
        }

        /// <summary>
        /// Nothing in this class derives it from itemList. It stays 0 until a caller sets it, and
        /// AddTradeItem does not update it when items are added.
        /// </summary>
        private int _SkuCount = 0;

        public virtual int SkuCount
        {
            get { return _SkuCount; }
            set { _SkuCount = value; }
        }

        /// <summary>
        /// Starts as null and only its setter changes it. It is not filled from a reader and does
        /// not appear in ToString or GetFieldNameValueDict.
        /// </summary>
        private string _ContentDescribe = null;

        public virtual string ContentDescribe
        {
            get { return _ContentDescribe; }
            set { _ContentDescribe = value; }
        }

        /// <summary>
        /// This flag, SameNickDiffAddr and SameNickMoreMerge are separate booleans. Nothing here
        /// computes them from BuyerNickname or the address fields, so each holds whatever a caller
        /// last assigned.
        /// </summary>
        private bool _SameAddrDiffNick = false;

        public virtual bool SameAddrDiffNick
        {
            get { return _SameAddrDiffNick; }
            set { _SameAddrDiffNick = value; }
        }

        private bool _SameNickDiffAddr = false;

        public virtual bool SameNickDiffAddr
        {
            get { return _SameNickDiffAddr; }
            set { _SameNickDiffAddr = value; }
        }

        /// <summary>
        /// Starts as false. Because it is outside the name tables, the dictionary returned by
        /// GetFieldNameValueDict has no entry for it, and CopyFrom leaves this object's own value
        /// in place.
        /// </summary>
        private bool _SameNickMoreMerge = false;

        public virtual bool SameNickMoreMerge
        {
            get { return _SameNickMoreMerge; }
            set { _SameNickMoreMerge = value; }
        }

        #endregion
        #region 属性


        /// <summary>
        /// 主键
        /// </summary>
        private Int64 _ID;

        /// <summary>
        /// Index 0 and tagged long. GetID returns this value boxed. SetFieldValue fills it with
        /// Convert.ToInt64, so an int column, a decimal column or a numeric string is widened or
        /// parsed into Int64.
        /// </summary>
        public virtual Int64 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        private Int64 _BossID;

        /// <summary>
        /// Index 1, placed under TradeInfo by GetTableName. Like every Int64 field here, it stays 0
        /// when the source column is NULL, because SetFieldValue skips DBNull instead of assigning
        /// a default.
        /// </summary>
        public virtual Int64 BossID
        {
            get { return _BossID; }
            set { _BossID = value; }
        }
        /// <summary>
        /// 小企业ID
        /// </summary>
        private Int64 _StoreID;

        /// <summary>
        /// Index 2. Convert.ToInt64 throws FormatException for non-numeric text and
        /// OverflowException for a value outside the Int64 range. Either exception passes out of
        /// SetFieldValue and stops any DataReaderParser call in progress.
        /// </summary>
        public virtual Int64 StoreID
        {
            get { return _StoreID; }
            set { _StoreID = value; }
        }
        /// <summary>
        /// 大企业ID
        /// </summary>
        private Int64 _MallID;

        public virtual Int64 MallID
        {
            get { return _MallID; }
            set { _MallID = value; }
        }
        /// <summary>
        /// 原始订单编号
        /// </summary>
        private String _OriginalTradeID;

        /// <summary>
        /// Index 4, tagged string. SetFieldValue stores value.ToString(), so a numeric column is
        /// kept as text: a long 12345 becomes "12345". A NULL column leaves the earlier value in
        /// place, which is null on a new object.
        /// </summary>
        public virtual String OriginalTradeID
        {
            get { return _OriginalTradeID; }
            set { _OriginalTradeID = value; }
        }
        /// <summary>
        /// 订单来源
        /// </summary>
        private String _InternalSource;

        /// <summary>
        /// Index 5, a string in the TradeInfo group. No list of allowed values is checked, so any
        /// text is kept.
        /// </summary>
        public virtual String InternalSource
        {
            get { return _InternalSource; }
            set { _InternalSource = value; }
        }
        /// <summary>
        /// 交易类型
        /// </summary>
        private String _TradeType;

        /// <summary>
        /// Index 6. It is a string, unlike the Int32 TradeStatus next to it, so SetFieldValue keeps
        /// the column's text as it is and does not convert it to a number.
        /// </summary>
        public virtual String TradeType
        {
            get { return _TradeType; }
            set { _TradeType = value; }
        }
        /// <summary>
        /// 交易状态
        /// </summary>
        private Int32 _TradeStatus;

        /// <summary>
        /// Index 7, an Int32 code; nothing here limits which integers are allowed. Convert.ToInt32
        /// rounds fractional input half to even, so 2.5 becomes 2 and 3.5 becomes 4. A value above
        /// 2147483647 throws OverflowException.
        /// </summary>
        public virtual Int32 TradeStatus
        {
            get { return _TradeStatus; }
            set { _TradeStatus = value; }
        }
        /// <summary>
        /// 退款状态
        /// </summary>
        private Int32 _RefundStatus;

        /// <summary>
        /// Index 8. It is set separately from TradeStatus, and nothing in this class keeps the two
        /// consistent with each other.
        /// </summary>
        public virtual Int32 RefundStatus
        {
            get { return _RefundStatus; }
            set { _RefundStatus = value; }
        }
        /// <summary>
        /// 拉取时间
        /// </summary>
        private DateTime _GetTime;

        /// <summary>
        /// Index 9, the first field tagged datetime. A DateTime that was never set, or was read
        /// from a NULL column, stays DateTime.MinValue. ToString and GetFieldNameValueDict show
        /// that as an ordinary date, not as a missing value.
        /// </summary>
        public virtual DateTime GetTime
        {
            get { return _GetTime; }
            set { _GetTime = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _CreateTime;

        /// <summary>
        /// Index 10. Convert.ToDateTime passes a DateTime through unchanged and parses text with
        /// the current culture. A string written in day-month or month-day order can therefore give
        /// different values on machines with different regional settings, and unparsable text
        /// throws FormatException.
        /// </summary>
        public virtual DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime _ModifyTime;

        /// <summary>
        /// Index 11. Nothing in this class updates it when other properties change, so it holds
        /// only what a caller or a reader row supplied.
        /// </summary>
        public virtual DateTime ModifyTime
        {
            get { return _ModifyTime; }
            set { _ModifyTime = value; }
        }
        /// <summary>
        /// 发货时间
        /// </summary>
        private DateTime _ConsignTime;

        /// <summary>
        /// Index 12, in the TradeInfo group. DeliverTime at index 88 has the same summary text but
        /// belongs to the TradeOperationInfo group, and the two are read, set and copied
        /// separately.
        /// </summary>
        public virtual DateTime ConsignTime
        {
            get { return _ConsignTime; }
            set { _ConsignTime = value; }
        }
        /// <summary>
        /// 签收时间
        /// </summary>
        private DateTime _SignTime;

        /// <summary>
        /// Index 13. Like every DateTime here it is not nullable, so a missing time can only show
        /// up as DateTime.MinValue.
        /// </summary>
        public virtual DateTime SignTime
        {
            get { return _SignTime; }
            set { _SignTime = value; }
        }
        /// <summary>
        /// 付款时间
        /// </summary>
        private DateTime _PayTime;

        /// <summary>
        /// Index 14. No order among CreateTime, PayTime, ConsignTime, SignTime and FinishTime is
        /// checked here, so any combination of values is accepted.
        /// </summary>
        public virtual DateTime PayTime
        {
            get { return _PayTime; }
            set { _PayTime = value; }
        }
        /// <summary>
        /// 交易完成时间
        /// </summary>
        private DateTime _FinishTime;

        public virtual DateTime FinishTime
        {
            get { return _FinishTime; }
            set { _FinishTime = value; }
        }
        /// <summary>
        /// 店铺快照
        /// </summary>
        private String _SnapshotURL;

        public virtual String SnapshotURL
        {
            get { return _SnapshotURL; }
            set { _SnapshotURL = value; }
        }
        /// <summary>
        /// 买家是否已评价
        /// </summary>
        private Int32 _IsBuyerComment;

        /// <summary>
        /// Index 17. It is an Int32, not a bool, so a boolean column is converted by
        /// Convert.ToInt32 to 1 for true and 0 for false. IsSellerComment and HasShipInsurance are
        /// Int32 flags in the same way.
        /// </summary>
        public virtual Int32 IsBuyerComment
        {
            get { return _IsBuyerComment; }
            set { _IsBuyerComment = value; }
        }
        /// <summary>
        /// 卖家是否已评价
        /// </summary>
        private Int32 _IsSellerComment;

        public virtual Int32 IsSellerComment
        {
            get { return _IsSellerComment; }
            set { _IsSellerComment = value; }
        }
        /// <summary>
        /// 买家邮件
        /// </summary>
        private String _BuyerEmail;

        /// <summary>
        /// Index 19. It is stored as text with no format check.
        /// </summary>
        public virtual String BuyerEmail
        {
            get { return _BuyerEmail; }
            set { _BuyerEmail = value; }
        }
        /// <summary>
        /// 买家留言
        /// </summary>
        private String _BuyerMessage;

        public virtual String BuyerMessage
        {
            get { return _BuyerMessage; }
            set { _BuyerMessage = value; }
        }
        /// <summary>
        /// 买家昵称
        /// </summary>
        private String _BuyerNickname;

        public virtual String BuyerNickname
        {
            get { return _BuyerNickname; }
            set { _BuyerNickname = value; }
        }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        private String _BuyerName;

        public virtual String BuyerName
        {
            get { return _BuyerName; }
            set { _BuyerName = value; }
        }
        /// <summary>
        /// 收货人电话
        /// </summary>
        private String _BuyerPhoneNumber;

        /// <summary>
        /// Index 23, kept as a string, so a leading zero or a plus sign in a text column is kept as
        /// it is. BuyerMobile at index 24 is a separate string that is set on its own.
        /// </summary>
        public virtual String BuyerPhoneNumber
        {
            get { return _BuyerPhoneNumber; }
            set { _BuyerPhoneNumber = value; }
        }
        /// <summary>
        /// 收货人手机
        /// </summary>
        private String _BuyerMobile;

        public virtual String BuyerMobile
        {
            get { return _BuyerMobile; }
            set { _BuyerMobile = value; }
        }
        /// <summary>
        /// 收货人国家
        /// </summary>
        private String _BuyerCountry;

        public virtual String BuyerCountry
        {
            get { return _BuyerCountry; }
            set { _BuyerCountry = value; }
        }
        /// <summary>
        /// 收货人省
        /// </summary>
        private String _BuyerProvince;

        public virtual String BuyerProvince
        {
            get { return _BuyerProvince; }
            set { _BuyerProvince = value; }
        }
        /// <summary>
        /// 收货人城市
        /// </summary>
        private String _BuyerCity;

        public virtual String BuyerCity
        {
            get { return _BuyerCity; }
            set { _BuyerCity = value; }
        }
        /// <summary>
        /// 收货人地区
        /// </summary>
        private String _BuyerArea;

        public virtual String BuyerArea
        {
            get { return _BuyerArea; }
            set { _BuyerArea = value; }
        }
        /// <summary>
        /// 收货人街道
        /// </summary>
        private String _BuyerStreet;

        public virtual String BuyerStreet
        {
            get { return _BuyerStreet; }
            set { _BuyerStreet = value; }
        }
        /// <summary>
        /// 收货人详细地址
        /// </summary>
        private String _BuyerAddress;

        /// <summary>
        /// Index 30. It is not built from BuyerCountry, BuyerProvince, BuyerCity, BuyerArea or
        /// BuyerStreet (indices 25 to 29), so each address part is read and set on its own.
        /// </summary>
        public virtual String BuyerAddress
        {
            get { return _BuyerAddress; }
            set { _BuyerAddress = value; }
        }
        /// <summary>
        /// 收货人邮政编码
        /// </summary>
        private String _BuyerZipCode;

        /// <summary>
        /// Index 31, a string, so a code that starts with zero keeps that zero when it is read from
        /// a text column.
        /// </summary>
        public virtual String BuyerZipCode
        {
            get { return _BuyerZipCode; }
            set { _BuyerZipCode = value; }
        }
        /// <summary>
        /// 地址md5
        /// </summary>
        private String _AddressMD5;

        /// <summary>
        /// Index 32, stored as given. This class never computes it from the address parts, so it
        /// can disagree with them when either side is changed alone.
        /// </summary>
        public virtual String AddressMD5
        {
            get { return _AddressMD5; }
            set { _AddressMD5 = value; }
        }
        /// <summary>
        /// 地区id
        /// </summary>
        private String _RegionID;

        /// <summary>
        /// Index 33. It is a string even though the name ends in ID. Unlike the Int64 identifiers
        /// it is stored through ToString, so no numeric parsing or range check takes place.
        /// </summary>
        public virtual String RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }
        /// <summary>
        /// 参考重量
        /// </summary>
        private Double _Weight;

        public virtual Double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        /// <summary>
        /// 尺寸
        /// </summary>
        private String _Size;

        /// <summary>
        /// Index 35. It is free text, and nothing here parses it into separate dimensions.
        /// </summary>
        public virtual String Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        /// <summary>
        /// 卖家备注
        /// </summary>
        private String _SellerMemo;

        /// <summary>
        /// Index 36. SellerMemoFlag at index 37 is a separate Int32 and is not updated when this
        /// text changes.
        /// </summary>
        public virtual String SellerMemo
        {
            get { return _SellerMemo; }
            set { _SellerMemo = value; }
        }
        /// <summary>
        /// 卖家备注标记
        /// </summary>
        private Int32 _SellerMemoFlag;

        public virtual Int32 SellerMemoFlag
        {
            get { return _SellerMemoFlag; }
            set { _SellerMemoFlag = value; }
        }
        /// <summary>
        /// 发票抬头类型
        /// </summary>
        private Int32 _InvoiceTitleType;

        /// <summary>
        /// Index 38. InvoiceTitleType and InvoiceType (index 40) are Int32 codes, while
        /// InvoiceTitle (39) and InvoiceContent (41) are free text. None of them is checked against
        /// the others.
        /// </summary>
        public virtual Int32 InvoiceTitleType
        {
            get { return _InvoiceTitleType; }
            set { _InvoiceTitleType = value; }
        }
        /// <summary>
        /// 发票抬头
        /// </summary>
        private String _InvoiceTitle;

        public virtual String InvoiceTitle
        {
            get { return _InvoiceTitle; }
            set { _InvoiceTitle = value; }
        }
        /// <summary>
        /// 发票类型
        /// </summary>
        private Int32 _InvoiceType;

        public virtual Int32 InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }
        /// <summary>
        /// 发票内容
        /// </summary>
        private String _InvoiceContent;

        public virtual String InvoiceContent
        {
            get { return _InvoiceContent; }
            set { _InvoiceContent = value; }
        }
        /// <summary>
        /// 商品总金额
        /// </summary>
        private Int32 _TotalFee;

        /// <summary>
        /// Index 42. This amount, like Postage, ActualPayment, Refund and the other fees, is an
        /// Int32, so Convert.ToInt32 rounds a fractional source value: 12.5 becomes 12 and 13.5
        /// becomes 14. No total is recomputed here from item fees, discounts or postage.
        /// </summary>
        public virtual Int32 TotalFee
        {
            get { return _TotalFee; }
            set { _TotalFee = value; }
        }
        /// <summary>
        /// 邮费
        /// </summary>
        private Int32 _Postage;

        public virtual Int32 Postage
        {
            get { return _Postage; }
            set { _Postage = value; }
        }
        /// <summary>
        /// 是否有运费险
        /// </summary>
        private Int32 _HasShipInsurance;

        public virtual Int32 HasShipInsurance
        {
            get { return _HasShipInsurance; }
            set { _HasShipInsurance = value; }
        }
        /// <summary>
        /// 已付邮费
        /// </summary>
        private Int32 _ShipCharge;

        /// <summary>
        /// Index 45. It is held apart from Postage at index 43, and nothing here requires the two
        /// to be equal.
        /// </summary>
        public virtual Int32 ShipCharge
        {
            get { return _ShipCharge; }
            set { _ShipCharge = value; }
        }
        /// <summary>
        /// 运费险类型
        /// </summary>
        private String _ShipInsuranceType;

        /// <summary>
        /// Index 46, a string, while HasShipInsurance at index 44 is an Int32. The two are set
        /// separately and not checked against each other.
        /// </summary>
        public virtual String ShipInsuranceType
        {
            get { return _ShipInsuranceType; }
            set { _ShipInsuranceType = value; }
        }
        /// <summary>
        /// 网银运费支付凭证号
        /// </summary>
        private String _ShipPayNumber;

        public virtual String ShipPayNumber
        {
            get { return _ShipPayNumber; }
            set { _ShipPayNumber = value; }
        }
        /// <summary>
        /// 积分折扣金额
        /// </summary>
        private Int32 _AutoDiscountFee;

        /// <summary>
        /// Index 48. It is a plain Int32 like the other amounts, so negative values are accepted as
        /// well as positive ones.
        /// </summary>
        public virtual Int32 AutoDiscountFee
        {
            get { return _AutoDiscountFee; }
            set { _AutoDiscountFee = value; }
        }
        /// <summary>
        /// 卖家调整金额
        /// </summary>
        private Int32 _SellerAdjustFee;

        public virtual Int32 SellerAdjustFee
        {
            get { return _SellerAdjustFee; }
            set { _SellerAdjustFee = value; }
        }
        /// <summary>
        /// 使用积分
        /// </summary>
        private Int32 _UseIntegral;

        /// <summary>
        /// Index 50. GetIntegral at 56 and UsedIntegral at 60 are separate Int32 values, and this
        /// class does no arithmetic between them.
        /// </summary>
        public virtual Int32 UseIntegral
        {
            get { return _UseIntegral; }
            set { _UseIntegral = value; }
        }
        /// <summary>
        /// 买家支付宝账户
        /// </summary>
        private String _BuyerPayAccount;

        public virtual String BuyerPayAccount
        {
            get { return _BuyerPayAccount; }
            set { _BuyerPayAccount = value; }
        }
        /// <summary>
        /// 卖家支付宝账户
        /// </summary>
        private String _SellerPayAccount;

        public virtual String SellerPayAccount
        {
            get { return _SellerPayAccount; }
            set { _SellerPayAccount = value; }
        }
        /// <summary>
        /// 凭证号
        /// </summary>
        private String _PayNumber;

        public virtual String PayNumber
        {
            get { return _PayNumber; }
            set { _PayNumber = value; }
        }
        /// <summary>
        /// 应付金额
        /// </summary>
        private Int32 _ActualPayment;

        /// <summary>
        /// Index 54. It is stored separately from TotalFee, Postage, AutoDiscountFee and
        /// SellerAdjustFee, so any relation among these is kept by whoever sets them, not by this
        /// class.
        /// </summary>
        public virtual Int32 ActualPayment
        {
            get { return _ActualPayment; }
            set { _ActualPayment = value; }
        }
        /// <summary>
        /// 信用卡支付金额
        /// </summary>
        private Int32 _CreditCardPayment;

        public virtual Int32 CreditCardPayment
        {
            get { return _CreditCardPayment; }
            set { _CreditCardPayment = value; }
        }
        /// <summary>
        /// 交易成功获得积分
        /// </summary>
        private Int32 _GetIntegral;

        public virtual Int32 GetIntegral
        {
            get { return _GetIntegral; }
            set { _GetIntegral = value; }
        }
        /// <summary>
        /// 返点
        /// </summary>
        private Int32 _Commission;

        public virtual Int32 Commission
        {
            get { return _Commission; }
            set { _Commission = value; }
        }
        /// <summary>
        /// 退款费用
        /// </summary>
        private Int32 _Refund;

        /// <summary>
        /// Index 58, an Int32 amount kept separately from RefundStatus at index 8.
        /// </summary>
        public virtual Int32 Refund
        {
            get { return _Refund; }
            set { _Refund = value; }
        }
        /// <summary>
        /// 买家应付费
        /// </summary>
        private Int32 _CurrentRecvFee;

        public virtual Int32 CurrentRecvFee
        {
            get { return _CurrentRecvFee; }
            set { _CurrentRecvFee = value; }
        }
        /// <summary>
        /// 已使用积分
        /// </summary>
        private Int32 _UsedIntegral;

        public virtual Int32 UsedIntegral
        {
            get { return _UsedIntegral; }
            set { _UsedIntegral = value; }
        }
        /// <summary>
        /// 订单最后操作时间
        /// </summary>
        private DateTime _LastOperateTime;

        /// <summary>
        /// Index 61. SetFieldValue and CopyFrom do not refresh it when other fields change; it
        /// changes only when this field itself is set.
        /// </summary>
        public virtual DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set { _LastOperateTime = value; }
        }
        /// <summary>
        /// 已删除
        /// </summary>
        private Int32 _IsDelete;

        /// <summary>
        /// Index 62, the last field in the TradeInfo group. It is a plain Int32: setting it changes
        /// nothing else on the object, and DataReaderParser returns rows whatever its value is.
        /// </summary>
        public virtual Int32 IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        /// <summary>
        /// 拆分合并状态
        /// </summary>
        private Int32 _DeciliterStatus;

        /// <summary>
        /// Index 63, the first field that GetTableName places under TradeOperationInfo. Every field
        /// from here through StockStatus at index 92 is in that group.
        /// </summary>
        public virtual Int32 DeciliterStatus
        {
            get { return _DeciliterStatus; }
            set { _DeciliterStatus = value; }
        }
        /// <summary>
        /// 拆分合并(父订单)
        /// </summary>
        private Int64 _FutherTradeID;

        /// <summary>
        /// Index 64, an Int64. It stays 0 when it is unset or read from NULL, and nothing here
        /// looks up or checks another trade from its value.
        /// </summary>
        public virtual Int64 FutherTradeID
        {
            get { return _FutherTradeID; }
            set { _FutherTradeID = value; }
        }
        /// <summary>
        /// 称重状态
        /// </summary>
        private Int32 _WeightStatus;

        /// <summary>
        /// Index 65. WeightStatus, RealWeight (66), WeightTime (67) and WeightOperator (68) are
        /// next to each other in the index order, but each is set by its own name.
        /// </summary>
        public virtual Int32 WeightStatus
        {
            get { return _WeightStatus; }
            set { _WeightStatus = value; }
        }
        /// <summary>
        /// 实际重量
        /// </summary>
        private Double _RealWeight;

        public virtual Double RealWeight
        {
            get { return _RealWeight; }
            set { _RealWeight = value; }
        }
        /// <summary>
        /// 称重时间
        /// </summary>
        private DateTime _WeightTime;

        public virtual DateTime WeightTime
        {
            get { return _WeightTime; }
            set { _WeightTime = value; }
        }
        /// <summary>
        /// 称重人
        /// </summary>
        private Int64 _WeightOperator;

        /// <summary>
        /// Index 68. All the operator fields (WeightOperator, ExamineOperator, AuditOperator,
        /// ExpressPrintOperator, PickingPrintOperator, DeliverOperator) are Int64 and are converted
        /// with Convert.ToInt64.
        /// </summary>
        public virtual Int64 WeightOperator
        {
            get { return _WeightOperator; }
            set { _WeightOperator = value; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        private Int32 _ExamineStatus;

        public virtual Int32 ExamineStatus
        {
            get { return _ExamineStatus; }
            set { _ExamineStatus = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        private DateTime _ExamineTime;

        public virtual DateTime ExamineTime
        {
            get { return _ExamineTime; }
            set { _ExamineTime = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        private Int64 _ExamineOperator;

        public virtual Int64 ExamineOperator
        {
            get { return _ExamineOperator; }
            set { _ExamineOperator = value; }
        }
        /// <summary>
        /// 物流审核
        /// </summary>
        private Int32 _AuditStatus;

        /// <summary>
        /// Index 72. It is separate from ExamineStatus at index 69; each has its own time and
        /// operator fields, and this class never updates them together.
        /// </summary>
        public virtual Int32 AuditStatus
        {
            get { return _AuditStatus; }
            set { _AuditStatus = value; }
        }
        /// <summary>
        /// 物流审核时间
        /// </summary>
        private DateTime _AuditTime;

        public virtual DateTime AuditTime
        {
            get { return _AuditTime; }
            set { _AuditTime = value; }
        }
        /// <summary>
        /// 物流审核人
        /// </summary>
        private Int64 _AuditOperator;

        public virtual Int64 AuditOperator
        {
            get { return _AuditOperator; }
            set { _AuditOperator = value; }
        }
        /// <summary>
        /// 挂起原因
        /// </summary>
        private String _HangUpReason;

        public virtual String HangUpReason
        {
            get { return _HangUpReason; }
            set { _HangUpReason = value; }
        }
        /// <summary>
        /// 挂起类型
        /// </summary>
        private Int32 _HangUpType;

        /// <summary>
        /// Index 76, an Int32 code. HangUpReason at index 75 holds text, and neither is checked
        /// against the other.
        /// </summary>
        public virtual Int32 HangUpType
        {
            get { return _HangUpType; }
            set { _HangUpType = value; }
        }
        /// <summary>
        /// 面单打印次数
        /// </summary>
        private Int32 _ExpressPrintCount;

        /// <summary>
        /// Index 77. Nothing in this class increments it; it changes only when a caller or a reader
        /// row sets it.
        /// </summary>
        public virtual Int32 ExpressPrintCount
        {
            get { return _ExpressPrintCount; }
            set { _ExpressPrintCount = value; }
        }
        /// <summary>
        /// 面单打印时间
        /// </summary>
        private DateTime _ExpressPrintTime;

        public virtual DateTime ExpressPrintTime
        {
            get { return _ExpressPrintTime; }
            set { _ExpressPrintTime = value; }
        }
        /// <summary>
        /// 面单打印人
        /// </summary>
        private Int64 _ExpressPrintOperator;

        public virtual Int64 ExpressPrintOperator
        {
            get { return _ExpressPrintOperator; }
            set { _ExpressPrintOperator = value; }
        }
        /// <summary>
        /// 拣货单打印次数
        /// </summary>
        private Int32 _PickingPrintCount;

        /// <summary>
        /// Index 80. Like ExpressPrintCount, it is a plain Int32 that changes only when it is set.
        /// </summary>
        public virtual Int32 PickingPrintCount
        {
            get { return _PickingPrintCount; }
            set { _PickingPrintCount = value; }
        }
        /// <summary>
        /// 拣货单打印时间
        /// </summary>
        private DateTime _PickingPrintTime;

        public virtual DateTime PickingPrintTime
        {
            get { return _PickingPrintTime; }
            set { _PickingPrintTime = value; }
        }
        /// <summary>
        /// 拣货单打印人
        /// </summary>
        private Int64 _PickingPrintOperator;

        public virtual Int64 PickingPrintOperator
        {
            get { return _PickingPrintOperator; }
            set { _PickingPrintOperator = value; }
        }
        /// <summary>
        /// 物流公司
        /// </summary>
        private Int64 _ExpressCompanyID;

        public virtual Int64 ExpressCompanyID
        {
            get { return _ExpressCompanyID; }
            set { _ExpressCompanyID = value; }
        }
        /// <summary>
        /// 船到
        /// </summary>
        private Int32 _ExpressArrivalStatus;

        /// <summary>
        /// Indices 84 and 85 are two separate Int32 statuses. Setting one does not affect the
        /// other.
        /// </summary>
        public virtual Int32 ExpressArrivalStatus
        {
            get { return _ExpressArrivalStatus; }
            set { _ExpressArrivalStatus = value; }
        }
        /// <summary>
        /// 空运到
        /// </summary>
        private Int32 _ExpressAirReachStatus;

        public virtual Int32 ExpressAirReachStatus
        {
            get { return _ExpressAirReachStatus; }
            set { _ExpressAirReachStatus = value; }
        }
        /// <summary>
        /// 发货类型
        /// </summary>
        private Int32 _ExpressType;

        /// <summary>
        /// Index 86, an Int32 code. ExpressCompanyID (83) and ExpressCode (87) are stored next to
        /// it with no checks between them.
        /// </summary>
        public virtual Int32 ExpressType
        {
            get { return _ExpressType; }
            set { _ExpressType = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        private String _ExpressCode;

        public virtual String ExpressCode
        {
            get { return _ExpressCode; }
            set { _ExpressCode = value; }
        }
        /// <summary>
        /// 发货时间
        /// </summary>
        private DateTime _DeliverTime;

        /// <summary>
        /// Index 88, in the TradeOperationInfo group. It is separate from ConsignTime at index 12,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public virtual DateTime DeliverTime
        {
            get { return _DeliverTime; }
            set { _DeliverTime = value; }
        }
        /// <summary>
        /// 发货操作人
        /// </summary>
        private Int64 _DeliverOperator;

        public virtual Int64 DeliverOperator
        {
            get { return _DeliverOperator; }
            set { _DeliverOperator = value; }
        }
        /// <summary>
        /// 发货状态
        /// </summary>
        private Int32 _DeliverStatus;

        /// <summary>
        /// Index 90. DeliverFailedReason at index 91 is text, and it is not cleared here when this
        /// status changes.
        /// </summary>
        public virtual Int32 DeliverStatus
        {
            get { return _DeliverStatus; }
            set { _DeliverStatus = value; }
        }
        /// <summary>
        /// 失败原因
        /// </summary>
        private String _DeliverFailedReason;

        public virtual String DeliverFailedReason
        {
            get { return _DeliverFailedReason; }
            set { _DeliverFailedReason = value; }
        }
        /// <summary>
        /// 入库状态
        /// </summary>
        private Int32 _StockStatus;

        /// <summary>
        /// Index 92, the highest index. GetFieldValue, SetFieldValue and GetTableName have cases
        /// only up to 92, so a new field needs index 93 and new cases in all three.
        /// </summary>
        public virtual Int32 StockStatus
        {
            get { return _StockStatus; }
            set { _StockStatus = value; }
        }
        #endregion
        #region 其他

        /// <summary>
        /// Builds a new TradeOperationInfo. It asks that type for its field names and passes this
        /// object's value for each name to the new object's SetFieldValue. A name this class does
        /// not list gets null from GetFieldValue, and the target's own SetFieldValue decides what
        /// to do with that null. Value-type fields are passed boxed, and strings are passed by
        /// reference.
        /// </summary>
        public TradeOperationInfo GetTradeOperationInfo()
        {
            TradeOperationInfo info = new TradeOperationInfo();

            // The loop follows the target's list of names, not GetTableName. A field that
            // GetTableName marks as TradeOperationInfo is copied only if TradeOperationInfo's own
            // list contains its name.
            foreach (string key in TradeOperationInfo.GetAllFieldNameList())
            {
                info.SetFieldValue(key, GetFieldValue(key));
            }

            return info;
        }

        /// <summary>
        /// Does the same name-by-name copy as GetTradeOperationInfo, but into a new TradeInfo.
        /// itemList and the helper flags are not carried over, because GetFieldValue knows only the
        /// 93 names in AllFieldNameDict.
        /// </summary>
        public TradeInfo GetTradeInfo()
        {
            TradeInfo info = new TradeInfo();

            foreach (string key in TradeInfo.GetAllFieldNameList())
            {
                // Each value is read through GetFieldValue at the moment of the call, so the new
                // object reflects this object's properties as they are now.
                info.SetFieldValue(key, GetFieldValue(key));
            }

            return info;
        }

        /// <summary>
        /// 全字段集合
        /// </summary>
        private static readonly Dictionary<string, string> sAllFieldDict = new Dictionary<string, string> 
                                                                           { 
                                                                               {"ID" , "long"},  
                                                                               {"BossID" , "long"},  
                                                                               {"StoreID" , "long"},  
                                                                               {"MallID" , "long"},  
                                                                               {"OriginalTradeID" , "string"},  
                                                                               {"InternalSource" , "string"},  
                                                                               {"TradeType" , "string"},  
                                                                               {"TradeStatus" , "int"},  
                                                                               {"RefundStatus" , "int"},  
                                                                               {"GetTime" , "datetime"},  
                                                                               {"CreateTime" , "datetime"},  
                                                                               {"ModifyTime" , "datetime"},  
                                                                               {"ConsignTime" , "datetime"},  
                                                                               {"SignTime" , "datetime"},  
                                                                               {"PayTime" , "datetime"},  
                                                                               {"FinishTime" , "datetime"},  
                                                                               {"SnapshotURL" , "string"},  
                                                                               {"IsBuyerComment" , "int"},  
                                                                               {"IsSellerComment" , "int"},  
                                                                               {"BuyerEmail" , "string"},  
                                                                               {"BuyerMessage" , "string"},  
                                                                               {"BuyerNickname" , "string"},  
                                                                               {"BuyerName" , "string"},  
                                                                               {"BuyerPhoneNumber" , "string"},  
                                                                               {"BuyerMobile" , "string"},  
                                                                               {"BuyerCountry" , "string"},  
                                                                               {"BuyerProvince" , "string"},  
                                                                               {"BuyerCity" , "string"},  
                                                                               {"BuyerArea" , "string"},  
                                                                               {"BuyerStreet" , "string"},  
                                                                               {"BuyerAddress" , "string"},  
                                                                               {"BuyerZipCode" , "string"},  
                                                                               {"AddressMD5" , "string"},  
                                                                               {"RegionID" , "string"},  
                                                                               {"Weight" , "double"},  
                                                                               {"Size" , "string"},  
                                                                               {"SellerMemo" , "string"},  
                                                                               {"SellerMemoFlag" , "int"},  
                                                                               {"InvoiceTitleType" , "int"},  
                                                                               {"InvoiceTitle" , "string"},  
                                                                               {"InvoiceType" , "int"},  
                                                                               {"InvoiceContent" , "string"},  
                                                                               {"TotalFee" , "int"},  
                                                                               {"Postage" , "int"},  
                                                                               {"HasShipInsurance" , "int"},  
                                                                               {"ShipCharge" , "int"},  
                                                                               {"ShipInsuranceType" , "string"},  
                                                                               {"ShipPayNumber" , "string"},  
                                                                               {"AutoDiscountFee" , "int"},  
                                                                               {"SellerAdjustFee" , "int"},  
                                                                               {"UseIntegral" , "int"},  
                                                                               {"BuyerPayAccount" , "string"},  
                                                                               {"SellerPayAccount" , "string"},  
                                                                               {"PayNumber" , "string"},  
                                                                               {"ActualPayment" , "int"},  
                                                                               {"CreditCardPayment" , "int"},  
                                                                               {"GetIntegral" , "int"},  
                                                                               {"Commission" , "int"},  
                                                                               {"Refund" , "int"},  
                                                                               {"CurrentRecvFee" , "int"},  
                                                                               {"UsedIntegral" , "int"},  
                                                                               {"LastOperateTime" , "datetime"},  
                                                                               {"IsDelete" , "int"},  
                                                                               {"DeciliterStatus" , "int"},  
                                                                               {"FutherTradeID" , "long"},  
                                                                               {"WeightStatus" , "int"},  
                                                                               {"RealWeight" , "double"},  
                                                                               {"WeightTime" , "datetime"},  
                                                                               {"WeightOperator" , "long"},  
                                                                               {"ExamineStatus" , "int"},  
                                                                               {"ExamineTime" , "datetime"},  
                                                                               {"ExamineOperator" , "long"},  
                                                                               {"AuditStatus" , "int"},  
                                                                               {"AuditTime" , "datetime"},  
                                                                               {"AuditOperator" , "long"},  
                                                                               {"HangUpReason" , "string"},  
                                                                               {"HangUpType" , "int"},  
                                                                               {"ExpressPrintCount" , "int"},  
                                                                               {"ExpressPrintTime" , "datetime"},  
                                                                               {"ExpressPrintOperator" , "long"},  
                                                                               {"PickingPrintCount" , "int"},  
                                                                               {"PickingPrintTime" , "datetime"},  
                                                                               {"PickingPrintOperator" , "long"},  
                                                                               {"ExpressCompanyID" , "long"},  
                                                                               {"ExpressArrivalStatus" , "int"},  
                                                                               {"ExpressAirReachStatus" , "int"},  
                                                                               {"ExpressType" , "int"},  
                                                                               {"ExpressCode" , "string"},  
                                                                               {"DeliverTime" , "datetime"},  
                                                                               {"DeliverOperator" , "long"},  
                                                                               {"DeliverStatus" , "int"},  
                                                                               {"DeliverFailedReason" , "string"},  
                                                                               {"StockStatus" , "int"}  
                                                                               };

        /// <summary>
        /// Maps each stored property name to the index used by the switches in GetFieldValue,
        /// SetFieldValue and GetTableName. Keys use the default case-sensitive comparer, so a
        /// reader column named "id" matches nothing and is ignored. Indices run from 0 to 92 with
        /// no gaps and must match those case labels; if they do not, reads and writes silently go
        /// to a different property.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
                   {"ID" , 0},  
                   {"BossID" , 1},  
                   {"StoreID" , 2},  
                   {"MallID" , 3},  
                   {"OriginalTradeID" , 4},  
                   {"InternalSource" , 5},  
                   {"TradeType" , 6},  
                   {"TradeStatus" , 7},  
                   {"RefundStatus" , 8},  
                   {"GetTime" , 9},  
                   {"CreateTime" , 10},  
                   {"ModifyTime" , 11},  
                   {"ConsignTime" , 12},  
                   {"SignTime" , 13},  
                   {"PayTime" , 14},  
                   {"FinishTime" , 15},  
                   {"SnapshotURL" , 16},  
                   {"IsBuyerComment" , 17},  
                   {"IsSellerComment" , 18},  
                   {"BuyerEmail" , 19},  
                   {"BuyerMessage" , 20},  
                   {"BuyerNickname" , 21},  
                   {"BuyerName" , 22},  
                   {"BuyerPhoneNumber" , 23},  
                   {"BuyerMobile" , 24},  
                   {"BuyerCountry" , 25},  
                   {"BuyerProvince" , 26},  
                   {"BuyerCity" , 27},  
                   {"BuyerArea" , 28},  
                   {"BuyerStreet" , 29},  
                   {"BuyerAddress" , 30},  
                   {"BuyerZipCode" , 31},  
                   {"AddressMD5" , 32},  
                   {"RegionID" , 33},  
                   {"Weight" , 34},  
                   {"Size" , 35},  
                   {"SellerMemo" , 36},  
                   {"SellerMemoFlag" , 37},  
                   {"InvoiceTitleType" , 38},  
                   {"InvoiceTitle" , 39},  
                   {"InvoiceType" , 40},  
                   {"InvoiceContent" , 41},  
                   {"TotalFee" , 42},  
                   {"Postage" , 43},  
                   {"HasShipInsurance" , 44},  
                   {"ShipCharge" , 45},  
                   {"ShipInsuranceType" , 46},  
                   {"ShipPayNumber" , 47},  
                   {"AutoDiscountFee" , 48},  
                   {"SellerAdjustFee" , 49},  
                   {"UseIntegral" , 50},  
                   {"BuyerPayAccount" , 51},  
                   {"SellerPayAccount" , 52},  
                   {"PayNumber" , 53},  
                   {"ActualPayment" , 54},  
                   {"CreditCardPayment" , 55},  
                   {"GetIntegral" , 56},  
                   {"Commission" , 57},  
                   {"Refund" , 58},  
                   {"CurrentRecvFee" , 59},  
                   {"UsedIntegral" , 60},  
                   {"LastOperateTime" , 61},  
                   {"IsDelete" , 62},  
                   {"DeciliterStatus" , 63},  
                   {"FutherTradeID" , 64},  
                   {"WeightStatus" , 65},  
                   {"RealWeight" , 66},  
                   {"WeightTime" , 67},  
                   {"WeightOperator" , 68},  
                   {"ExamineStatus" , 69},  
                   {"ExamineTime" , 70},  
                   {"ExamineOperator" , 71},  
                   {"AuditStatus" , 72},  
                   {"AuditTime" , 73},  
                   {"AuditOperator" , 74},  
                   {"HangUpReason" , 75},  
                   {"HangUpType" , 76},  
                   {"ExpressPrintCount" , 77},  
                   {"ExpressPrintTime" , 78},  
                   {"ExpressPrintOperator" , 79},  
                   {"PickingPrintCount" , 80},  
                   {"PickingPrintTime" , 81},  
                   {"PickingPrintOperator" , 82},  
                   {"ExpressCompanyID" , 83},  
                   {"ExpressArrivalStatus" , 84},  
                   {"ExpressAirReachStatus" , 85},  
                   {"ExpressType" , 86},  
                   {"ExpressCode" , 87},  
                   {"DeliverTime" , 88},  
                   {"DeliverOperator" , 89},  
                   {"DeliverStatus" , 90},  
                   {"DeliverFailedReason" , 91},  
                   {"StockStatus" , 92}
        };

        /// <summary>
        /// Tells which of the two narrower tables a field belongs to: indices 0–62 give "TradeInfo"
        /// and 63–92 give "TradeOperationInfo". For example, "ExpressCode" maps to 87 and returns
        /// "TradeOperationInfo". Unlike GetFieldValue, it does not check the name first.
        /// </summary>
        public static string GetTableName(string fieldName)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown name and
            // ArgumentNullException for null, so callers must pass only names that appear in
            // GetAllFieldNameList.
            switch (AllFieldNameDict[fieldName])
            {
                // Cases 0 through 62 all return the same table name. The only thing that divides
                // the two groups is the change between case 62 and case 63.
                case 0:
                    return "TradeInfo";
                case 1:
                    return "TradeInfo";
                case 2:
                    return "TradeInfo";
                case 3:
                    return "TradeInfo";
                case 4:
                    return "TradeInfo";
                case 5:
                    return "TradeInfo";
                case 6:
                    return "TradeInfo";
                case 7:
                    return "TradeInfo";
                case 8:
                    return "TradeInfo";
                case 9:
                    return "TradeInfo";
                case 10:
                    return "TradeInfo";
                case 11:
                    return "TradeInfo";
                case 12:
                    return "TradeInfo";
                case 13:
                    return "TradeInfo";
                case 14:
                    return "TradeInfo";
                case 15:
                    return "TradeInfo";
                case 16:
                    return "TradeInfo";
                case 17:
                    return "TradeInfo";
                case 18:
                    return "TradeInfo";
                case 19:
                    return "TradeInfo";
                case 20:
                    return "TradeInfo";
                case 21:
                    return "TradeInfo";
                case 22:
                    return "TradeInfo";
                case 23:
                    return "TradeInfo";
                case 24:
                    return "TradeInfo";
                case 25:
                    return "TradeInfo";
                case 26:
                    return "TradeInfo";
                case 27:
                    return "TradeInfo";
                case 28:
                    return "TradeInfo";
                case 29:
                    return "TradeInfo";
                case 30:
                    return "TradeInfo";
                case 31:
                    return "TradeInfo";
                case 32:
                    return "TradeInfo";
                case 33:
                    return "TradeInfo";
                case 34:
                    return "TradeInfo";
                case 35:
                    return "TradeInfo";
                case 36:
                    return "TradeInfo";
                case 37:
                    return "TradeInfo";
                case 38:
                    return "TradeInfo";
                case 39:
                    return "TradeInfo";
                case 40:
                    return "TradeInfo";
                case 41:
                    return "TradeInfo";
                case 42:
                    return "TradeInfo";
                case 43:
                    return "TradeInfo";
                case 44:
                    return "TradeInfo";
                case 45:
                    return "TradeInfo";
                case 46:
                    return "TradeInfo";
                case 47:
                    return "TradeInfo";
                case 48:
                    return "TradeInfo";
                case 49:
                    return "TradeInfo";
                case 50:
                    return "TradeInfo";
                case 51:
                    return "TradeInfo";
                case 52:
                    return "TradeInfo";
                case 53:
                    return "TradeInfo";
                case 54:
                    return "TradeInfo";
                case 55:
                    return "TradeInfo";
                case 56:
                    return "TradeInfo";
                case 57:
                    return "TradeInfo";
                case 58:
                    return "TradeInfo";
                case 59:
                    return "TradeInfo";
                case 60:
                    return "TradeInfo";
                case 61:
                    return "TradeInfo";
                case 62:
                    return "TradeInfo";
                // From index 63 (DeciliterStatus) onward, every field belongs to
                // TradeOperationInfo.
                case 63:
                    return "TradeOperationInfo";
                case 64:
                    return "TradeOperationInfo";
                case 65:
                    return "TradeOperationInfo";
                case 66:
                    return "TradeOperationInfo";
                case 67:
                    return "TradeOperationInfo";
                case 68:
                    return "TradeOperationInfo";
                case 69:
                    return "TradeOperationInfo";
                case 70:
                    return "TradeOperationInfo";
                case 71:
                    return "TradeOperationInfo";
                case 72:
                    return "TradeOperationInfo";
                case 73:
                    return "TradeOperationInfo";
                case 74:
                    return "TradeOperationInfo";
                case 75:
                    return "TradeOperationInfo";
                case 76:
                    return "TradeOperationInfo";
                case 77:
                    return "TradeOperationInfo";
                case 78:
                    return "TradeOperationInfo";
                case 79:
                    return "TradeOperationInfo";
                case 80:
                    return "TradeOperationInfo";
                case 81:
                    return "TradeOperationInfo";
                case 82:
                    return "TradeOperationInfo";
                case 83:
                    return "TradeOperationInfo";
                case 84:
                    return "TradeOperationInfo";
                case 85:
                    return "TradeOperationInfo";
                case 86:
                    return "TradeOperationInfo";
                case 87:
                    return "TradeOperationInfo";
                case 88:
                    return "TradeOperationInfo";
                case 89:
                    return "TradeOperationInfo";
                case 90:
                    return "TradeOperationInfo";
                case 91:
                    return "TradeOperationInfo";
                case 92:
                    return "TradeOperationInfo";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获取字段类型
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string GetFieldTypeName(string fieldName)
        {
            // Looks the name up in sAllFieldDict, whose tags are "long", "string", "int",
            // "datetime" and "double". Each tag matches the converter SetFieldValue uses for that
            // field; for example "Weight" gives "double". An unknown name returns an empty string
            // instead of throwing, while a null name throws ArgumentNullException from
            // ContainsKey.
            if (sAllFieldDict.ContainsKey(fieldName))
                return sAllFieldDict[fieldName];
            else
                return "";
        }

        #endregion
        #region IEntity 成员

        /// <summary>
        /// Returns ID boxed as a long. Comparing it through object.Equals with a boxed int key
        /// returns false even for the same number: a boxed 5L does not equal a boxed 5.
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// Overwrites all 93 stored properties of this object with those of obj, in the same order
        /// as AllFieldNameDict. itemList and the helper flags keep this object's own values. String
        /// properties end up referring to the same string instances as obj's.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as-cast gives null when obj is null or is not a TradeFullInfo. The next line
            // then throws NullReferenceException before any property has been changed.
            var temp = obj as TradeFullInfo;
            // Each assignment goes through the virtual getters on temp and the virtual setters on
            // this object, so subclass overrides on either side take part in the copy.
            ID = temp.ID;
            BossID = temp.BossID;
            StoreID = temp.StoreID;
            MallID = temp.MallID;
            OriginalTradeID = temp.OriginalTradeID;
            InternalSource = temp.InternalSource;
            TradeType = temp.TradeType;
            TradeStatus = temp.TradeStatus;
            RefundStatus = temp.RefundStatus;
            GetTime = temp.GetTime;
            CreateTime = temp.CreateTime;
            ModifyTime = temp.ModifyTime;
            ConsignTime = temp.ConsignTime;
            SignTime = temp.SignTime;
            PayTime = temp.PayTime;
            FinishTime = temp.FinishTime;
            SnapshotURL = temp.SnapshotURL;
            IsBuyerComment = temp.IsBuyerComment;
            IsSellerComment = temp.IsSellerComment;
            BuyerEmail = temp.BuyerEmail;
            BuyerMessage = temp.BuyerMessage;
            BuyerNickname = temp.BuyerNickname;
            BuyerName = temp.BuyerName;
            BuyerPhoneNumber = temp.BuyerPhoneNumber;
            BuyerMobile = temp.BuyerMobile;
            BuyerCountry = temp.BuyerCountry;
            BuyerProvince = temp.BuyerProvince;
            BuyerCity = temp.BuyerCity;
            BuyerArea = temp.BuyerArea;
            BuyerStreet = temp.BuyerStreet;
            BuyerAddress = temp.BuyerAddress;
            BuyerZipCode = temp.BuyerZipCode;
            AddressMD5 = temp.AddressMD5;
            RegionID = temp.RegionID;
            Weight = temp.Weight;
            Size = temp.Size;
            SellerMemo = temp.SellerMemo;
            SellerMemoFlag = temp.SellerMemoFlag;
            InvoiceTitleType = temp.InvoiceTitleType;
            InvoiceTitle = temp.InvoiceTitle;
            InvoiceType = temp.InvoiceType;
            InvoiceContent = temp.InvoiceContent;
            TotalFee = temp.TotalFee;
            Postage = temp.Postage;
            HasShipInsurance = temp.HasShipInsurance;
            ShipCharge = temp.ShipCharge;
            ShipInsuranceType = temp.ShipInsuranceType;
            ShipPayNumber = temp.ShipPayNumber;
            AutoDiscountFee = temp.AutoDiscountFee;
            SellerAdjustFee = temp.SellerAdjustFee;
            UseIntegral = temp.UseIntegral;
            BuyerPayAccount = temp.BuyerPayAccount;
            SellerPayAccount = temp.SellerPayAccount;
            PayNumber = temp.PayNumber;
            ActualPayment = temp.ActualPayment;
            CreditCardPayment = temp.CreditCardPayment;
            GetIntegral = temp.GetIntegral;
            Commission = temp.Commission;
            Refund = temp.Refund;
            CurrentRecvFee = temp.CurrentRecvFee;
            UsedIntegral = temp.UsedIntegral;
            LastOperateTime = temp.LastOperateTime;
            IsDelete = temp.IsDelete;
            DeciliterStatus = temp.DeciliterStatus;
            FutherTradeID = temp.FutherTradeID;
            WeightStatus = temp.WeightStatus;
            RealWeight = temp.RealWeight;
            WeightTime = temp.WeightTime;
            WeightOperator = temp.WeightOperator;
            ExamineStatus = temp.ExamineStatus;
            ExamineTime = temp.ExamineTime;
            ExamineOperator = temp.ExamineOperator;
            AuditStatus = temp.AuditStatus;
            AuditTime = temp.AuditTime;
            AuditOperator = temp.AuditOperator;
            HangUpReason = temp.HangUpReason;
            HangUpType = temp.HangUpType;
            ExpressPrintCount = temp.ExpressPrintCount;
            ExpressPrintTime = temp.ExpressPrintTime;
            ExpressPrintOperator = temp.ExpressPrintOperator;
            PickingPrintCount = temp.PickingPrintCount;
            PickingPrintTime = temp.PickingPrintTime;
            PickingPrintOperator = temp.PickingPrintOperator;
            ExpressCompanyID = temp.ExpressCompanyID;
            ExpressArrivalStatus = temp.ExpressArrivalStatus;
            ExpressAirReachStatus = temp.ExpressAirReachStatus;
            ExpressType = temp.ExpressType;
            ExpressCode = temp.ExpressCode;
            DeliverTime = temp.DeliverTime;
            DeliverOperator = temp.DeliverOperator;
            DeliverStatus = temp.DeliverStatus;
            DeliverFailedReason = temp.DeliverFailedReason;
            StockStatus = temp.StockStatus;
        }
        #endregion
        #region 通用列值方法

        /// <summary>
        /// Returns the property named fieldName, boxed if it is a value type, or null for a null or
        /// unknown name. A null result is therefore ambiguous for string fields: "BuyerEmail" with
        /// no value and a name that does not exist both return null. An unset Int32 returns a boxed
        /// 0, and an unset DateTime returns DateTime.MinValue.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Because of this check, the indexer below never throws. GetTradeInfo and
            // GetTradeOperationInfo therefore get null, not an exception, for any target name this
            // class does not have.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            // Only one dictionary lookup happens per call. Each case reads the property rather
            // than its backing field, so a subclass override of a getter is what gets returned.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    {
                        return ID;
                    }
                case 1:
                    {
                        return BossID;
                    }
                case 2:
                    {
                        return StoreID;
                    }
                case 3:
                    {
                        return MallID;
                    }
                case 4:
                    {
                        return OriginalTradeID;
                    }
                case 5:
                    {
                        return InternalSource;
                    }
                case 6:
                    {
                        return TradeType;
                    }
                case 7:
                    {
                        return TradeStatus;
                    }
                case 8:
                    {
                        return RefundStatus;
                    }
                case 9:
                    {
                        return GetTime;
                    }
                case 10:
                    {
                        return CreateTime;
                    }
                case 11:
                    {
                        return ModifyTime;
                    }
                case 12:
                    {
                        return ConsignTime;
                    }
                case 13:
                    {
                        return SignTime;
                    }
                case 14:
                    {
                        return PayTime;
                    }
                case 15:
                    {
                        return FinishTime;
                    }
                case 16:
                    {
                        return SnapshotURL;
                    }
                case 17:
                    {
                        return IsBuyerComment;
                    }
                case 18:
                    {
                        return IsSellerComment;
                    }
                case 19:
                    {
                        return BuyerEmail;
                    }
                case 20:
                    {
                        return BuyerMessage;
                    }
                case 21:
                    {
                        return BuyerNickname;
                    }
                case 22:
                    {
                        return BuyerName;
                    }
                case 23:
                    {
                        return BuyerPhoneNumber;
                    }
                case 24:
                    {
                        return BuyerMobile;
                    }
                case 25:
                    {
                        return BuyerCountry;
                    }
                case 26:
                    {
                        return BuyerProvince;
                    }
                case 27:
                    {
                        return BuyerCity;
                    }
                case 28:
                    {
                        return BuyerArea;
                    }
                case 29:
                    {
                        return BuyerStreet;
                    }
                case 30:
                    {
                        return BuyerAddress;
                    }
                case 31:
                    {
                        return BuyerZipCode;
                    }
                case 32:
                    {
                        return AddressMD5;
                    }
                case 33:
                    {
                        return RegionID;
                    }
                case 34:
                    {
                        return Weight;
                    }
                case 35:
                    {
                        return Size;
                    }
                case 36:
                    {
                        return SellerMemo;
                    }
                case 37:
                    {
                        return SellerMemoFlag;
                    }
                case 38:
                    {
                        return InvoiceTitleType;
                    }
                case 39:
                    {
                        return InvoiceTitle;
                    }
                case 40:
                    {
                        return InvoiceType;
                    }
                case 41:
                    {
                        return InvoiceContent;
                    }
                case 42:
                    {
                        return TotalFee;
                    }
                case 43:
                    {
                        return Postage;
                    }
                case 44:
                    {
                        return HasShipInsurance;
                    }
                case 45:
                    {
                        return ShipCharge;
                    }
                case 46:
                    {
                        return ShipInsuranceType;
                    }
                case 47:
                    {
                        return ShipPayNumber;
                    }
                case 48:
                    {
                        return AutoDiscountFee;
                    }
                case 49:
                    {
                        return SellerAdjustFee;
                    }
                case 50:
                    {
                        return UseIntegral;
                    }
                case 51:
                    {
                        return BuyerPayAccount;
                    }
                case 52:
                    {
                        return SellerPayAccount;
                    }
                case 53:
                    {
                        return PayNumber;
                    }
                case 54:
                    {
                        return ActualPayment;
                    }
                case 55:
                    {
                        return CreditCardPayment;
                    }
                case 56:
                    {
                        return GetIntegral;
                    }
                case 57:
                    {
                        return Commission;
                    }
                case 58:
                    {
                        return Refund;
                    }
                case 59:
                    {
                        return CurrentRecvFee;
                    }
                case 60:
                    {
                        return UsedIntegral;
                    }
                case 61:
                    {
                        return LastOperateTime;
                    }
                case 62:
                    {
                        return IsDelete;
                    }
                case 63:
                    {
                        return DeciliterStatus;
                    }
                case 64:
                    {
                        return FutherTradeID;
                    }
                case 65:
                    {
                        return WeightStatus;
                    }
                case 66:
                    {
                        return RealWeight;
                    }
                case 67:
                    {
                        return WeightTime;
                    }
                case 68:
                    {
                        return WeightOperator;
                    }
                case 69:
                    {
                        return ExamineStatus;
                    }
                case 70:
                    {
                        return ExamineTime;
                    }
                case 71:
                    {
                        return ExamineOperator;
                    }
                case 72:
                    {
                        return AuditStatus;
                    }
                case 73:
                    {
                        return AuditTime;
                    }
                case 74:
                    {
                        return AuditOperator;
                    }
                case 75:
                    {
                        return HangUpReason;
                    }
                case 76:
                    {
                        return HangUpType;
                    }
                case 77:
                    {
                        return ExpressPrintCount;
                    }
                case 78:
                    {
                        return ExpressPrintTime;
                    }
                case 79:
                    {
                        return ExpressPrintOperator;
                    }
                case 80:
                    {
                        return PickingPrintCount;
                    }
                case 81:
                    {
                        return PickingPrintTime;
                    }
                case 82:
                    {
                        return PickingPrintOperator;
                    }
                case 83:
                    {
                        return ExpressCompanyID;
                    }
                case 84:
                    {
                        return ExpressArrivalStatus;
                    }
                case 85:
                    {
                        return ExpressAirReachStatus;
                    }
                case 86:
                    {
                        return ExpressType;
                    }
                case 87:
                    {
                        return ExpressCode;
                    }
                case 88:
                    {
                        return DeliverTime;
                    }
                case 89:
                    {
                        return DeliverOperator;
                    }
                case 90:
                    {
                        return DeliverStatus;
                    }
                case 91:
                    {
                        return DeliverFailedReason;
                    }
                case 92:
                    {
                        return StockStatus;
                    }
            }
            // Reached when AllFieldNameDict gives an index that has no case above. A name added to
            // the dictionary without a matching case therefore reads as null instead of failing.
            return null;
        }

        /// <summary>
        /// Writes value into the property named fieldName, converting it to that property's type; a
        /// null or unknown name is ignored without error. For every field a null or DBNull value is
        /// skipped, so the property keeps its current value. On a new object that leaves 0, null or
        /// DateTime.MinValue, but on a reused object the old value stays.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Because unknown names are ignored, DataReaderRead can pass every column of a result
            // set, including columns with no matching property, without filtering them first.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;

            // Conversion errors from Convert are not caught here: FormatException for bad text,
            // InvalidCastException for a type that cannot be converted, and OverflowException for
            // an out-of-range number. They reach the caller, and the property keeps its earlier
            // value.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    {
                        // Convert.ToInt64 accepts any numeric value or numeric string, so both an
                        // int 42 and the text "42" store 42L.
                        if (value != null && !(value is DBNull))
                            ID = Convert.ToInt64(value);
                        break;
                    }
                case 1:
                    {
                        if (value != null && !(value is DBNull))
                            BossID = Convert.ToInt64(value);
                        break;
                    }
                case 2:
                    {
                        if (value != null && !(value is DBNull))
                            StoreID = Convert.ToInt64(value);
                        break;
                    }
                case 3:
                    {
                        if (value != null && !(value is DBNull))
                            MallID = Convert.ToInt64(value);
                        break;
                    }
                case 4:
                    {
                        // String fields take value.ToString(), so a non-string value is stored as
                        // its text: a boxed int 7 becomes "7", and a DateTime becomes text in the
                        // current culture's format.
                        if (value != null && !(value is DBNull))
                            OriginalTradeID = value.ToString();
                        break;
                    }
                case 5:
                    {
                        if (value != null && !(value is DBNull))
                            InternalSource = value.ToString();
                        break;
                    }
                case 6:
                    {
                        if (value != null && !(value is DBNull))
                            TradeType = value.ToString();
                        break;
                    }
                case 7:
                    {
                        // Int32 fields use Convert.ToInt32. A long 5 gives 5, a double 4.5 gives 4
                        // by rounding half to even, and a long above Int32.MaxValue throws
                        // OverflowException.
                        if (value != null && !(value is DBNull))
                            TradeStatus = Convert.ToInt32(value);
                        break;
                    }
                case 8:
                    {
                        if (value != null && !(value is DBNull))
                            RefundStatus = Convert.ToInt32(value);
                        break;
                    }
                case 9:
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged and parses
                        // strings with the current culture. A numeric value such as an int throws
                        // InvalidCastException.
                        if (value != null && !(value is DBNull))
                            GetTime = Convert.ToDateTime(value);
                        break;
                    }
                case 10:
                    {
                        if (value != null && !(value is DBNull))
                            CreateTime = Convert.ToDateTime(value);
                        break;
                    }
                case 11:
                    {
                        if (value != null && !(value is DBNull))
                            ModifyTime = Convert.ToDateTime(value);
                        break;
                    }
                case 12:
                    {
                        if (value != null && !(value is DBNull))
                            ConsignTime = Convert.ToDateTime(value);
                        break;
                    }
                case 13:
                    {
                        if (value != null && !(value is DBNull))
                            SignTime = Convert.ToDateTime(value);
                        break;
                    }
                case 14:
                    {
                        if (value != null && !(value is DBNull))
                            PayTime = Convert.ToDateTime(value);
                        break;
                    }
                case 15:
                    {
                        if (value != null && !(value is DBNull))
                            FinishTime = Convert.ToDateTime(value);
                        break;
                    }
                case 16:
                    {
                        if (value != null && !(value is DBNull))
                            SnapshotURL = value.ToString();
                        break;
                    }
                case 17:
                    {
                        // A bool column becomes 1 or 0 here, because the field is an Int32 flag
                        // and not a bool.
                        if (value != null && !(value is DBNull))
                            IsBuyerComment = Convert.ToInt32(value);
                        break;
                    }
                case 18:
                    {
                        if (value != null && !(value is DBNull))
                            IsSellerComment = Convert.ToInt32(value);
                        break;
                    }
                case 19:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerEmail = value.ToString();
                        break;
                    }
                case 20:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerMessage = value.ToString();
                        break;
                    }
                case 21:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerNickname = value.ToString();
                        break;
                    }
                case 22:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerName = value.ToString();
                        break;
                    }
                case 23:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerPhoneNumber = value.ToString();
                        break;
                    }
                case 24:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerMobile = value.ToString();
                        break;
                    }
                case 25:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerCountry = value.ToString();
                        break;
                    }
                case 26:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerProvince = value.ToString();
                        break;
                    }
                case 27:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerCity = value.ToString();
                        break;
                    }
                case 28:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerArea = value.ToString();
                        break;
                    }
                case 29:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerStreet = value.ToString();
                        break;
                    }
                case 30:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerAddress = value.ToString();
                        break;
                    }
                case 31:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerZipCode = value.ToString();
                        break;
                    }
                case 32:
                    {
                        if (value != null && !(value is DBNull))
                            AddressMD5 = value.ToString();
                        break;
                    }
                case 33:
                    {
                        if (value != null && !(value is DBNull))
                            RegionID = value.ToString();
                        break;
                    }
                case 34:
                    {
                        if (value != null && !(value is DBNull))
                            Weight = Convert.ToDouble(value);
                        break;
                    }
                case 35:
                    {
                        if (value != null && !(value is DBNull))
                            Size = value.ToString();
                        break;
                    }
                case 36:
                    {
                        if (value != null && !(value is DBNull))
                            SellerMemo = value.ToString();
                        break;
                    }
                case 37:
                    {
                        if (value != null && !(value is DBNull))
                            SellerMemoFlag = Convert.ToInt32(value);
                        break;
                    }
                case 38:
                    {
                        if (value != null && !(value is DBNull))
                            InvoiceTitleType = Convert.ToInt32(value);
                        break;
                    }
                case 39:
                    {
                        if (value != null && !(value is DBNull))
                            InvoiceTitle = value.ToString();
                        break;
                    }
                case 40:
                    {
                        if (value != null && !(value is DBNull))
                            InvoiceType = Convert.ToInt32(value);
                        break;
                    }
                case 41:
                    {
                        if (value != null && !(value is DBNull))
                            InvoiceContent = value.ToString();
                        break;
                    }
                case 42:
                    {
                        // A decimal amount such as 19.99 is rounded to 20 by Convert.ToInt32, so
                        // the fractional part of a money column is not kept.
                        if (value != null && !(value is DBNull))
                            TotalFee = Convert.ToInt32(value);
                        break;
                    }
                case 43:
                    {
                        if (value != null && !(value is DBNull))
                            Postage = Convert.ToInt32(value);
                        break;
                    }
                case 44:
                    {
                        if (value != null && !(value is DBNull))
                            HasShipInsurance = Convert.ToInt32(value);
                        break;
                    }
                case 45:
                    {
                        if (value != null && !(value is DBNull))
                            ShipCharge = Convert.ToInt32(value);
                        break;
                    }
                case 46:
                    {
                        if (value != null && !(value is DBNull))
                            ShipInsuranceType = value.ToString();
                        break;
                    }
                case 47:
                    {
                        if (value != null && !(value is DBNull))
                            ShipPayNumber = value.ToString();
                        break;
                    }
                case 48:
                    {
                        if (value != null && !(value is DBNull))
                            AutoDiscountFee = Convert.ToInt32(value);
                        break;
                    }
                case 49:
                    {
                        if (value != null && !(value is DBNull))
                            SellerAdjustFee = Convert.ToInt32(value);
                        break;
                    }
                case 50:
                    {
                        if (value != null && !(value is DBNull))
                            UseIntegral = Convert.ToInt32(value);
                        break;
                    }
                case 51:
                    {
                        if (value != null && !(value is DBNull))
                            BuyerPayAccount = value.ToString();
                        break;
                    }
                case 52:
                    {
                        if (value != null && !(value is DBNull))
                            SellerPayAccount = value.ToString();
                        break;
                    }
                case 53:
                    {
                        if (value != null && !(value is DBNull))
                            PayNumber = value.ToString();
                        break;
                    }
                case 54:
                    {
                        if (value != null && !(value is DBNull))
                            ActualPayment = Convert.ToInt32(value);
                        break;
                    }
                case 55:
                    {
                        if (value != null && !(value is DBNull))
                            CreditCardPayment = Convert.ToInt32(value);
                        break;
                    }
                case 56:
                    {
                        if (value != null && !(value is DBNull))
                            GetIntegral = Convert.ToInt32(value);
                        break;
                    }
                case 57:
                    {
                        if (value != null && !(value is DBNull))
                            Commission = Convert.ToInt32(value);
                        break;
                    }
                case 58:
                    {
                        if (value != null && !(value is DBNull))
                            Refund = Convert.ToInt32(value);
                        break;
                    }
                case 59:
                    {
                        if (value != null && !(value is DBNull))
                            CurrentRecvFee = Convert.ToInt32(value);
                        break;
                    }
                case 60:
                    {
                        if (value != null && !(value is DBNull))
                            UsedIntegral = Convert.ToInt32(value);
                        break;
                    }
                case 61:
                    {
                        if (value != null && !(value is DBNull))
                            LastOperateTime = Convert.ToDateTime(value);
                        break;
                    }
                case 62:
                    {
                        if (value != null && !(value is DBNull))
                            IsDelete = Convert.ToInt32(value);
                        break;
                    }
                case 63:
                    {
                        // From case 63 on, GetTableName places the fields under
                        // TradeOperationInfo, but the conversion works the same way for both
                        // groups.
                        if (value != null && !(value is DBNull))
                            DeciliterStatus = Convert.ToInt32(value);
                        break;
                    }
                case 64:
                    {
                        if (value != null && !(value is DBNull))
                            FutherTradeID = Convert.ToInt64(value);
                        break;
                    }
                case 65:
                    {
                        if (value != null && !(value is DBNull))
                            WeightStatus = Convert.ToInt32(value);
                        break;
                    }
                case 66:
                    {
                        if (value != null && !(value is DBNull))
                            RealWeight = Convert.ToDouble(value);
                        break;
                    }
                case 67:
                    {
                        if (value != null && !(value is DBNull))
                            WeightTime = Convert.ToDateTime(value);
                        break;
                    }
                case 68:
                    {
                        if (value != null && !(value is DBNull))
                            WeightOperator = Convert.ToInt64(value);
                        break;
                    }
                case 69:
                    {
                        if (value != null && !(value is DBNull))
                            ExamineStatus = Convert.ToInt32(value);
                        break;
                    }
                case 70:
                    {
                        if (value != null && !(value is DBNull))
                            ExamineTime = Convert.ToDateTime(value);
                        break;
                    }
                case 71:
                    {
                        if (value != null && !(value is DBNull))
                            ExamineOperator = Convert.ToInt64(value);
                        break;
                    }
                case 72:
                    {
                        if (value != null && !(value is DBNull))
                            AuditStatus = Convert.ToInt32(value);
                        break;
                    }
                case 73:
                    {
                        if (value != null && !(value is DBNull))
                            AuditTime = Convert.ToDateTime(value);
                        break;
                    }
                case 74:
                    {
                        if (value != null && !(value is DBNull))
                            AuditOperator = Convert.ToInt64(value);
                        break;
                    }
                case 75:
                    {
                        if (value != null && !(value is DBNull))
                            HangUpReason = value.ToString();
                        break;
                    }
                case 76:
                    {
                        if (value != null && !(value is DBNull))
                            HangUpType = Convert.ToInt32(value);
                        break;
                    }
                case 77:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressPrintCount = Convert.ToInt32(value);
                        break;
                    }
                case 78:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressPrintTime = Convert.ToDateTime(value);
                        break;
                    }
                case 79:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressPrintOperator = Convert.ToInt64(value);
                        break;
                    }
                case 80:
                    {
                        if (value != null && !(value is DBNull))
                            PickingPrintCount = Convert.ToInt32(value);
                        break;
                    }
                case 81:
                    {
                        if (value != null && !(value is DBNull))
                            PickingPrintTime = Convert.ToDateTime(value);
                        break;
                    }
                case 82:
                    {
                        if (value != null && !(value is DBNull))
                            PickingPrintOperator = Convert.ToInt64(value);
                        break;
                    }
                case 83:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressCompanyID = Convert.ToInt64(value);
                        break;
                    }
                case 84:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressArrivalStatus = Convert.ToInt32(value);
                        break;
                    }
                case 85:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressAirReachStatus = Convert.ToInt32(value);
                        break;
                    }
                case 86:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressType = Convert.ToInt32(value);
                        break;
                    }
                case 87:
                    {
                        if (value != null && !(value is DBNull))
                            ExpressCode = value.ToString();
                        break;
                    }
                case 88:
                    {
                        if (value != null && !(value is DBNull))
                            DeliverTime = Convert.ToDateTime(value);
                        break;
                    }
                case 89:
                    {
                        if (value != null && !(value is DBNull))
                            DeliverOperator = Convert.ToInt64(value);
                        break;
                    }
                case 90:
                    {
                        if (value != null && !(value is DBNull))
                            DeliverStatus = Convert.ToInt32(value);
                        break;
                    }
                case 91:
                    {
                        if (value != null && !(value is DBNull))
                            DeliverFailedReason = value.ToString();
                        break;
                    }
                case 92:
                    {
                        // This is the last case. A field added after it needs both a new index in
                        // AllFieldNameDict and a case here; without the case, the switch matches
                        // nothing and the value is dropped with no error.
                        if (value != null && !(value is DBNull))
                            StockStatus = Convert.ToInt32(value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns a new List on every call, built from AllFieldNameDict's keys, so callers can
        /// change it without affecting the dictionary. It holds the 93 stored names and none of the
        /// helper properties.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // ToList copies the keys in the dictionary's enumeration order. The Dictionary type
            // does not promise that this order matches the 0–92 index order.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        #endregion
        #region 读取器扩展方法

        /// <summary>
        /// DataReader的扩展方法
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public static void DataReaderRead(TradeFullInfo obj, IDataReader reader, string fieldName, int index)
        {
            // Reads the column at index from the reader's current row as an object (DBNull for SQL
            // NULL) and passes it to SetFieldValue under fieldName. The reader must already be on
            // a row, that is, Read must have returned true.
            object val = reader.GetValue(index);

            // The name and index are passed separately, so the caller decides which column feeds
            // which property. If the name is not in AllFieldNameDict, the value is read and then
            // nothing is set.
            obj.SetFieldValue(fieldName, val);
        }

        /// <summary>
        /// DataReader的扩展方法
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // The instance form calls the static method with this, so both paths use the same
            // conversion in SetFieldValue.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Fills this object from every column of the reader's current row, matching each column
        /// name exactly to a property name. Columns with no match are skipped, and properties with
        /// no column keep their values.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // FieldCount is checked on each pass, so a query that returns only, for example, ID
            // and TradeStatus sets just those two properties.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // Each column's own name is passed, so columns are matched by name, not by
                // position, and the column order in the query does not matter.
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Reads all remaining rows into new TradeFullInfo objects, one per row, matching columns
        /// by name as DataReaderRead does. It returns an empty list when no rows remain, and it
        /// does not close the reader.
        /// </summary>
        public static List<TradeFullInfo> DataReaderParser(IDataReader reader)
        {
            List<TradeFullInfo> list = new List<TradeFullInfo>();

            // Each Read moves to the next row. A conversion exception in any column ends the loop
            // and is passed on, so the partly built list is never returned.
            while (reader.Read())
            {
                // A new object for each row stops one row's values from carrying into the next.
                // This matters because SetFieldValue skips NULL columns instead of clearing them.
                TradeFullInfo obj = new TradeFullInfo();

                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Does the same column-by-column mapping as the instance
                    // DataReaderRead(reader), written out here with the static overload.
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }

                list.Add(obj);
            }

            return list;
        }

        #endregion
        #region 支持动态Linq

        /// <summary>
        /// Holds the dictionary most recently returned by GetFieldNameValueDict. It is null until
        /// the first call and is replaced, not reused, on each later call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Builds a name-to-value dictionary of the 93 stored properties, with value types boxed,
        /// saves it in FieldNameValueDict and returns it. The previous dictionary is cleared before
        /// the new one is built, so a caller still holding the result of an earlier call finds it
        /// empty after the next call.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clear acts on the dictionary returned last time, not on the new one, so it only
            // affects references that earlier callers kept.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();

            TradeFullInfo obj = this;
            // A new dictionary is made each time, so its values are a snapshot. Later property
            // changes do not show up in it until this method is called again.
            var dict = new Dictionary<string, object>();

            // Dictionary.Add throws ArgumentException on a duplicate key, so each name can appear
            // only once in this list. Helper properties such as IsCheck and itemList are not
            // included.
            dict.Add("ID", ID);
            dict.Add("BossID", BossID);
            dict.Add("StoreID", StoreID);
            dict.Add("MallID", MallID);
            dict.Add("OriginalTradeID", OriginalTradeID);
            dict.Add("InternalSource", InternalSource);
            dict.Add("TradeType", TradeType);
            dict.Add("TradeStatus", TradeStatus);
            dict.Add("RefundStatus", RefundStatus);
            dict.Add("GetTime", GetTime);
            dict.Add("CreateTime", CreateTime);
            dict.Add("ModifyTime", ModifyTime);
            dict.Add("ConsignTime", ConsignTime);
            dict.Add("SignTime", SignTime);
            dict.Add("PayTime", PayTime);
            dict.Add("FinishTime", FinishTime);
            dict.Add("SnapshotURL", SnapshotURL);
            dict.Add("IsBuyerComment", IsBuyerComment);
            dict.Add("IsSellerComment", IsSellerComment);
            dict.Add("BuyerEmail", BuyerEmail);
            dict.Add("BuyerMessage", BuyerMessage);
            dict.Add("BuyerNickname", BuyerNickname);
            dict.Add("BuyerName", BuyerName);
            dict.Add("BuyerPhoneNumber", BuyerPhoneNumber);
            dict.Add("BuyerMobile", BuyerMobile);
            dict.Add("BuyerCountry", BuyerCountry);
            dict.Add("BuyerProvince", BuyerProvince);
            dict.Add("BuyerCity", BuyerCity);
            dict.Add("BuyerArea", BuyerArea);
            dict.Add("BuyerStreet", BuyerStreet);
            dict.Add("BuyerAddress", BuyerAddress);
            dict.Add("BuyerZipCode", BuyerZipCode);
            dict.Add("AddressMD5", AddressMD5);
            dict.Add("RegionID", RegionID);
            dict.Add("Weight", Weight);
            dict.Add("Size", Size);
            dict.Add("SellerMemo", SellerMemo);
            dict.Add("SellerMemoFlag", SellerMemoFlag);
            dict.Add("InvoiceTitleType", InvoiceTitleType);
            dict.Add("InvoiceTitle", InvoiceTitle);
            dict.Add("InvoiceType", InvoiceType);
            dict.Add("InvoiceContent", InvoiceContent);
            dict.Add("TotalFee", TotalFee);
            dict.Add("Postage", Postage);
            dict.Add("HasShipInsurance", HasShipInsurance);
            dict.Add("ShipCharge", ShipCharge);
            dict.Add("ShipInsuranceType", ShipInsuranceType);
            dict.Add("ShipPayNumber", ShipPayNumber);
            dict.Add("AutoDiscountFee", AutoDiscountFee);
            dict.Add("SellerAdjustFee", SellerAdjustFee);
            dict.Add("UseIntegral", UseIntegral);
            dict.Add("BuyerPayAccount", BuyerPayAccount);
            dict.Add("SellerPayAccount", SellerPayAccount);
            dict.Add("PayNumber", PayNumber);
            dict.Add("ActualPayment", ActualPayment);
            dict.Add("CreditCardPayment", CreditCardPayment);
            dict.Add("GetIntegral", GetIntegral);
            dict.Add("Commission", Commission);
            dict.Add("Refund", Refund);
            dict.Add("CurrentRecvFee", CurrentRecvFee);
            dict.Add("UsedIntegral", UsedIntegral);
            dict.Add("LastOperateTime", LastOperateTime);
            dict.Add("IsDelete", IsDelete);
            dict.Add("DeciliterStatus", DeciliterStatus);
            dict.Add("FutherTradeID", FutherTradeID);
            dict.Add("WeightStatus", WeightStatus);
            dict.Add("RealWeight", RealWeight);
            dict.Add("WeightTime", WeightTime);
            dict.Add("WeightOperator", WeightOperator);
            dict.Add("ExamineStatus", ExamineStatus);
            dict.Add("ExamineTime", ExamineTime);
            dict.Add("ExamineOperator", ExamineOperator);
            dict.Add("AuditStatus", AuditStatus);
            dict.Add("AuditTime", AuditTime);
            dict.Add("AuditOperator", AuditOperator);
            dict.Add("HangUpReason", HangUpReason);
            dict.Add("HangUpType", HangUpType);
            dict.Add("ExpressPrintCount", ExpressPrintCount);
            dict.Add("ExpressPrintTime", ExpressPrintTime);
            dict.Add("ExpressPrintOperator", ExpressPrintOperator);
            dict.Add("PickingPrintCount", PickingPrintCount);
            dict.Add("PickingPrintTime", PickingPrintTime);
            dict.Add("PickingPrintOperator", PickingPrintOperator);
            dict.Add("ExpressCompanyID", ExpressCompanyID);
            dict.Add("ExpressArrivalStatus", ExpressArrivalStatus);
            dict.Add("ExpressAirReachStatus", ExpressAirReachStatus);
            dict.Add("ExpressType", ExpressType);
            dict.Add("ExpressCode", ExpressCode);
            dict.Add("DeliverTime", DeliverTime);
            dict.Add("DeliverOperator", DeliverOperator);
            dict.Add("DeliverStatus", DeliverStatus);
            dict.Add("DeliverFailedReason", DeliverFailedReason);
            dict.Add("StockStatus", StockStatus);
            // Storing it through obj, which is this same object, is what the next call's Clear
            // will empty.
            obj.FieldNameValueDict = dict;

            return obj.FieldNameValueDict;
        }

        #endregion
        #region 其他ToString
        /// <summary>
        /// 对象的String形式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces a single line of the form [ID:1,BossID:2,...,StockStatus:0] covering the 93
            // stored properties in AllFieldNameDict order. itemList and the helper flags are not
            // included.
            StringBuilder builder = new StringBuilder();

            builder.Append("[");

            builder.Append("ID");
            builder.Append(":");
            // ID goes through StringBuilder's long overload and appears as plain digits with no
            // group separators, for example 1001.
            builder.Append(ID);
            builder.Append(",");

            builder.Append("BossID");
            builder.Append(":");
            builder.Append(BossID);
            builder.Append(",");

            builder.Append("StoreID");
            builder.Append(":");
            builder.Append(StoreID);
            builder.Append(",");

            builder.Append("MallID");
            builder.Append(":");
            builder.Append(MallID);
            builder.Append(",");

            builder.Append("OriginalTradeID");
            builder.Append(":");
            // A null string property appends nothing, so an unset OriginalTradeID shows as
            // "OriginalTradeID:," with an empty value. The output cannot tell null apart from an
            // empty string.
            builder.Append(OriginalTradeID);
            builder.Append(",");

            builder.Append("InternalSource");
            builder.Append(":");
            builder.Append(InternalSource);
            builder.Append(",");

            builder.Append("TradeType");
            builder.Append(":");
            builder.Append(TradeType);
            builder.Append(",");

            builder.Append("TradeStatus");
            builder.Append(":");
            builder.Append(TradeStatus);
            builder.Append(",");

            builder.Append("RefundStatus");
            builder.Append(":");
            builder.Append(RefundStatus);
            builder.Append(",");

            builder.Append("GetTime");
            builder.Append(":");
            // A DateTime that was never set prints as DateTime.MinValue in the current culture's
            // format, not as an empty value.
            builder.Append(GetTime);
            builder.Append(",");

            builder.Append("CreateTime");
            builder.Append(":");
            builder.Append(CreateTime);
            builder.Append(",");

            builder.Append("ModifyTime");
            builder.Append(":");
            builder.Append(ModifyTime);
            builder.Append(",");

            builder.Append("ConsignTime");
            builder.Append(":");
            builder.Append(ConsignTime);
            builder.Append(",");

            builder.Append("SignTime");
            builder.Append(":");
            builder.Append(SignTime);
            builder.Append(",");

            builder.Append("PayTime");
            builder.Append(":");
            builder.Append(PayTime);
            builder.Append(",");

            builder.Append("FinishTime");
            builder.Append(":");
            builder.Append(FinishTime);
            builder.Append(",");

            builder.Append("SnapshotURL");
            builder.Append(":");
            builder.Append(SnapshotURL);
            builder.Append(",");

            builder.Append("IsBuyerComment");
            builder.Append(":");
            builder.Append(IsBuyerComment);
            builder.Append(",");

            builder.Append("IsSellerComment");
            builder.Append(":");
            builder.Append(IsSellerComment);
            builder.Append(",");

            builder.Append("BuyerEmail");
            builder.Append(":");
            builder.Append(BuyerEmail);
            builder.Append(",");

            builder.Append("BuyerMessage");
            builder.Append(":");
            // Values are not escaped, so text that contains commas, colons or brackets appears as
            // it is. No method here parses this format back into an object.
            builder.Append(BuyerMessage);
            builder.Append(",");

            builder.Append("BuyerNickname");
            builder.Append(":");
            builder.Append(BuyerNickname);
            builder.Append(",");

            builder.Append("BuyerName");
            builder.Append(":");
            builder.Append(BuyerName);
            builder.Append(",");

            builder.Append("BuyerPhoneNumber");
            builder.Append(":");
            builder.Append(BuyerPhoneNumber);
            builder.Append(",");

            builder.Append("BuyerMobile");
            builder.Append(":");
            builder.Append(BuyerMobile);
            builder.Append(",");

            builder.Append("BuyerCountry");
            builder.Append(":");
            builder.Append(BuyerCountry);
            builder.Append(",");

            builder.Append("BuyerProvince");
            builder.Append(":");
            builder.Append(BuyerProvince);
            builder.Append(",");

            builder.Append("BuyerCity");
            builder.Append(":");
            builder.Append(BuyerCity);
            builder.Append(",");

            builder.Append("BuyerArea");
            builder.Append(":");
            builder.Append(BuyerArea);
            builder.Append(",");

            builder.Append("BuyerStreet");
            builder.Append(":");
            builder.Append(BuyerStreet);
            builder.Append(",");

            builder.Append("BuyerAddress");
            builder.Append(":");
            builder.Append(BuyerAddress);
            builder.Append(",");

            builder.Append("BuyerZipCode");
            builder.Append(":");
            builder.Append(BuyerZipCode);
            builder.Append(",");

            builder.Append("AddressMD5");
            builder.Append(":");
            builder.Append(AddressMD5);
            builder.Append(",");

            builder.Append("RegionID");
            builder.Append(":");
            builder.Append(RegionID);
            builder.Append(",");

            builder.Append("Weight");
            builder.Append(":");
            // A double is formatted with the current culture, so Weight 1.5 prints as 1,5 under a
            // culture that uses a comma as the decimal separator.
            builder.Append(Weight);
            builder.Append(",");

            builder.Append("Size");
            builder.Append(":");
            builder.Append(Size);
            builder.Append(",");

            builder.Append("SellerMemo");
            builder.Append(":");
            builder.Append(SellerMemo);
            builder.Append(",");

            builder.Append("SellerMemoFlag");
            builder.Append(":");
            builder.Append(SellerMemoFlag);
            builder.Append(",");

            builder.Append("InvoiceTitleType");
            builder.Append(":");
            builder.Append(InvoiceTitleType);
            builder.Append(",");

            builder.Append("InvoiceTitle");
            builder.Append(":");
            builder.Append(InvoiceTitle);
            builder.Append(",");

            builder.Append("InvoiceType");
            builder.Append(":");
            builder.Append(InvoiceType);
            builder.Append(",");

            builder.Append("InvoiceContent");
            builder.Append(":");
            builder.Append(InvoiceContent);
            builder.Append(",");

            builder.Append("TotalFee");
            builder.Append(":");
            builder.Append(TotalFee);
            builder.Append(",");

            builder.Append("Postage");
            builder.Append(":");
            builder.Append(Postage);
            builder.Append(",");

            builder.Append("HasShipInsurance");
            builder.Append(":");
            builder.Append(HasShipInsurance);
            builder.Append(",");

            builder.Append("ShipCharge");
            builder.Append(":");
            builder.Append(ShipCharge);
            builder.Append(",");

            builder.Append("ShipInsuranceType");
            builder.Append(":");
            builder.Append(ShipInsuranceType);
            builder.Append(",");

            builder.Append("ShipPayNumber");
            builder.Append(":");
            builder.Append(ShipPayNumber);
            builder.Append(",");

            builder.Append("AutoDiscountFee");
            builder.Append(":");
            builder.Append(AutoDiscountFee);
            builder.Append(",");

            builder.Append("SellerAdjustFee");
            builder.Append(":");
            builder.Append(SellerAdjustFee);
            builder.Append(",");

            builder.Append("UseIntegral");
            builder.Append(":");
            builder.Append(UseIntegral);
            builder.Append(",");

            builder.Append("BuyerPayAccount");
            builder.Append(":");
            builder.Append(BuyerPayAccount);
            builder.Append(",");

            builder.Append("SellerPayAccount");
            builder.Append(":");
            builder.Append(SellerPayAccount);
            builder.Append(",");

            builder.Append("PayNumber");
            builder.Append(":");
            builder.Append(PayNumber);
            builder.Append(",");

            builder.Append("ActualPayment");
            builder.Append(":");
            builder.Append(ActualPayment);
            builder.Append(",");

            builder.Append("CreditCardPayment");
            builder.Append(":");
            builder.Append(CreditCardPayment);
            builder.Append(",");

            builder.Append("GetIntegral");
            builder.Append(":");
            builder.Append(GetIntegral);
            builder.Append(",");

            builder.Append("Commission");
            builder.Append(":");
            builder.Append(Commission);
            builder.Append(",");

            builder.Append("Refund");
            builder.Append(":");
            builder.Append(Refund);
            builder.Append(",");

            builder.Append("CurrentRecvFee");
            builder.Append(":");
            builder.Append(CurrentRecvFee);
            builder.Append(",");

            builder.Append("UsedIntegral");
            builder.Append(":");
            builder.Append(UsedIntegral);
            builder.Append(",");

            builder.Append("LastOperateTime");
            builder.Append(":");
            builder.Append(LastOperateTime);
            builder.Append(",");

            builder.Append("IsDelete");
            builder.Append(":");
            builder.Append(IsDelete);
            builder.Append(",");

            builder.Append("DeciliterStatus");
            builder.Append(":");
            builder.Append(DeciliterStatus);
            builder.Append(",");

            builder.Append("FutherTradeID");
            builder.Append(":");
            builder.Append(FutherTradeID);
            builder.Append(",");

            builder.Append("WeightStatus");
            builder.Append(":");
            builder.Append(WeightStatus);
            builder.Append(",");

            builder.Append("RealWeight");
            builder.Append(":");
            builder.Append(RealWeight);
            builder.Append(",");

            builder.Append("WeightTime");
            builder.Append(":");
            builder.Append(WeightTime);
            builder.Append(",");

            builder.Append("WeightOperator");
            builder.Append(":");
            builder.Append(WeightOperator);
            builder.Append(",");

            builder.Append("ExamineStatus");
            builder.Append(":");
            builder.Append(ExamineStatus);
            builder.Append(",");

            builder.Append("ExamineTime");
            builder.Append(":");
            builder.Append(ExamineTime);
            builder.Append(",");

            builder.Append("ExamineOperator");
            builder.Append(":");
            builder.Append(ExamineOperator);
            builder.Append(",");

            builder.Append("AuditStatus");
            builder.Append(":");
            builder.Append(AuditStatus);
            builder.Append(",");

            builder.Append("AuditTime");
            builder.Append(":");
            builder.Append(AuditTime);
            builder.Append(",");

            builder.Append("AuditOperator");
            builder.Append(":");
            builder.Append(AuditOperator);
            builder.Append(",");

            builder.Append("HangUpReason");
            builder.Append(":");
            builder.Append(HangUpReason);
            builder.Append(",");

            builder.Append("HangUpType");
            builder.Append(":");
            builder.Append(HangUpType);
            builder.Append(",");

            builder.Append("ExpressPrintCount");
            builder.Append(":");
            builder.Append(ExpressPrintCount);
            builder.Append(",");

            builder.Append("ExpressPrintTime");
            builder.Append(":");
            builder.Append(ExpressPrintTime);
            builder.Append(",");

            builder.Append("ExpressPrintOperator");
            builder.Append(":");
            builder.Append(ExpressPrintOperator);
            builder.Append(",");

            builder.Append("PickingPrintCount");
            builder.Append(":");
            builder.Append(PickingPrintCount);
            builder.Append(",");

            builder.Append("PickingPrintTime");
            builder.Append(":");
            builder.Append(PickingPrintTime);
            builder.Append(",");

            builder.Append("PickingPrintOperator");
            builder.Append(":");
            builder.Append(PickingPrintOperator);
            builder.Append(",");

            builder.Append("ExpressCompanyID");
            builder.Append(":");
            builder.Append(ExpressCompanyID);
            builder.Append(",");

            builder.Append("ExpressArrivalStatus");
            builder.Append(":");
            builder.Append(ExpressArrivalStatus);
            builder.Append(",");

            builder.Append("ExpressAirReachStatus");
            builder.Append(":");
            builder.Append(ExpressAirReachStatus);
            builder.Append(",");

            builder.Append("ExpressType");
            builder.Append(":");
            builder.Append(ExpressType);
            builder.Append(",");

            builder.Append("ExpressCode");
            builder.Append(":");
            builder.Append(ExpressCode);
            builder.Append(",");

            builder.Append("DeliverTime");
            builder.Append(":");
            builder.Append(DeliverTime);
            builder.Append(",");

            builder.Append("DeliverOperator");
            builder.Append(":");
            builder.Append(DeliverOperator);
            builder.Append(",");

            builder.Append("DeliverStatus");
            builder.Append(":");
            builder.Append(DeliverStatus);
            builder.Append(",");

            builder.Append("DeliverFailedReason");
            builder.Append(":");
            builder.Append(DeliverFailedReason);
            builder.Append(",");

            builder.Append("StockStatus");
            builder.Append(":");
            // No comma follows this last pair. A field added after StockStatus needs a comma
            // appended here before its own name and value.
            builder.Append(StockStatus);


            // The closing bracket matches the opening one, giving output such as
            // [ID:5,...,StockStatus:1].
            builder.Append("]");

            return builder.ToString();
        }
        #endregion

    }
}
