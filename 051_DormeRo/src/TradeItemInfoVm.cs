/*
 * Holds one trade line item as a bindable object. Thirty-four private fields each back a public
 * property, and each setter stores its value and then raises PropertyChanged with that property's
 * name. Two implicit conversions move data between this class and the TradeItemInfo model from
 * PriteLio.DbModel; each builds a fresh object, copies every property one by one and returns null
 * for null input. Clone builds a separate copy, while CopyFrom overwrites the current instance in
 * place so its existing subscribers are notified. The four copy routines list the same properties
 * in the same order, so a new field must be added to all four.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    /// <summary> 
    /// TradeItemInfo 
    /// </summary> 

    public class TradeItemInfoVm : INotifyPropertyChanged, ICloneable
    {
        #region Members

        /// <summary>
        /// Backing store for the properties below. In this class each field is written only by its
        /// matching setter, which is what makes a PropertyChanged notification follow every change.
        /// Fields start at their type defaults until a setter or copy routine assigns them: zero
        /// for numbers, null for strings and DateTime.MinValue for the two time fields.
        /// </summary>
        private long _TradeID;
        private string _OrigSubTradeID;
        private int _TradeStatus;
        private int _StockStatus;
        private long _CommodityID;
        private long _SKUID;
        private int _Price;
        private int _Number;
        private int _DiscountFee;
        private int _ManualAdjustFee;
        private int _AmountPayFee;
        private int _RealPayFee;
        private DateTime _EndTime;
        private int _RefoundStatus;
        private string _RefundSN;
        private int _IsBuyerComment;
        private int _IsSellerComment;
        private string _CommodityTitle;
        private string _ShortName;
        private string _WarehouseName;
        private string _PositionName;
        private string _CommodityTaobaoCode;
        private string _CommodityOuterID;
        private string _SKUOuterID;
        private string _SKUTaobaoCode;
        private string _SKUSalePropList;
        private string _SKUBarcode;
        private double _CommodityWeight;
        private string _CommodityMainPicURL;
        private string _InputStr;
        private long _BossID;
        private long _ID;
        private DateTime _LastOperateTime;
        private int _IsDelete;

        #endregion

        #region Events
        /// <summary>
        /// Subscribers receive the property name string from each setter. The event stays null
        /// until someone subscribes, which is why every setter checks it before invoking, and Clone
        /// does not carry subscribers over to its copy.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region Properties

        /// <summary> 
        /// 主订单ID 
        /// </summary> 
        public long TradeID
        {
            get 
            { 
                return _TradeID; 
            }
            // Setters never compare the new value with the old one, so assigning an unchanged
            // value still raises PropertyChanged. The value is stored before the event fires, so
            // handlers that read TradeID inside the event already see the new number.
            set 
            { 
                _TradeID = value;
                if (PropertyChanged != null)
                {
                    // The name passed here is a literal string. If the property is renamed and
                    // this text is not, bindings keep listening for a name that is no longer
                    // raised.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TradeID"));
                }
            }
        }

        /// <summary> 
        /// 子订单ID 
        /// </summary> 
        public string OrigSubTradeID
        {
            get 
            { 
                return _OrigSubTradeID; 
            }
            set 
            { 
                // Unlike TradeID, this identifier is a string, so it may be null. Clone, CopyFrom
                // and both conversions all copy a null as null.
                _OrigSubTradeID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OrigSubTradeID"));
                }
            }
        }

        /// <summary> 
        /// 子订单状态 
        /// </summary> 
        public int TradeStatus
        {
            get 
            { 
                return _TradeStatus; 
            }
            set 
            { 
                // The status is a plain int. This class neither validates nor maps its values, so
                // any integer, including a negative one, is stored and reported exactly as given.
                _TradeStatus = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TradeStatus"));
                }
            }
        }

        /// <summary> 
        /// 出库状态 
        /// </summary> 
        public int StockStatus
        {
            get 
            { 
                return _StockStatus; 
            }
            set 
            { 
                // Independent of TradeStatus: changing one neither updates nor notifies the other.
                _StockStatus = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("StockStatus"));
                }
            }
        }

        /// <summary> 
        /// 商品ID 
        /// </summary> 
        public long CommodityID
        {
            get 
            { 
                return _CommodityID; 
            }
            set 
            { 
                _CommodityID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityID"));
                }
            }
        }

        /// <summary> 
        /// 规格ID 
        /// </summary> 
        public long SKUID
        {
            get 
            { 
                return _SKUID; 
            }
            set 
            { 
                // Stored separately from CommodityID, and no check in this class links the two
                // values.
                _SKUID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SKUID"));
                }
            }
        }

        /// <summary> 
        /// 商品单价 
        /// </summary> 
        public int Price
        {
            get 
            { 
                return _Price; 
            }
            set 
            { 
                // Price and the fee properties that follow are ints with no range checks. The
                // class does no arithmetic between them, so a total such as Price times Number is
                // left to callers, where a large product can exceed int range.
                _Price = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Price"));
                }
            }
        }

        /// <summary> 
        /// 总数量 
        /// </summary> 
        public int Number
        {
            get 
            { 
                return _Number; 
            }
            set 
            { 
                _Number = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Number"));
                }
            }
        }

        /// <summary> 
        /// 订单级折扣金额 
        /// </summary> 
        public int DiscountFee
        {
            get 
            { 
                return _DiscountFee; 
            }
            set 
            { 
                _DiscountFee = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DiscountFee"));
                }
            }
        }

        /// <summary> 
        /// 修正金额 
        /// </summary> 
        public int ManualAdjustFee
        {
            get 
            { 
                return _ManualAdjustFee; 
            }
            set 
            { 
                _ManualAdjustFee = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ManualAdjustFee"));
                }
            }
        }

        /// <summary> 
        /// 支付金额 
        /// </summary> 
        public int AmountPayFee
        {
            get 
            { 
                return _AmountPayFee; 
            }
            set 
            { 
                _AmountPayFee = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AmountPayFee"));
                }
            }
        }

        /// <summary> 
        /// 实际支付金额 
        /// </summary> 
        public int RealPayFee
        {
            get 
            { 
                return _RealPayFee; 
            }
            set 
            { 
                // Stored independently of AmountPayFee, DiscountFee and ManualAdjustFee. Nothing
                // here keeps the four amounts consistent, and changing one raises a notification
                // for that property only.
                _RealPayFee = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("RealPayFee"));
                }
            }
        }

        /// <summary> 
        /// 订单结束时间 
        /// </summary> 
        public DateTime EndTime
        {
            get 
            { 
                return _EndTime; 
            }
            set 
            { 
                // A new instance reports DateTime.MinValue here until a value is assigned. The
                // value is stored as given, Kind included, with no conversion to local or
                // universal time.
                _EndTime = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("EndTime"));
                }
            }
        }

        /// <summary> 
        /// 退款状态 
        /// </summary> 
        public int RefoundStatus
        {
            get 
            { 
                return _RefoundStatus; 
            }
            set 
            { 
                // The notification uses the name RefoundStatus, spelled exactly as the property
                // is, so bindings must use that same spelling.
                _RefoundStatus = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("RefoundStatus"));
                }
            }
        }

        /// <summary> 
        /// 退款唯一注码 
        /// </summary> 
        public string RefundSN
        {
            get 
            { 
                return _RefundSN; 
            }
            set 
            { 
                _RefundSN = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("RefundSN"));
                }
            }
        }

        /// <summary> 
        /// 买家是否已评价 
        /// </summary> 
        public int IsBuyerComment
        {
            get 
            { 
                return _IsBuyerComment; 
            }
            set 
            { 
                // This flag is an int rather than a bool, so values other than zero and one are
                // accepted and stored unchanged.
                _IsBuyerComment = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsBuyerComment"));
                }
            }
        }

        /// <summary> 
        /// 卖家是否已评价 
        /// </summary> 
        public int IsSellerComment
        {
            get 
            { 
                return _IsSellerComment; 
            }
            set 
            { 
                _IsSellerComment = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsSellerComment"));
                }
            }
        }

        /// <summary> 
        /// 商品标题 
        /// </summary> 
        public string CommodityTitle
        {
            get 
            { 
                return _CommodityTitle; 
            }
            set 
            { 
                _CommodityTitle = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityTitle"));
                }
            }
        }

        /// <summary> 
        /// 简称 
        /// </summary> 
        public string ShortName
        {
            get 
            { 
                return _ShortName; 
            }
            set 
            { 
                _ShortName = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ShortName"));
                }
            }
        }

        /// <summary> 
        /// 仓库名称 
        /// </summary> 
        public string WarehouseName
        {
            get 
            { 
                return _WarehouseName; 
            }
            set 
            { 
                // WarehouseName and PositionName are plain strings copied as given, and nothing in
                // this class ties them to any ID.
                _WarehouseName = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("WarehouseName"));
                }
            }
        }

        /// <summary> 
        /// 库位名称 
        /// </summary> 
        public string PositionName
        {
            get 
            { 
                return _PositionName; 
            }
            set 
            { 
                _PositionName = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PositionName"));
                }
            }
        }

        /// <summary> 
        /// 商家编码 
        /// </summary> 
        public string CommodityTaobaoCode
        {
            get 
            { 
                return _CommodityTaobaoCode; 
            }
            set 
            { 
                _CommodityTaobaoCode = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityTaobaoCode"));
                }
            }
        }

        /// <summary> 
        /// 外部编号 
        /// </summary> 
        public string CommodityOuterID
        {
            get 
            { 
                return _CommodityOuterID; 
            }
            set 
            { 
                // CommodityOuterID and SKUOuterID are separate fields with separate notifications,
                // and setting one never touches the other.
                _CommodityOuterID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityOuterID"));
                }
            }
        }

        /// <summary> 
        /// 外部编号 
        /// </summary> 
        public string SKUOuterID
        {
            get 
            { 
                return _SKUOuterID; 
            }
            set 
            { 
                _SKUOuterID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SKUOuterID"));
                }
            }
        }

        /// <summary> 
        /// 子订单编码 
        /// </summary> 
        public string SKUTaobaoCode
        {
            get 
            { 
                return _SKUTaobaoCode; 
            }
            set 
            { 
                _SKUTaobaoCode = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SKUTaobaoCode"));
                }
            }
        }

        /// <summary> 
        /// 宝贝规格属性组合 
        /// </summary> 
        public string SKUSalePropList
        {
            get 
            { 
                return _SKUSalePropList; 
            }
            set 
            { 
                // Held as a single string; the class does not parse or split its content.
                _SKUSalePropList = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SKUSalePropList"));
                }
            }
        }

        /// <summary> 
        /// 条形码 
        /// </summary> 
        public string SKUBarcode
        {
            get 
            { 
                return _SKUBarcode; 
            }
            set 
            { 
                _SKUBarcode = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SKUBarcode"));
                }
            }
        }

        /// <summary> 
        /// 商品重量 
        /// </summary> 
        public double CommodityWeight
        {
            get 
            { 
                return _CommodityWeight; 
            }
            set 
            { 
                // Stored as a double with no unit conversion or rounding. Clone and both
                // conversions copy the exact value.
                _CommodityWeight = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityWeight"));
                }
            }
        }

        /// <summary> 
        /// 商品图片 
        /// </summary> 
        public string CommodityMainPicURL
        {
            get 
            { 
                return _CommodityMainPicURL; 
            }
            set 
            { 
                // Stored as text only; the setter neither checks the format nor loads anything
                // from it.
                _CommodityMainPicURL = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CommodityMainPicURL"));
                }
            }
        }

        /// <summary> 
        /// 输入字符 
        /// </summary> 
        public string InputStr
        {
            get 
            { 
                return _InputStr; 
            }
            set 
            { 
                // Like the other strings, this accepts null or empty text unchanged, and the
                // setter does not trim or validate it.
                _InputStr = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("InputStr"));
                }
            }
        }

        /// <summary> 
        /// 老板ID 
        /// </summary> 
        public long BossID
        {
            get 
            { 
                return _BossID; 
            }
            set 
            { 
                _BossID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
                }
            }
        }

        /// <summary> 
        /// 编号 
        /// </summary> 
        public long ID
        {
            get 
            { 
                return _ID; 
            }
            set 
            { 
                // ID is separate from TradeID, and Clone and CopyFrom copy it too. A clone
                // therefore carries its source's ID, and code that uses ID as a key sees the two
                // objects as the same record until it is changed.
                _ID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
                }
            }
        }

        /// <summary> 
        /// 最后操作时间 
        /// </summary> 
        public DateTime LastOperateTime
        {
            get 
            { 
                return _LastOperateTime; 
            }
            set 
            { 
                // Not refreshed when other properties change. It changes only when it is assigned
                // directly or through one of the copy routines.
                _LastOperateTime = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
                }
            }
        }

        /// <summary> 
        /// 是否删除 
        /// </summary> 
        public int IsDelete
        {
            get 
            { 
                return _IsDelete; 
            }
            set 
            { 
                // Setting this only stores the value and raises the notification. Nothing in this
                // class removes or hides the item when the value changes.
                _IsDelete = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
                }
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// Builds a new instance and copies each property through its setter; the new object has no
        /// subscribers yet, so those setters raise no events. Every member is a value type or a
        /// string, and .NET strings are immutable, so assigning a property on either object later
        /// replaces that object's own value without affecting the other. The result is typed object
        /// because of the ICloneable contract, so callers cast it back to TradeItemInfoVm.
        /// </summary>
        public object Clone()
        {
            TradeItemInfoVm cloneItem = new TradeItemInfoVm();
            cloneItem.TradeID = this.TradeID;
            cloneItem.OrigSubTradeID = this.OrigSubTradeID;
            cloneItem.TradeStatus = this.TradeStatus;
            cloneItem.StockStatus = this.StockStatus;
            cloneItem.CommodityID = this.CommodityID;
            cloneItem.SKUID = this.SKUID;
            cloneItem.Price = this.Price;
            cloneItem.Number = this.Number;
            cloneItem.DiscountFee = this.DiscountFee;
            cloneItem.ManualAdjustFee = this.ManualAdjustFee;
            cloneItem.AmountPayFee = this.AmountPayFee;
            cloneItem.RealPayFee = this.RealPayFee;
            cloneItem.EndTime = this.EndTime;
            cloneItem.RefoundStatus = this.RefoundStatus;
            cloneItem.RefundSN = this.RefundSN;
            cloneItem.IsBuyerComment = this.IsBuyerComment;
            cloneItem.IsSellerComment = this.IsSellerComment;
            cloneItem.CommodityTitle = this.CommodityTitle;
            cloneItem.ShortName = this.ShortName;
            cloneItem.WarehouseName = this.WarehouseName;
            cloneItem.PositionName = this.PositionName;
            cloneItem.CommodityTaobaoCode = this.CommodityTaobaoCode;
            cloneItem.CommodityOuterID = this.CommodityOuterID;
            cloneItem.SKUOuterID = this.SKUOuterID;
            cloneItem.SKUTaobaoCode = this.SKUTaobaoCode;
            cloneItem.SKUSalePropList = this.SKUSalePropList;
            cloneItem.SKUBarcode = this.SKUBarcode;
            cloneItem.CommodityWeight = this.CommodityWeight;
            cloneItem.CommodityMainPicURL = this.CommodityMainPicURL;
            cloneItem.InputStr = this.InputStr;
            cloneItem.BossID = this.BossID;
            cloneItem.ID = this.ID;
            cloneItem.LastOperateTime = this.LastOperateTime;
            cloneItem.IsDelete = this.IsDelete;
            return cloneItem;
        }

        /// <summary>
        /// Lets a TradeItemInfo from the database model be used wherever a TradeItemInfoVm is
        /// expected, without a cast in source. Each conversion runs this method and yields a new
        /// view model, so converting the same model twice gives two distinct objects that do not
        /// see each other's edits.
        /// </summary>
        public static implicit operator TradeItemInfoVm(TradeItemInfo val)
        {
            // A null model converts to null rather than to an empty view model, so code that
            // receives the result still needs its own null check.
            if(val == null)
                return null;

            // A fresh instance with no subscribers, so the assignments below raise no
            // notifications.
            TradeItemInfoVm convertResult = new TradeItemInfoVm();
            convertResult.TradeID = val.TradeID; 
            convertResult.OrigSubTradeID = val.OrigSubTradeID; 
            convertResult.TradeStatus = val.TradeStatus; 
            convertResult.StockStatus = val.StockStatus; 
            convertResult.CommodityID = val.CommodityID; 
            convertResult.SKUID = val.SKUID; 
            convertResult.Price = val.Price; 
            convertResult.Number = val.Number; 
            convertResult.DiscountFee = val.DiscountFee; 
            convertResult.ManualAdjustFee = val.ManualAdjustFee; 
            convertResult.AmountPayFee = val.AmountPayFee; 
            convertResult.RealPayFee = val.RealPayFee; 
            convertResult.EndTime = val.EndTime; 
            convertResult.RefoundStatus = val.RefoundStatus; 
            convertResult.RefundSN = val.RefundSN; 
            convertResult.IsBuyerComment = val.IsBuyerComment; 
            convertResult.IsSellerComment = val.IsSellerComment; 
            convertResult.CommodityTitle = val.CommodityTitle; 
            convertResult.ShortName = val.ShortName; 
            convertResult.WarehouseName = val.WarehouseName; 
            convertResult.PositionName = val.PositionName; 
            convertResult.CommodityTaobaoCode = val.CommodityTaobaoCode; 
            convertResult.CommodityOuterID = val.CommodityOuterID; 
            convertResult.SKUOuterID = val.SKUOuterID; 
            convertResult.SKUTaobaoCode = val.SKUTaobaoCode; 
            convertResult.SKUSalePropList = val.SKUSalePropList; 
            convertResult.SKUBarcode = val.SKUBarcode; 
            convertResult.CommodityWeight = val.CommodityWeight; 
            convertResult.CommodityMainPicURL = val.CommodityMainPicURL; 
            convertResult.InputStr = val.InputStr; 
            convertResult.BossID = val.BossID; 
            convertResult.ID = val.ID; 
            convertResult.LastOperateTime = val.LastOperateTime; 
            convertResult.IsDelete = val.IsDelete; 
            return convertResult;
        }

        /// <summary>
        /// Reverse mapping for handing the view model back to the data model. For non-null input it
        /// allocates a new TradeItemInfo, so later edits to the returned model do not flow back
        /// into this view model, and PropertyChanged subscribers are not involved.
        /// </summary>
        public static implicit operator TradeItemInfo(TradeItemInfoVm val)
        {
            // A null view model converts to a null model, matching the opposite conversion.
            if(val == null)
                return null;

            // Properties are assigned in the same order as in the opposite conversion. A property
            // added to one mapping but not the other would be silently lost on a round trip
            // between the two types.
            TradeItemInfo convertResult = new TradeItemInfo();
            convertResult.TradeID = val.TradeID; 
            convertResult.OrigSubTradeID = val.OrigSubTradeID; 
            convertResult.TradeStatus = val.TradeStatus; 
            convertResult.StockStatus = val.StockStatus; 
            convertResult.CommodityID = val.CommodityID; 
            convertResult.SKUID = val.SKUID; 
            convertResult.Price = val.Price; 
            convertResult.Number = val.Number; 
            convertResult.DiscountFee = val.DiscountFee; 
            convertResult.ManualAdjustFee = val.ManualAdjustFee; 
            convertResult.AmountPayFee = val.AmountPayFee; 
            convertResult.RealPayFee = val.RealPayFee; 
            convertResult.EndTime = val.EndTime; 
            convertResult.RefoundStatus = val.RefoundStatus; 
            convertResult.RefundSN = val.RefundSN; 
            convertResult.IsBuyerComment = val.IsBuyerComment; 
            convertResult.IsSellerComment = val.IsSellerComment; 
            convertResult.CommodityTitle = val.CommodityTitle; 
            convertResult.ShortName = val.ShortName; 
            convertResult.WarehouseName = val.WarehouseName; 
            convertResult.PositionName = val.PositionName; 
            convertResult.CommodityTaobaoCode = val.CommodityTaobaoCode; 
            convertResult.CommodityOuterID = val.CommodityOuterID; 
            convertResult.SKUOuterID = val.SKUOuterID; 
            convertResult.SKUTaobaoCode = val.SKUTaobaoCode; 
            convertResult.SKUSalePropList = val.SKUSalePropList; 
            convertResult.SKUBarcode = val.SKUBarcode; 
            convertResult.CommodityWeight = val.CommodityWeight; 
            convertResult.CommodityMainPicURL = val.CommodityMainPicURL; 
            convertResult.InputStr = val.InputStr; 
            convertResult.BossID = val.BossID; 
            convertResult.ID = val.ID; 
            convertResult.LastOperateTime = val.LastOperateTime; 
            convertResult.IsDelete = val.IsDelete; 
            return convertResult;
        }

        /// <summary>
        /// Overwrites this instance in place from another one, keeping the same object and its
        /// subscribers, which Clone cannot do. Each assignment goes through the setter, so a
        /// subscribed object raises thirty-four PropertyChanged events, one per property, even for
        /// values that did not change. Handlers run between the assignments and can observe a
        /// half-copied object.
        /// </summary>
        public void CopyFrom(TradeItemInfoVm val)
        {
            // A null source leaves every property unchanged and raises no events.
            if (val == null)
                return;
            // If this object is passed as its own source, each value is copied onto itself:
            // nothing changes, but every notification still fires.
            this.TradeID = val.TradeID; 
            this.OrigSubTradeID = val.OrigSubTradeID; 
            this.TradeStatus = val.TradeStatus; 
            this.StockStatus = val.StockStatus; 
            this.CommodityID = val.CommodityID; 
            this.SKUID = val.SKUID; 
            this.Price = val.Price; 
            this.Number = val.Number; 
            this.DiscountFee = val.DiscountFee; 
            this.ManualAdjustFee = val.ManualAdjustFee; 
            this.AmountPayFee = val.AmountPayFee; 
            this.RealPayFee = val.RealPayFee; 
            this.EndTime = val.EndTime; 
            this.RefoundStatus = val.RefoundStatus; 
            this.RefundSN = val.RefundSN; 
            this.IsBuyerComment = val.IsBuyerComment; 
            this.IsSellerComment = val.IsSellerComment; 
            this.CommodityTitle = val.CommodityTitle; 
            this.ShortName = val.ShortName; 
            this.WarehouseName = val.WarehouseName; 
            this.PositionName = val.PositionName; 
            this.CommodityTaobaoCode = val.CommodityTaobaoCode; 
            this.CommodityOuterID = val.CommodityOuterID; 
            this.SKUOuterID = val.SKUOuterID; 
            this.SKUTaobaoCode = val.SKUTaobaoCode; 
            this.SKUSalePropList = val.SKUSalePropList; 
            this.SKUBarcode = val.SKUBarcode; 
            this.CommodityWeight = val.CommodityWeight; 
            this.CommodityMainPicURL = val.CommodityMainPicURL; 
            this.InputStr = val.InputStr; 
            this.BossID = val.BossID; 
            // ID is overwritten as well, so after the call this instance takes on the source's
            // identity along with its data.
            this.ID = val.ID; 
            this.LastOperateTime = val.LastOperateTime; 
            this.IsDelete = val.IsDelete; 
        }
        #endregion
    }
}
