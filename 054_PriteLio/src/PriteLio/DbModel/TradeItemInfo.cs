/*
 * Holds one order line item as an entity and maps it to and from database rows. A fixed table of
 * 34 field names, each with its case number, drives GetFieldValue and SetFieldValue. The
 * data-reader methods pass each column of a row through SetFieldValue, while GetFieldNameValueDict
 * and GetReplaceSql give the values and the parameterised statement for writing a row back. The
 * string properties shorten overlong input in their setters, so CopyFrom, SetFieldValue and the
 * reader methods, which all write through those properties, apply the same length limits. ID,
 * BossID, LastOperateTime and IsDelete are inherited and are handled alongside the fields declared
 * here.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 数据实体类 订单明细表(TradeItemInfo)
    /// </summary>
    [Serializable]
    public class TradeItemInfo : BaseEntityWithBossID, IEntity
    {
        #region model


        /// <summary>
        /// Every property below keeps its value in a private backing field. Numeric and date
        /// setters store whatever they are given with no range or sign check, so zero, negative or
        /// out-of-order values pass straight through.
        /// </summary>
        private long _TradeID;
        /// <summary>
        /// 订单
        /// </summary>
        public virtual long TradeID
        {
            // Properties are virtual, so a subclass or proxy can intercept reads and writes; every
            // method in this class goes through the properties rather than the backing fields.
            get { return _TradeID; }
            set { _TradeID = value; }
        }
        private string _OrigSubTradeID;
        /// <summary>
        /// 平台子订单号(e.淘宝的OID号)
        /// </summary>
        public virtual string OrigSubTradeID
        {
            get { return _OrigSubTradeID; }
            set
            {
                // Null or empty input is stored unchanged, and so is any value up to
                // ORIGSUBTRADEID_MAX_LEN (128) characters; only longer input takes the else
                // branch.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= ORIGSUBTRADEID_MAX_LEN))
                {
                    _OrigSubTradeID = value;
                }
                else
                {
                    // Overlong input is cut to a leading substring instead of being rejected, so
                    // the stored value can differ from the one assigned and no error reaches the
                    // caller.
                    _OrigSubTradeID = value.Substring(0, ORIGSUBTRADEID_MAX_LEN - 1);
                }
            }
        }
        /// <summary>
        /// Static readonly initialisers run before the type is first used, so this limit is set
        /// before any setter reads it, even though it is declared after the property that uses it.
        /// </summary>
        public static readonly int ORIGSUBTRADEID_MAX_LEN = 128;
        private int _TradeStatus;
        /// <summary>
        /// 子订单状态
        /// </summary>
        public virtual int TradeStatus
        {
            get { return _TradeStatus; }
            set { _TradeStatus = value; }
        }
        private int _StockStatus;
        /// <summary>
        /// 备货状态
        /// </summary>
        public virtual int StockStatus
        {
            get { return _StockStatus; }
            set { _StockStatus = value; }
        }
        private long _CommodityID;
        /// <summary>
        /// 商品编号
        /// </summary>
        public virtual long CommodityID
        {
            get { return _CommodityID; }
            set { _CommodityID = value; }
        }
        private long _SKUID;
        /// <summary>
        /// 规格编号
        /// </summary>
        public virtual long SKUID
        {
            get { return _SKUID; }
            set { _SKUID = value; }
        }
        /// <summary>
        /// Stored as an int in hundredths, so the largest price it can hold is 2147483647, which is
        /// 21,474,836.47 yuan; a larger product overflows the int instead of being caught here.
        /// </summary>
        private int _Price;
        /// <summary>
        /// 单价 5031 表示50.31元
        /// </summary>
        public virtual int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Quantity has no lower bound here; zero or a negative count is stored as given.
        /// </summary>
        private int _Number;
        /// <summary>
        /// 数量
        /// </summary>
        public virtual int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
        /// <summary>
        /// Like the other money fields, this is a plain int with no link to Price or Number
        /// enforced in this class, so it holds whatever value is assigned.
        /// </summary>
        private int _DiscountFee;
        /// <summary>
        /// 优惠总额
        /// </summary>
        public virtual int DiscountFee
        {
            get { return _DiscountFee; }
            set { _DiscountFee = value; }
        }
        private int _ManualAdjustFee;
        /// <summary>
        /// 手工改价改价的金额 5031 表示50.31元
        /// </summary>
        public virtual int ManualAdjustFee
        {
            get { return _ManualAdjustFee; }
            set { _ManualAdjustFee = value; }
        }
        /// <summary>
        /// No code here derives this total from the item's other fields; it holds whatever value is
        /// assigned or read from the row.
        /// </summary>
        private int _AmountPayFee;
        /// <summary>
        /// 应付金额 (每项的和)
        /// </summary>
        public virtual int AmountPayFee
        {
            get { return _AmountPayFee; }
            set { _AmountPayFee = value; }
        }
        private int _RealPayFee;
        /// <summary>
        /// 实付金额 (每项的和)
        /// </summary>
        public virtual int RealPayFee
        {
            get { return _RealPayFee; }
            set { _RealPayFee = value; }
        }
        /// <summary>
        /// Non-nullable, so when the row's column is null SetFieldValue leaves it at
        /// default(DateTime), which is DateTime.MinValue, and a missing time cannot be told from
        /// that value.
        /// </summary>
        private DateTime _EndTime;
        /// <summary>
        /// 子订单完成时间
        /// </summary>
        public virtual DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private int _RefoundStatus;
        /// <summary>
        /// 退款状态
        /// </summary>
        public virtual int RefoundStatus
        {
            get { return _RefoundStatus; }
            set { _RefoundStatus = value; }
        }
        private string _RefundSN;
        /// <summary>
        /// 退款单号
        /// </summary>
        public virtual string RefundSN
        {
            get { return _RefundSN; }
            set
            {
                // Same rule as OrigSubTradeID, with REFUNDSN_MAX_LEN (128) as the limit; a longer
                // refund number is shortened silently.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= REFUNDSN_MAX_LEN))
                {
                    _RefundSN = value;
                }
                else
                {
                    _RefundSN = value.Substring(0, REFUNDSN_MAX_LEN - 1);
                }
            }
        }
        public static readonly int REFUNDSN_MAX_LEN = 128;
        /// <summary>
        /// Kept as an int rather than a bool; because SetFieldValue uses Convert.ToInt32, a boolean
        /// column value of true arrives as 1 and false as 0.
        /// </summary>
        private int _IsBuyerComment;
        /// <summary>
        /// 标记该明细是否评价了
        /// </summary>
        public virtual int IsBuyerComment
        {
            get { return _IsBuyerComment; }
            set { _IsBuyerComment = value; }
        }
        private int _IsSellerComment;
        /// <summary>
        /// 是否已经给买家做了评价(不一定显示为评价中："否"的几率应该相对大些)
        /// </summary>
        public virtual int IsSellerComment
        {
            get { return _IsSellerComment; }
            set { _IsSellerComment = value; }
        }
        private string _CommodityTitle;
        /// <summary>
        /// 商品标题名字
        /// </summary>
        public virtual string CommodityTitle
        {
            get { return _CommodityTitle; }
            set
            {
                // Limit is COMMODITYTITLE_MAX_LEN, 256 characters; titles longer than that are cut
                // to a prefix.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= COMMODITYTITLE_MAX_LEN))
                {
                    _CommodityTitle = value;
                }
                else
                {
                    _CommodityTitle = value.Substring(0, COMMODITYTITLE_MAX_LEN - 1);
                }
            }
        }
        public static readonly int COMMODITYTITLE_MAX_LEN = 256;
        private string _ShortName;
        /// <summary>
        /// 商品简称
        /// </summary>
        public virtual string ShortName
        {
            get { return _ShortName; }
            set
            {
                // Uses SHORTNAME_MAX_LEN (256), which is declared after WarehouseName; the
                // declaration order has no effect because the field is static readonly.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= SHORTNAME_MAX_LEN))
                {
                    _ShortName = value;
                }
                else
                {
                    _ShortName = value.Substring(0, SHORTNAME_MAX_LEN - 1);
                }
            }
        }
        private string _WarehouseName;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public virtual string WarehouseName
        {
            get { return _WarehouseName; }
            set
            {
                // Uses WAREHOUSENAME_MAX_LEN (256), declared after PositionName.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= WAREHOUSENAME_MAX_LEN))
                {
                    _WarehouseName = value;
                }
                else
                {
                    _WarehouseName = value.Substring(0, WAREHOUSENAME_MAX_LEN - 1);
                }
            }
        }
        /// <summary>
        /// Each length constant in this region sits one property later than the setter that reads
        /// it; when adding a field, match the constant to the setter by name, not by position.
        /// </summary>
        public static readonly int SHORTNAME_MAX_LEN = 256;
        private string _PositionName;
        /// <summary>
        /// 库位名称
        /// </summary>
        public virtual string PositionName
        {
            get { return _PositionName; }
            set
            {
                // Uses POSITIONNAME_MAX_LEN (256), declared after CommodityTaobaoCode.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= POSITIONNAME_MAX_LEN))
                {
                    _PositionName = value;
                }
                else
                {
                    _PositionName = value.Substring(0, POSITIONNAME_MAX_LEN - 1);
                }
            }
        }
        public static readonly int WAREHOUSENAME_MAX_LEN = 256;
        private string _CommodityTaobaoCode;
        /// <summary>
        /// 商品淘宝编码
        /// </summary>
        public virtual string CommodityTaobaoCode
        {
            get { return _CommodityTaobaoCode; }
            set
            {
                // Uses COMMODITYTAOBAOCODE_MAX_LEN (128), declared after CommodityOuterID.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= COMMODITYTAOBAOCODE_MAX_LEN))
                {
                    _CommodityTaobaoCode = value;
                }
                else
                {
                    _CommodityTaobaoCode = value.Substring(0, COMMODITYTAOBAOCODE_MAX_LEN - 1);
                }
            }
        }
        public static readonly int POSITIONNAME_MAX_LEN = 256;
        private string _CommodityOuterID;
        /// <summary>
        /// 商家外部编码(可与商家外部系统对接)
        /// </summary>
        public virtual string CommodityOuterID
        {
            get { return _CommodityOuterID; }
            set
            {
                // Uses COMMODITYOUTERID_MAX_LEN (128), declared after SKUOuterID.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= COMMODITYOUTERID_MAX_LEN))
                {
                    _CommodityOuterID = value;
                }
                else
                {
                    _CommodityOuterID = value.Substring(0, COMMODITYOUTERID_MAX_LEN - 1);
                }
            }
        }
        public static readonly int COMMODITYTAOBAOCODE_MAX_LEN = 128;
        private string _SKUOuterID;
        /// <summary>
        /// 商家外部系统规格编码
        /// </summary>
        public virtual string SKUOuterID
        {
            get { return _SKUOuterID; }
            set
            {
                // Uses SKUOUTERID_MAX_LEN (128), declared after SKUTaobaoCode.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= SKUOUTERID_MAX_LEN))
                {
                    _SKUOuterID = value;
                }
                else
                {
                    _SKUOuterID = value.Substring(0, SKUOUTERID_MAX_LEN - 1);
                }
            }
        }
        public static readonly int COMMODITYOUTERID_MAX_LEN = 128;
        private string _SKUTaobaoCode;
        /// <summary>
        /// 商品的子编码
        /// </summary>
        public virtual string SKUTaobaoCode
        {
            get { return _SKUTaobaoCode; }
            set
            {
                // Uses SKUTAOBAOCODE_MAX_LEN (128), declared after SKUSalePropList.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= SKUTAOBAOCODE_MAX_LEN))
                {
                    _SKUTaobaoCode = value;
                }
                else
                {
                    _SKUTaobaoCode = value.Substring(0, SKUTAOBAOCODE_MAX_LEN - 1);
                }
            }
        }
        public static readonly int SKUOUTERID_MAX_LEN = 128;
        private string _SKUSalePropList;
        /// <summary>
        /// 销售属性组合字符串
        /// </summary>
        public virtual string SKUSalePropList
        {
            get { return _SKUSalePropList; }
            set
            {
                // One of the two fields with the larger 1024-character limit,
                // SKUSALEPROPLIST_MAX_LEN, because the combined property string can be long.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= SKUSALEPROPLIST_MAX_LEN))
                {
                    _SKUSalePropList = value;
                }
                else
                {
                    _SKUSalePropList = value.Substring(0, SKUSALEPROPLIST_MAX_LEN - 1);
                }
            }
        }
        public static readonly int SKUTAOBAOCODE_MAX_LEN = 128;
        private string _SKUBarcode;
        /// <summary>
        /// 此明细商品规格的条码
        /// </summary>
        public virtual string SKUBarcode
        {
            get { return _SKUBarcode; }
            set
            {
                // Uses SKUBARCODE_MAX_LEN (128), declared after CommodityMainPicURL.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= SKUBARCODE_MAX_LEN))
                {
                    _SKUBarcode = value;
                }
                else
                {
                    _SKUBarcode = value.Substring(0, SKUBARCODE_MAX_LEN - 1);
                }
            }
        }
        public static readonly int SKUSALEPROPLIST_MAX_LEN = 1024;
        private double _CommodityWeight;
        /// <summary>
        /// 轻重
        /// </summary>
        public virtual double CommodityWeight
        {
            get { return _CommodityWeight; }
            set { _CommodityWeight = value; }
        }
        private string _CommodityMainPicURL;
        /// <summary>
        /// 商品主图片地址绝对地址
        /// </summary>
        public virtual string CommodityMainPicURL
        {
            get { return _CommodityMainPicURL; }
            set
            {
                // Uses COMMODITYMAINPICURL_MAX_LEN (256); a URL longer than that is cut, which can
                // leave a truncated address.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= COMMODITYMAINPICURL_MAX_LEN))
                {
                    _CommodityMainPicURL = value;
                }
                else
                {
                    _CommodityMainPicURL = value.Substring(0, COMMODITYMAINPICURL_MAX_LEN - 1);
                }
            }
        }
        public static readonly int SKUBARCODE_MAX_LEN = 128;
        private string _InputStr;
        /// <summary>
        /// 用户自定义属性字符串
        /// </summary>
        public virtual string InputStr
        {
            get { return _InputStr; }
            set
            {
                // Uses INPUTSTR_MAX_LEN (1024), the other larger limit in this class.
                if ((string.IsNullOrEmpty(value)) || (value.Length <= INPUTSTR_MAX_LEN))
                {
                    _InputStr = value;
                }
                else
                {
                    _InputStr = value.Substring(0, INPUTSTR_MAX_LEN - 1);
                }
            }
        }
        public static readonly int COMMODITYMAINPICURL_MAX_LEN = 256;
        public static readonly int INPUTSTR_MAX_LEN = 1024;
        #endregion model

        #region method

        /// <summary>
        /// Holds the dictionary most recently built by GetFieldNameValueDict; it is null until that
        /// method is first called, and it is the only instance state the method section keeps.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Builds a single bracketed line of name:value pairs in the same order as
        /// AllFieldNameDict, for example "[ID:5,BossID:2,TradeID:9,...,IsDelete:0]".
        /// </summary>
        public override string ToString()
        {
            StringBuilder objStrBuilder = new StringBuilder();
            objStrBuilder.Append("[");
            objStrBuilder.Append("ID");
            objStrBuilder.Append(":");
            // ID and BossID come from the base class and are written first, ahead of this class's
            // own fields.
            objStrBuilder.Append(ID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("BossID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(BossID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("TradeID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(TradeID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("OrigSubTradeID");
            objStrBuilder.Append(":");
            // StringBuilder.Append of a null string appends nothing, so an unset string field
            // shows as "OrigSubTradeID:" with an empty value.
            objStrBuilder.Append(OrigSubTradeID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("TradeStatus");
            objStrBuilder.Append(":");
            objStrBuilder.Append(TradeStatus);
            objStrBuilder.Append(",");
            objStrBuilder.Append("StockStatus");
            objStrBuilder.Append(":");
            objStrBuilder.Append(StockStatus);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("SKUID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(SKUID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("Price");
            objStrBuilder.Append(":");
            objStrBuilder.Append(Price);
            objStrBuilder.Append(",");
            objStrBuilder.Append("Number");
            objStrBuilder.Append(":");
            objStrBuilder.Append(Number);
            objStrBuilder.Append(",");
            objStrBuilder.Append("DiscountFee");
            objStrBuilder.Append(":");
            objStrBuilder.Append(DiscountFee);
            objStrBuilder.Append(",");
            objStrBuilder.Append("ManualAdjustFee");
            objStrBuilder.Append(":");
            objStrBuilder.Append(ManualAdjustFee);
            objStrBuilder.Append(",");
            objStrBuilder.Append("AmountPayFee");
            objStrBuilder.Append(":");
            objStrBuilder.Append(AmountPayFee);
            objStrBuilder.Append(",");
            objStrBuilder.Append("RealPayFee");
            objStrBuilder.Append(":");
            objStrBuilder.Append(RealPayFee);
            objStrBuilder.Append(",");
            objStrBuilder.Append("EndTime");
            objStrBuilder.Append(":");
            // The DateTime and the double weight below are formatted with the current culture, so
            // the text of this string can vary between machines.
            objStrBuilder.Append(EndTime);
            objStrBuilder.Append(",");
            objStrBuilder.Append("RefoundStatus");
            objStrBuilder.Append(":");
            objStrBuilder.Append(RefoundStatus);
            objStrBuilder.Append(",");
            objStrBuilder.Append("RefundSN");
            objStrBuilder.Append(":");
            objStrBuilder.Append(RefundSN);
            objStrBuilder.Append(",");
            objStrBuilder.Append("IsBuyerComment");
            objStrBuilder.Append(":");
            objStrBuilder.Append(IsBuyerComment);
            objStrBuilder.Append(",");
            objStrBuilder.Append("IsSellerComment");
            objStrBuilder.Append(":");
            objStrBuilder.Append(IsSellerComment);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityTitle");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityTitle);
            objStrBuilder.Append(",");
            objStrBuilder.Append("ShortName");
            objStrBuilder.Append(":");
            objStrBuilder.Append(ShortName);
            objStrBuilder.Append(",");
            objStrBuilder.Append("WarehouseName");
            objStrBuilder.Append(":");
            objStrBuilder.Append(WarehouseName);
            objStrBuilder.Append(",");
            objStrBuilder.Append("PositionName");
            objStrBuilder.Append(":");
            objStrBuilder.Append(PositionName);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityTaobaoCode");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityTaobaoCode);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityOuterID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityOuterID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("SKUOuterID");
            objStrBuilder.Append(":");
            objStrBuilder.Append(SKUOuterID);
            objStrBuilder.Append(",");
            objStrBuilder.Append("SKUTaobaoCode");
            objStrBuilder.Append(":");
            objStrBuilder.Append(SKUTaobaoCode);
            objStrBuilder.Append(",");
            objStrBuilder.Append("SKUSalePropList");
            objStrBuilder.Append(":");
            objStrBuilder.Append(SKUSalePropList);
            objStrBuilder.Append(",");
            objStrBuilder.Append("SKUBarcode");
            objStrBuilder.Append(":");
            objStrBuilder.Append(SKUBarcode);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityWeight");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityWeight);
            objStrBuilder.Append(",");
            objStrBuilder.Append("CommodityMainPicURL");
            objStrBuilder.Append(":");
            objStrBuilder.Append(CommodityMainPicURL);
            objStrBuilder.Append(",");
            objStrBuilder.Append("InputStr");
            objStrBuilder.Append(":");
            objStrBuilder.Append(InputStr);
            objStrBuilder.Append(",");
            objStrBuilder.Append("LastOperateTime");
            objStrBuilder.Append(":");
            // LastOperateTime and IsDelete are inherited and close the list; keep this order in
            // step with AllFieldNameDict when fields are added.
            objStrBuilder.Append(LastOperateTime);
            objStrBuilder.Append(",");
            objStrBuilder.Append("IsDelete");
            objStrBuilder.Append(":");
            objStrBuilder.Append(IsDelete);
            objStrBuilder.Append("]");
            return objStrBuilder.ToString();
        }

        /// <summary>
        /// Returns the inherited ID boxed as an object, so callers that compare keys must unbox it
        /// to long.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }
        /// <summary>
        /// Copies all 34 fields listed in AllFieldNameDict from another entity into this one,
        /// overwriting every current value, including the ID.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as-cast yields null for an entity of any other type, and the next line then
            // throws a NullReferenceException instead of a clearer type error.
            TradeItemInfo newObj = obj as TradeItemInfo;
            this.ID = newObj.ID;
            this.BossID = newObj.BossID;
            this.TradeID = newObj.TradeID;
            // Assignment goes through the property setters, so the length limits apply again;
            // values already within their limits are copied unchanged.
            this.OrigSubTradeID = newObj.OrigSubTradeID;
            this.TradeStatus = newObj.TradeStatus;
            this.StockStatus = newObj.StockStatus;
            this.CommodityID = newObj.CommodityID;
            this.SKUID = newObj.SKUID;
            this.Price = newObj.Price;
            this.Number = newObj.Number;
            this.DiscountFee = newObj.DiscountFee;
            this.ManualAdjustFee = newObj.ManualAdjustFee;
            this.AmountPayFee = newObj.AmountPayFee;
            this.RealPayFee = newObj.RealPayFee;
            this.EndTime = newObj.EndTime;
            this.RefoundStatus = newObj.RefoundStatus;
            this.RefundSN = newObj.RefundSN;
            this.IsBuyerComment = newObj.IsBuyerComment;
            this.IsSellerComment = newObj.IsSellerComment;
            this.CommodityTitle = newObj.CommodityTitle;
            this.ShortName = newObj.ShortName;
            this.WarehouseName = newObj.WarehouseName;
            this.PositionName = newObj.PositionName;
            this.CommodityTaobaoCode = newObj.CommodityTaobaoCode;
            this.CommodityOuterID = newObj.CommodityOuterID;
            this.SKUOuterID = newObj.SKUOuterID;
            this.SKUTaobaoCode = newObj.SKUTaobaoCode;
            this.SKUSalePropList = newObj.SKUSalePropList;
            this.SKUBarcode = newObj.SKUBarcode;
            // Strings are reference types and are assigned, not cloned; this is harmless because
            // strings are immutable.
            this.CommodityWeight = newObj.CommodityWeight;
            this.CommodityMainPicURL = newObj.CommodityMainPicURL;
            this.InputStr = newObj.InputStr;
            // The inherited audit and soft-delete fields are copied as well, so the copy takes on
            // the source's LastOperateTime rather than keeping its own.
            this.LastOperateTime = newObj.LastOperateTime;
            this.IsDelete = newObj.IsDelete;
        }

        /// <summary>
        /// Maps each field name to the case number used by GetFieldValue and SetFieldValue. The
        /// default comparer is case-sensitive, so a column named "tradeid" does not match "TradeID"
        /// and is silently ignored.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
		{
            { "ID",0 },
            { "BossID",1 },
            { "TradeID",2 },
            { "OrigSubTradeID",3 },
            { "TradeStatus",4 },
            { "StockStatus",5 },
            { "CommodityID",6 },
            { "SKUID",7 },
            { "Price",8 },
            { "Number",9 },
            { "DiscountFee",10 },
            { "ManualAdjustFee",11 },
            { "AmountPayFee",12 },
            { "RealPayFee",13 },
            { "EndTime",14 },
            { "RefoundStatus",15 },
            { "RefundSN",16 },
            { "IsBuyerComment",17 },
            { "IsSellerComment",18 },
            { "CommodityTitle",19 },
            { "ShortName",20 },
            { "WarehouseName",21 },
            { "PositionName",22 },
            { "CommodityTaobaoCode",23 },
            { "CommodityOuterID",24 },
            { "SKUOuterID",25 },
            { "SKUTaobaoCode",26 },
            { "SKUSalePropList",27 },
            { "SKUBarcode",28 },
            { "CommodityWeight",29 },
            { "CommodityMainPicURL",30 },
            { "InputStr",31 },
            { "LastOperateTime",32 },
            { "IsDelete",33 },
		};

        /// <summary>
        /// Reads a field by name for generic code. Value types come back boxed, for example Price
        /// 5031 as a boxed int, and unknown or null names return null.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Checking ContainsKey first keeps the indexer below from throwing
            // KeyNotFoundException for an unknown name.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // The switch numbers must match AllFieldNameDict exactly; a shifted number would
            // return the wrong field with no error.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return BossID;
                case 2:
                    return TradeID;
                case 3:
                    return OrigSubTradeID;
                case 4:
                    return TradeStatus;
                case 5:
                    return StockStatus;
                case 6:
                    return CommodityID;
                case 7:
                    return SKUID;
                case 8:
                    return Price;
                case 9:
                    return Number;
                case 10:
                    return DiscountFee;
                case 11:
                    return ManualAdjustFee;
                case 12:
                    return AmountPayFee;
                case 13:
                    return RealPayFee;
                case 14:
                    // EndTime comes back as a boxed DateTime and is never null, even when the
                    // column was null on read.
                    return EndTime;
                case 15:
                    return RefoundStatus;
                case 16:
                    return RefundSN;
                case 17:
                    return IsBuyerComment;
                case 18:
                    return IsSellerComment;
                case 19:
                    return CommodityTitle;
                case 20:
                    return ShortName;
                case 21:
                    return WarehouseName;
                case 22:
                    return PositionName;
                case 23:
                    return CommodityTaobaoCode;
                case 24:
                    return CommodityOuterID;
                case 25:
                    return SKUOuterID;
                case 26:
                    return SKUTaobaoCode;
                case 27:
                    return SKUSalePropList;
                case 28:
                    return SKUBarcode;
                case 29:
                    return CommodityWeight;
                case 30:
                    return CommodityMainPicURL;
                case 31:
                    return InputStr;
                case 32:
                    return LastOperateTime;
                case 33:
                    return IsDelete;
                // Reached only if a name is added to AllFieldNameDict without a matching case
                // here.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes a field by name, converting the incoming object to the property's type; unknown
        /// names are ignored without error.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null name or one not in AllFieldNameDict returns at once, so extra result-set
            // columns such as joined or computed ones leave the entity untouched.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull are both skipped, so a null column keeps the property's
                    // current value (0, null or DateTime.MinValue on a new object) rather than
                    // resetting it.
                    if (value != null && !(value is System.DBNull))
                        ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is System.DBNull))
                        BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null && !(value is System.DBNull))
                        TradeID = Convert.ToInt64(value);
                    break;
                // Any non-null value is turned into a string with ToString and then passes through
                // the truncating setter; a numeric column value of 123 becomes "123".
                case 3:
                    if (value != null && !(value is System.DBNull))
                        OrigSubTradeID = value.ToString();
                    break;
                case 4:
                    if (value != null && !(value is System.DBNull))
                        TradeStatus = Convert.ToInt32(value);
                    break;
                case 5:
                    if (value != null && !(value is System.DBNull))
                        StockStatus = Convert.ToInt32(value);
                    break;
                case 6:
                    if (value != null && !(value is System.DBNull))
                        CommodityID = Convert.ToInt64(value);
                    break;
                case 7:
                    if (value != null && !(value is System.DBNull))
                        SKUID = Convert.ToInt64(value);
                    break;
                // Convert.ToInt32 rounds non-integer input, so the integer column value 5031 stays
                // 5031 but a decimal 50.31 becomes 50. A non-numeric string throws
                // FormatException, and a value beyond the int range throws OverflowException.
                case 8:
                    if (value != null && !(value is System.DBNull))
                        Price = Convert.ToInt32(value);
                    break;
                case 9:
                    if (value != null && !(value is System.DBNull))
                        Number = Convert.ToInt32(value);
                    break;
                case 10:
                    if (value != null && !(value is System.DBNull))
                        DiscountFee = Convert.ToInt32(value);
                    break;
                case 11:
                    if (value != null && !(value is System.DBNull))
                        ManualAdjustFee = Convert.ToInt32(value);
                    break;
                case 12:
                    if (value != null && !(value is System.DBNull))
                        AmountPayFee = Convert.ToInt32(value);
                    break;
                case 13:
                    if (value != null && !(value is System.DBNull))
                        RealPayFee = Convert.ToInt32(value);
                    break;
                // Convert.ToDateTime passes a DateTime through unchanged; a string is parsed with
                // the current culture and throws FormatException if it cannot be parsed.
                case 14:
                    if (value != null && !(value is System.DBNull))
                        EndTime = Convert.ToDateTime(value);
                    break;
                case 15:
                    if (value != null && !(value is System.DBNull))
                        RefoundStatus = Convert.ToInt32(value);
                    break;
                case 16:
                    if (value != null && !(value is System.DBNull))
                        RefundSN = value.ToString();
                    break;
                case 17:
                    if (value != null && !(value is System.DBNull))
                        IsBuyerComment = Convert.ToInt32(value);
                    break;
                case 18:
                    if (value != null && !(value is System.DBNull))
                        IsSellerComment = Convert.ToInt32(value);
                    break;
                case 19:
                    if (value != null && !(value is System.DBNull))
                        CommodityTitle = value.ToString();
                    break;
                case 20:
                    if (value != null && !(value is System.DBNull))
                        ShortName = value.ToString();
                    break;
                case 21:
                    if (value != null && !(value is System.DBNull))
                        WarehouseName = value.ToString();
                    break;
                case 22:
                    if (value != null && !(value is System.DBNull))
                        PositionName = value.ToString();
                    break;
                case 23:
                    if (value != null && !(value is System.DBNull))
                        CommodityTaobaoCode = value.ToString();
                    break;
                case 24:
                    if (value != null && !(value is System.DBNull))
                        CommodityOuterID = value.ToString();
                    break;
                case 25:
                    if (value != null && !(value is System.DBNull))
                        SKUOuterID = value.ToString();
                    break;
                case 26:
                    if (value != null && !(value is System.DBNull))
                        SKUTaobaoCode = value.ToString();
                    break;
                case 27:
                    if (value != null && !(value is System.DBNull))
                        SKUSalePropList = value.ToString();
                    break;
                case 28:
                    if (value != null && !(value is System.DBNull))
                        SKUBarcode = value.ToString();
                    break;
                case 29:
                    if (value != null && !(value is System.DBNull))
                        CommodityWeight = Convert.ToDouble(value);
                    break;
                case 30:
                    if (value != null && !(value is System.DBNull))
                        CommodityMainPicURL = value.ToString();
                    break;
                case 31:
                    if (value != null && !(value is System.DBNull))
                        InputStr = value.ToString();
                    break;
                // LastOperateTime is filled here on read, even though GetReplaceSql does not write
                // it back.
                case 32:
                    if (value != null && !(value is System.DBNull))
                        LastOperateTime = Convert.ToDateTime(value);
                    break;
                // IsDelete is converted to int like the other flags, so a boolean true becomes 1.
                case 33:
                    if (value != null && !(value is System.DBNull))
                        IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a new list of the 34 keys on each call, so callers may change the list without
        /// affecting the shared map.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        /// <summary>
        /// 重静态方法默认实现的引用处可能会出现不同的效果，表结构的差异原因
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public static void DataReaderRead(TradeItemInfo obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            // Reads one column by position and hands it to the virtual SetFieldValue, so a
            // subclass override of SetFieldValue also takes part in DataReaderParser.
            object fieldValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, fieldValue);
        }

        /// <summary>
        /// Instance form of the same step; it is virtual, so a subclass can change how a single
        /// column is applied.
        /// </summary>
        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            object fieldValue = reader.GetValue(index);
            SetFieldValue(fieldName, fieldValue);
        }

        /// <summary>
        /// Fills this object from the reader's current row only; the caller must already have
        /// called Read() and it must have returned true, otherwise GetValue fails.
        /// </summary>
        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // Columns are matched by name through SetFieldValue, so the column order in the query
            // does not matter and columns the entity lacks are skipped.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }
        /// <summary>
        /// Reads every remaining row into a new TradeItemInfo and returns them in reader order. An
        /// empty result gives an empty list, never null.
        /// </summary>
        public static List<TradeItemInfo> DataReaderParser(IDataReader reader)
        {
            List<TradeItemInfo> resultList = new List<TradeItemInfo>();
            // The reader is advanced to its end but not closed or disposed here; its owner remains
            // responsible for that.
            while (reader.Read())
            {
                TradeItemInfo newObj = new TradeItemInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Calls the static overload, which keeps this loop in step with
                    // DataReaderRead(IDataReader) but skips that virtual instance path.
                    DataReaderRead(newObj, reader, reader.GetName(i), i);
                }
                resultList.Add(newObj);
            }
            return resultList;
        }

        /// <summary>
        /// Builds a name-to-value map of all 34 fields, with keys spelled as in AllFieldNameDict,
        /// suitable for binding the parameters of GetReplaceSql.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // A dictionary returned by an earlier call is emptied here, so callers must not keep
            // the result of one call across the next call on the same object.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            // A fresh dictionary is built each time rather than refilling the old one, so only the
            // previous result is emptied and the new one is never shared.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", ID);
            dict.Add("BossID", BossID);
            dict.Add("TradeID", TradeID);
            dict.Add("OrigSubTradeID", OrigSubTradeID);
            dict.Add("TradeStatus", TradeStatus);
            dict.Add("StockStatus", StockStatus);
            dict.Add("CommodityID", CommodityID);
            dict.Add("SKUID", SKUID);
            dict.Add("Price", Price);
            dict.Add("Number", Number);
            dict.Add("DiscountFee", DiscountFee);
            dict.Add("ManualAdjustFee", ManualAdjustFee);
            dict.Add("AmountPayFee", AmountPayFee);
            dict.Add("RealPayFee", RealPayFee);
            dict.Add("EndTime", EndTime);
            dict.Add("RefoundStatus", RefoundStatus);
            dict.Add("RefundSN", RefundSN);
            dict.Add("IsBuyerComment", IsBuyerComment);
            dict.Add("IsSellerComment", IsSellerComment);
            dict.Add("CommodityTitle", CommodityTitle);
            dict.Add("ShortName", ShortName);
            dict.Add("WarehouseName", WarehouseName);
            dict.Add("PositionName", PositionName);
            dict.Add("CommodityTaobaoCode", CommodityTaobaoCode);
            dict.Add("CommodityOuterID", CommodityOuterID);
            dict.Add("SKUOuterID", SKUOuterID);
            dict.Add("SKUTaobaoCode", SKUTaobaoCode);
            dict.Add("SKUSalePropList", SKUSalePropList);
            dict.Add("SKUBarcode", SKUBarcode);
            dict.Add("CommodityWeight", CommodityWeight);
            dict.Add("CommodityMainPicURL", CommodityMainPicURL);
            dict.Add("InputStr", InputStr);
            dict.Add("LastOperateTime", LastOperateTime);
            dict.Add("IsDelete", IsDelete);
            // Keeps the new dictionary so that the next call can clear it.
            FieldNameValueDict = dict;
            return FieldNameValueDict;
        }
        /// <summary>
        /// 返回sql语句
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Builds a fixed statement text that does not depend on the object's values; only the
            // parameter values bound by the caller change from row to row.
            StringBuilder objStrBuilder = new StringBuilder();
            // REPLACE INTO, in the SQL dialects that accept it, inserts a row or replaces the
            // existing row that has the same primary or unique key, so one statement serves for
            // both insert and update.
            objStrBuilder.Append("replace into TradeItemInfo (");
            // Lists 33 columns; LastOperateTime is the one field from AllFieldNameDict left out,
            // so a row written through this statement does not take that value from the entity.
            objStrBuilder.Append("ID,BossID,TradeID,OrigSubTradeID,TradeStatus,StockStatus,CommodityID,SKUID,Price,Number,DiscountFee,ManualAdjustFee,AmountPayFee,RealPayFee,EndTime,RefoundStatus,RefundSN,IsBuyerComment,IsSellerComment,CommodityTitle,ShortName,WarehouseName,PositionName,CommodityTaobaoCode,CommodityOuterID,SKUOuterID,SKUTaobaoCode,SKUSalePropList,SKUBarcode,CommodityWeight,CommodityMainPicURL,InputStr,IsDelete)");
            // Each placeholder is a colon-prefixed name equal to a key of GetFieldNameValueDict,
            // in the same order as the column list; when binding from that dictionary, its
            // LastOperateTime entry has no matching placeholder.
            objStrBuilder.Append(" values(:ID,:BossID,:TradeID,:OrigSubTradeID,:TradeStatus,:StockStatus,:CommodityID,:SKUID,:Price,:Number,:DiscountFee,:ManualAdjustFee,:AmountPayFee,:RealPayFee,:EndTime,:RefoundStatus,:RefundSN,:IsBuyerComment,:IsSellerComment,:CommodityTitle,:ShortName,:WarehouseName,:PositionName,:CommodityTaobaoCode,:CommodityOuterID,:SKUOuterID,:SKUTaobaoCode,:SKUSalePropList,:SKUBarcode,:CommodityWeight,:CommodityMainPicURL,:InputStr,:IsDelete)");
            return objStrBuilder.ToString();
        }
        #endregion method
    }
}
