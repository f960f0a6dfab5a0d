/*
 * Holds one trade (an order) as a flat entity: its buyer contact and address text, invoice and
 * insurance data, money and points as integers, status codes and timestamps, plus an in-memory
 * list of line items. A static name-to-index table is the hub for generic access. GetFieldValue
 * and SetFieldValue map a column name to a switch case, and the IDataReader helpers feed every
 * column of each row through SetFieldValue. Every string property has a setter that caps its
 * length, and CopyFrom and SetFieldValue both go through the property setters, so copied and
 * loaded values get the same caps. GetFieldNameValueDict and GetReplaceSql provide named values
 * and a parameterised REPLACE statement for writing the row back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// Marked [Serializable], so serializers that follow this attribute write out the private
    /// backing fields, including the line-item list and the cached name/value dictionary. ID,
    /// BossID, LastOperateTime and IsDelete are inherited members used throughout the accessors
    /// below.
    /// </summary>
    [Serializable]
    public class TradeInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Backing fields for the length-limited string properties. All start as null, and code
        /// outside this class can only write them through the matching setter, which applies the
        /// cap from the limits below.
        /// </summary>
        private string _OriginalTradeID = null;
        private string _InternalSource = null;
        private string _TradeType = null;
        private string _SnapshotURL = null;
        private string _BuyerEmail = null;
        private string _BuyerMessage = null;
        private string _BuyerNickname = null;
        private string _BuyerName = null;
        private string _BuyerPhoneNumber = null;
        private string _BuyerMobile = null;
        private string _BuyerCountry = null;
        private string _BuyerProvince = null;
        private string _BuyerCity = null;
        private string _BuyerArea = null;
        private string _BuyerStreet = null;
        private string _BuyerAddress = null;
        private string _BuyerZipCode = null;
        private string _AddressMD5 = null;
        private string _RegionID = null;
        private string _Size = null;
        private string _SellerMemo = null;
        private string _InvoiceTitle = null;
        private string _InvoiceContent = null;
        private string _ShipInsuranceType = null;
        private string _ShipPayNumber = null;
        private string _BuyerPayAccount = null;
        private string _SellerPayAccount = null;
        private string _PayNumber = null;
        #region 字符串长度宏定义
        /// <summary>
        /// Public per-field length limits. Each string setter compares the incoming length against
        /// its constant, so changing a value here changes what the setter keeps and what ToString,
        /// GetFieldValue and the REPLACE statement later see.
        /// </summary>
        public static readonly int ORIGINALTRADEID_MAX_LEN = 128;
        public static readonly int INTERNALSOURCE_MAX_LEN = 64;
        public static readonly int TRADETYPE_MAX_LEN = 64;
        public static readonly int SNAPSHOTURL_MAX_LEN = 128;
        public static readonly int BUYEREMAIL_MAX_LEN = 128;
        public static readonly int BUYERMESSAGE_MAX_LEN = 2048;
        public static readonly int BUYERNICKNAME_MAX_LEN = 128;
        public static readonly int BUYERNAME_MAX_LEN = 128;
        public static readonly int BUYERPHONENUMBER_MAX_LEN = 128;
        public static readonly int BUYERMOBILE_MAX_LEN = 128;
        public static readonly int BUYERCOUNTRY_MAX_LEN = 64;
        public static readonly int BUYERPROVINCE_MAX_LEN = 64;
        public static readonly int BUYERCITY_MAX_LEN = 64;
        public static readonly int BUYERAREA_MAX_LEN = 128;
        public static readonly int BUYERSTREET_MAX_LEN = 128;
        public static readonly int BUYERADDRESS_MAX_LEN = 256;
        public static readonly int BUYERZIPCODE_MAX_LEN = 64;
        public static readonly int ADDRESSMD5_MAX_LEN = 64;
        public static readonly int REGIONID_MAX_LEN = 64;
        public static readonly int SIZE_MAX_LEN = 64;
        public static readonly int SELLERMEMO_MAX_LEN = 1024;
        public static readonly int INVOICETITLE_MAX_LEN = 128;
        public static readonly int INVOICECONTENT_MAX_LEN = 128;
        public static readonly int SHIPINSURANCETYPE_MAX_LEN = 128;
        public static readonly int SHIPPAYNUMBER_MAX_LEN = 128;
        public static readonly int BUYERPAYACCOUNT_MAX_LEN = 128;
        public static readonly int SELLERPAYACCOUNT_MAX_LEN = 128;
        public static readonly int PAYNUMBER_MAX_LEN = 128;
        #endregion

        #region 对象拥有的属性

        /// <summary>
        /// Line items of the trade. This stays null until AddTradeItem or the itemList setter
        /// assigns it, so readers must check for null.
        /// </summary>
        private List<TradeItemInfo> itemList1; //商品明细

        /// <summary>
        /// Kept as raw text, not as a DateTime. It has no entry in the field-name table, so
        /// DataReaderRead, CopyFrom, GetFieldValue and the SQL helpers never read or write it.
        /// </summary>
        private string jdpModified1; //最后修改或新建时间

        /// <summary>
        /// Same handling as jdpModified1: raw text that only the property touches, with no column
        /// mapping.
        /// </summary>
        private string topModified1;

        /// <summary>
        /// The seller name exists only in memory. It is missing from the field-name table, ToString
        /// and CopyFrom.
        /// </summary>
        private string sellerNick1; //卖家的nick

        /// <summary>
        /// Unlike the nick above, the store ID is mapped as column index 2 and is read as a 64-bit
        /// integer by SetFieldValue.
        /// </summary>
        private long storeID1; //店铺ID该订单由胖球下载，由胖球在IMS数据库中查找订单所对应的店铺ID，也就是说，店铺ID不会由平台传送过来

        private long mallID1; //商城ID该订单由胖球下载，由胖球在IMS数据库中查找订单所对应的电子交易平台ID，也就是说，mallID不会由平台传送过来

        /// <summary>
        /// Integer status, flag and amount fields. They default to 0 until set, so a freshly built
        /// object reports 0 for every fee and flag, not "unknown".
        /// </summary>
        private int tradeStatus1;
        private int refundStatus1;
        /// <summary>
        /// Timestamp fields default to DateTime.MinValue. A column that comes back as NULL leaves
        /// that default in place, because SetFieldValue skips NULL values.
        /// </summary>
        private DateTime getTime1;
        private DateTime createTime1;
        private DateTime modifyTime1;
        private DateTime consignTime1;
        private DateTime signTime1;
        private DateTime payTime1;
        private DateTime finishTime1;
        private int isBuyerComment1;
        private int isSellerComment1;
        private double weight1;
        private int sellerMemoFlag1;
        private int invoiceTitleType1;
        private int invoiceType1;
        private int totalFee1;
        private int postage1;
        private int hasShipInsurance1;
        private int shipCharge1;
        private int autoDiscountFee1;
        private int sellerAdjustFee1;
        private int useIntegral1;
        private int actualPayment1;
        private int creditCardPayment1;
        private int getIntegral1;
        private int commission1;
        private int refund1;
        private int currentRecvFee1;
        private int usedIntegral1;

        /// <summary>
        /// Returns and stores the list reference itself, so edits made through either side are
        /// shared. No copy is taken.
        /// </summary>
        public virtual List<TradeItemInfo> itemList
        {
            get{return itemList1;} set{itemList1=value;}
        }

        /// <summary>
        /// Creates the list on first use, so callers can add items without setting itemList first.
        /// A null item is appended as-is because List&lt;T&gt; accepts null.
        /// </summary>
        public virtual void AddTradeItem(TradeItemInfo item)
        {
            if (itemList == null)
            {
                itemList = new List<TradeItemInfo>();
            }
            itemList.Add(item);
        }
        /// <summary>
        /// Plain pass-through with no length cap, unlike the mapped string properties below.
        /// </summary>
        public virtual string JdpModified
        {
            get{return jdpModified1;} set{jdpModified1=value;}
        }
         public virtual string TopModified
        {
            get{return topModified1;} set{topModified1=value;}
        }
        public virtual string SellerNick
        {
            get { return sellerNick1; } set { sellerNick1 = value; }
        }
        /// <summary>
        /// Plain long pass-through. Any value, including 0 or a negative number, is stored
        /// unchanged.
        /// </summary>
        public virtual long StoreID
        {
            get{return storeID1;} set{storeID1=value;}
        }
        public virtual long MallID
        {
            get{return mallID1;} set{mallID1=value;}
        }
        #endregion

		#region 对象可读写属性

		/// <summary>
		/// 原始交易ID
		/// </summary>
        public virtual string OriginalTradeID
        {
            get
			{
				return _OriginalTradeID;
			}
            set
			{
				// Null, empty, and values whose length is at most the limit are stored as given.
				// For example, a 128-character ID passes unchanged, so a null input stays null
				// rather than becoming an empty string.
				if( string.IsNullOrEmpty(value) || value.Length <= ORIGINALTRADEID_MAX_LEN )
				{
					_OriginalTradeID = value;
				}
				else
				{
					// Only values longer than the limit reach this branch. They are replaced by a
					// leading substring, so any characters past the cut are lost without an
					// exception or a log entry.
					_OriginalTradeID = value.Substring(0,ORIGINALTRADEID_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 内部来源渠道
		/// </summary>
        public virtual string InternalSource
        {
            get
			{
				return _InternalSource;
			}
            set
			{
				// Same capping rule as OriginalTradeID, with the 64-character limit. A
				// 64-character source name is kept whole.
				if( string.IsNullOrEmpty(value) || value.Length <= INTERNALSOURCE_MAX_LEN )
				{
					_InternalSource = value;
				}
				else
				{
					_InternalSource = value.Substring(0,INTERNALSOURCE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 交易类型
		/// </summary>
        public virtual string TradeType
        {
            get
			{
				return _TradeType;
			}
            set
			{
				// Same capping rule. The trade type is kept as free text, and nothing here checks
				// it against a fixed set of values.
				if( string.IsNullOrEmpty(value) || value.Length <= TRADETYPE_MAX_LEN )
				{
					_TradeType = value;
				}
				else
				{
					_TradeType = value.Substring(0,TRADETYPE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 交易状态
		/// </summary>
        public virtual int TradeStatus
        {
            // Stored as an int code with no range check. SetFieldValue fills it through
            // Convert.ToInt32, so a numeric string such as "3" from the reader becomes 3.
            get{ return tradeStatus1;}set{tradeStatus1=value;}
        }
		/// <summary>
		/// 退款状态
		/// </summary>
        public virtual int RefundStatus
        {
            // Unvalidated int code, filled the same way as TradeStatus.
            get{ return refundStatus1;}set{refundStatus1=value;}
        }
		/// <summary>
		/// 下载时间
		/// </summary>
        public virtual DateTime GetTime
        {
            // Holds whatever time the caller assigns. The class itself never stamps the current
            // time here.
            get{ return getTime1;}set{getTime1=value;}
        }
		/// <summary>
		/// 交易创建时间
		/// </summary>
        public virtual DateTime CreateTime
        {
            get{ return createTime1;}set{createTime1=value;}
        }
		/// <summary>
		/// 订单修改时间
		/// </summary>
        public virtual DateTime ModifyTime
        {
            get{ return modifyTime1;}set{modifyTime1=value;}
        }
		/// <summary>
		/// 发货时间
		/// </summary>
        public virtual DateTime ConsignTime
        {
            get{ return consignTime1;}set{consignTime1=value;}
        }
		/// <summary>
		/// 签收时间
		/// </summary>
        public virtual DateTime SignTime
        {
            get{ return signTime1;}set{signTime1=value;}
        }
		/// <summary>
		/// 付款时间
		/// </summary>
        public virtual DateTime PayTime
        {
            get{ return payTime1;}set{payTime1=value;}
        }
		/// <summary>
		/// 交易完成时间
		/// </summary>
        public virtual DateTime FinishTime
        {
            get{ return finishTime1;}set{finishTime1=value;}
        }
		/// <summary>
		/// 电子交易平台商品快照ProductSnapshotRequest获取
		/// </summary>
        public virtual string SnapshotURL
        {
            get
			{
				return _SnapshotURL;
			}
            set
			{
				// The URL is capped like the other strings. A value longer than the limit is
				// shortened, so a caller that later opens the link gets a truncated address.
				if( string.IsNullOrEmpty(value) || value.Length <= SNAPSHOTURL_MAX_LEN )
				{
					_SnapshotURL = value;
				}
				else
				{
					_SnapshotURL = value.Substring(0,SNAPSHOTURL_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 买家是否已评价
		/// </summary>
        public virtual int IsBuyerComment
        {
            // An int flag rather than a bool. Any integer is accepted, and the reader path
            // converts 0/1 or numeric text with Convert.ToInt32.
            get{ return isBuyerComment1;}set{isBuyerComment1=value;}
        }
		/// <summary>
		/// 卖家是否已评价
		/// </summary>
        public virtual int IsSellerComment
        {
            get{ return isSellerComment1;}set{isSellerComment1=value;}
        }
		/// <summary>
		/// 买家的email
		/// </summary>
        public virtual string BuyerEmail
        {
            get
			{
				return _BuyerEmail;
			}
            set
			{
				// Email text is capped but not otherwise checked for format.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYEREMAIL_MAX_LEN )
				{
					_BuyerEmail = value;
				}
				else
				{
					_BuyerEmail = value.Substring(0,BUYEREMAIL_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 买家留言
		/// </summary>
        public virtual string BuyerMessage
        {
            get
			{
				return _BuyerMessage;
			}
            set
			{
				// The buyer message has the largest cap in the class. A 2048-character message is
				// kept whole, and only a longer one is cut.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERMESSAGE_MAX_LEN )
				{
					_BuyerMessage = value;
				}
				else
				{
					_BuyerMessage = value.Substring(0,BUYERMESSAGE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
	    ///买家昵称,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerNickname
        {
            get
			{
				return _BuyerNickname;
			}
            set
			{
				// Capped like the other buyer strings. The setter does not apply any fallback for
				// an empty value, so null or empty is stored exactly as given.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERNICKNAME_MAX_LEN )
				{
					_BuyerNickname = value;
				}
				else
				{
					_BuyerNickname = value.Substring(0,BUYERNICKNAME_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的姓名,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerName
        {
            get
			{
				return _BuyerName;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERNAME_MAX_LEN )
				{
					_BuyerName = value;
				}
				else
				{
					_BuyerName = value.Substring(0,BUYERNAME_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的电话号码如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerPhoneNumber
        {
            get
			{
				return _BuyerPhoneNumber;
			}
            set
			{
				// Phone text is stored verbatim up to the cap. Digits, spaces and symbols are not
				// normalised.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERPHONENUMBER_MAX_LEN )
				{
					_BuyerPhoneNumber = value;
				}
				else
				{
					_BuyerPhoneNumber = value.Substring(0,BUYERPHONENUMBER_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的手机号码如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerMobile
        {
            get
			{
				return _BuyerMobile;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERMOBILE_MAX_LEN )
				{
					_BuyerMobile = value;
				}
				else
				{
					_BuyerMobile = value.Substring(0,BUYERMOBILE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的所在国家
		/// </summary>
        public virtual string BuyerCountry
        {
            get
			{
				return _BuyerCountry;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERCOUNTRY_MAX_LEN )
				{
					_BuyerCountry = value;
				}
				else
				{
					_BuyerCountry = value.Substring(0,BUYERCOUNTRY_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的所在省份,如果没有此内容，默认将Buyer_Nick的值放在此处如果et.trade.get接口列了orders.logistics_address时，此方法将返回不确定的结果
		/// </summary>
        public virtual string BuyerProvince
        {
            get
			{
				return _BuyerProvince;
			}
            set
			{
				// Each address part is capped independently, so a long street does not affect the
				// capacity left for province or city.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERPROVINCE_MAX_LEN )
				{
					_BuyerProvince = value;
				}
				else
				{
					_BuyerProvince = value.Substring(0,BUYERPROVINCE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的所在城市,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerCity
        {
            get
			{
				return _BuyerCity;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERCITY_MAX_LEN )
				{
					_BuyerCity = value;
				}
				else
				{
					_BuyerCity = value.Substring(0,BUYERCITY_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的所在地区（例如：区县）,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerArea
        {
            get
			{
				return _BuyerArea;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERAREA_MAX_LEN )
				{
					_BuyerArea = value;
				}
				else
				{
					_BuyerArea = value.Substring(0,BUYERAREA_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的所在街道地址（例如：街道、门牌等信息）,如果没有此内容，默认将Buyer_Nick的值放在此处如果et.trade.get接口列了orders.logistics_address时，此方法将返回不确定的结果
		/// </summary>
        public virtual string BuyerStreet
        {
            get
			{
				return _BuyerStreet;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERSTREET_MAX_LEN )
				{
					_BuyerStreet = value;
				}
				else
				{
					_BuyerStreet = value.Substring(0,BUYERSTREET_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的详细地址,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerAddress
        {
            get
			{
				return _BuyerAddress;
			}
            set
			{
				// The full address has its own, larger cap, separate from the individual parts
				// above, and the two are not checked for consistency.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERADDRESS_MAX_LEN )
				{
					_BuyerAddress = value;
				}
				else
				{
					_BuyerAddress = value.Substring(0,BUYERADDRESS_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 收货人的邮编,如果没有此内容，默认将Buyer_Nick的值放在此处
		/// </summary>
        public virtual string BuyerZipCode
        {
            get
			{
				return _BuyerZipCode;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERZIPCODE_MAX_LEN )
				{
					_BuyerZipCode = value;
				}
				else
				{
					_BuyerZipCode = value.Substring(0,BUYERZIPCODE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 订单修改时将原始地址组合加密
		/// </summary>
        public virtual string AddressMD5
        {
            get
			{
				return _AddressMD5;
			}
            set
			{
				// Stores whatever string is assigned, capped at the limit. No hash is computed in
				// this class; callers must fill it themselves.
				if( string.IsNullOrEmpty(value) || value.Length <= ADDRESSMD5_MAX_LEN )
				{
					_AddressMD5 = value;
				}
				else
				{
					_AddressMD5 = value.Substring(0,ADDRESSMD5_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 地区ID
		/// </summary>
        public virtual string RegionID
        {
            get
			{
				return _RegionID;
			}
            set
			{
				// The region ID is text, not a number, so leading zeros survive.
				if( string.IsNullOrEmpty(value) || value.Length <= REGIONID_MAX_LEN )
				{
					_RegionID = value;
				}
				else
				{
					_RegionID = value.Substring(0,REGIONID_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 物流重量
		/// </summary>
        public virtual double Weight
        {
            // Any double is accepted, including 0 and negative values.
            get{ return weight1;}set{weight1=value;}
        }
		/// <summary>
		/// 物流体积
		/// </summary>
        public virtual string Size
        {
            get
			{
				return _Size;
			}
            set
			{
				// The size is free text with a cap and is not parsed.
				if( string.IsNullOrEmpty(value) || value.Length <= SIZE_MAX_LEN )
				{
					_Size = value;
				}
				else
				{
					_Size = value.Substring(0,SIZE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 卖家备注
		/// </summary>
        public virtual string SellerMemo
        {
            get
			{
				return _SellerMemo;
			}
            set
			{
				// The seller memo has the second-largest cap after the buyer message.
				if( string.IsNullOrEmpty(value) || value.Length <= SELLERMEMO_MAX_LEN )
				{
					_SellerMemo = value;
				}
				else
				{
					_SellerMemo = value.Substring(0,SELLERMEMO_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 卖家备注旗帜 1红2黄3绿4蓝5紫
		/// </summary>
        public virtual int SellerMemoFlag
        {
            // The colour codes listed in the summary are not enforced here. Any integer, including
            // 0 or 9, is stored.
            get{ return sellerMemoFlag1;}set{sellerMemoFlag1=value;}
        }
		/// <summary>
		/// 发票抬头 0个人1公司
		/// </summary>
        public virtual int InvoiceTitleType
        {
            // The 0/1 meaning in the summary is not checked. Other integers pass through
            // unchanged.
            get{ return invoiceTitleType1;}set{invoiceTitleType1=value;}
        }
		/// <summary>
		/// 发票抬头
		/// </summary>
        public virtual string InvoiceTitle
        {
            get
			{
				return _InvoiceTitle;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= INVOICETITLE_MAX_LEN )
				{
					_InvoiceTitle = value;
				}
				else
				{
					_InvoiceTitle = value.Substring(0,INVOICETITLE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 发票类型 0为纸质1为电子
		/// </summary>
        public virtual int InvoiceType
        {
            // As with InvoiceTitleType, only the summary defines the 0/1 meaning, and the setter
            // does not check it.
            get{ return invoiceType1;}set{invoiceType1=value;}
        }
		/// <summary>
		/// 发票内容
		/// </summary>
        public virtual string InvoiceContent
        {
            get
			{
				return _InvoiceContent;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= INVOICECONTENT_MAX_LEN )
				{
					_InvoiceContent = value;
				}
				else
				{
					_InvoiceContent = value.Substring(0,INVOICECONTENT_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 总费用
		/// </summary>
        public virtual int TotalFee
        {
            // Amounts are ints. When loaded through SetFieldValue, a fractional database value is
            // rounded by Convert.ToInt32 (2.5 becomes 2 and 3.5 becomes 4, rounding half to even),
            // and a value outside the int range throws OverflowException.
            get{ return totalFee1;}set{totalFee1=value;}
        }
		/// <summary>
		/// 物流总费用
		/// </summary>
        public virtual int Postage
        {
            get{ return postage1;}set{postage1=value;}
        }
		/// <summary>
		/// 买家是否订购了物流保险
		/// </summary>
        public virtual int HasShipInsurance
        {
            // Another int used as a yes/no flag, with no range check.
            get{ return hasShipInsurance1;}set{hasShipInsurance1=value;}
        }
		/// <summary>
		/// 物流保费
		/// </summary>
        public virtual int ShipCharge
        {
            get{ return shipCharge1;}set{shipCharge1=value;}
        }
		/// <summary>
		/// 保险类型
		/// </summary>
        public virtual string ShipInsuranceType
        {
            get
			{
				return _ShipInsuranceType;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= SHIPINSURANCETYPE_MAX_LEN )
				{
					_ShipInsuranceType = value;
				}
				else
				{
					_ShipInsuranceType = value.Substring(0,SHIPINSURANCETYPE_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 邮政保险交款单号
		/// </summary>
        public virtual string ShipPayNumber
        {
            get
			{
				return _ShipPayNumber;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= SHIPPAYNUMBER_MAX_LEN )
				{
					_ShipPayNumber = value;
				}
				else
				{
					_ShipPayNumber = value.Substring(0,SHIPPAYNUMBER_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 系统优惠金额
		/// </summary>
        public virtual int AutoDiscountFee
        {
            // Stored as given. No amount here is derived from the others; for example,
            // ActualPayment is not computed from TotalFee and the discounts.
            get{ return autoDiscountFee1;}set{autoDiscountFee1=value;}
        }
		/// <summary>
		/// 卖家调价
		/// </summary>
        public virtual int SellerAdjustFee
        {
            get{ return sellerAdjustFee1;}set{sellerAdjustFee1=value;}
        }
		/// <summary>
		/// 使用积分
		/// </summary>
        public virtual int UseIntegral
        {
            get{ return useIntegral1;}set{useIntegral1=value;}
        }
		/// <summary>
		/// 买家支付宝账号
		/// </summary>
        public virtual string BuyerPayAccount
        {
            get
			{
				return _BuyerPayAccount;
			}
            set
			{
				// Account text is capped at the limit like the other identifiers.
				if( string.IsNullOrEmpty(value) || value.Length <= BUYERPAYACCOUNT_MAX_LEN )
				{
					_BuyerPayAccount = value;
				}
				else
				{
					_BuyerPayAccount = value.Substring(0,BUYERPAYACCOUNT_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 卖家支付宝账号
		/// </summary>
        public virtual string SellerPayAccount
        {
            get
			{
				return _SellerPayAccount;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= SELLERPAYACCOUNT_MAX_LEN )
				{
					_SellerPayAccount = value;
				}
				else
				{
					_SellerPayAccount = value.Substring(0,SELLERPAYACCOUNT_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 交款单号
		/// </summary>
        public virtual string PayNumber
        {
            get
			{
				return _PayNumber;
			}
            set
			{
				if( string.IsNullOrEmpty(value) || value.Length <= PAYNUMBER_MAX_LEN )
				{
					_PayNumber = value;
				}
				else
				{
					_PayNumber = value.Substring(0,PAYNUMBER_MAX_LEN-1);
				}
			}
        }
		/// <summary>
		/// 买家实际支付
		/// </summary>
        public virtual int ActualPayment
        {
            // A plain setter. Keeping it consistent with the fee fields is up to the caller.
            get{ return actualPayment1;}set{actualPayment1=value;}
        }
		/// <summary>
		/// 信用卡支付金额
		/// </summary>
        public virtual int CreditCardPayment
        {
            get{ return creditCardPayment1;}set{creditCardPayment1=value;}
        }
		/// <summary>
		/// 获得积分
		/// </summary>
        public virtual int GetIntegral
        {
            get{ return getIntegral1;}set{getIntegral1=value;}
        }
		/// <summary>
		/// 交易佣金
		/// </summary>
        public virtual int Commission
        {
            get{ return commission1;}set{commission1=value;}
        }
		/// <summary>
		/// 退款
		/// </summary>
        public virtual int Refund
        {
            // The refund amount is independent of RefundStatus in this class; setting one does not
            // change the other.
            get{ return refund1;}set{refund1=value;}
        }
		/// <summary>
		/// 当前实收款
		/// </summary>
        public virtual int CurrentRecvFee
        {
            get{ return currentRecvFee1;}set{currentRecvFee1=value;}
        }
		/// <summary>
		/// 使用积分
		/// </summary>
        public virtual int UsedIntegral
        {
            // A separate field from UseIntegral, with its own column index. The two are never
            // synchronised here.
            get{ return usedIntegral1;}set{usedIntegral1=value;}
        }
				#endregion
		
		#region 打印字段信息
		/// <summary>
		/// Builds a single-line "[Name:value,...]" dump of every mapped column in table order. The
		/// item list and the unmapped text fields are left out.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append( "[" );
			builder.Append( "ID" );
			builder.Append( ":" );
			// ID and BossID come from the base entity and are printed first, matching their
			// indices 0 and 1 in the field table.
			builder.Append( ID );
			builder.Append( "," );
			builder.Append( "BossID" );
			builder.Append( ":" );
			builder.Append( BossID );
			builder.Append( "," );
			builder.Append( "StoreID" );
			builder.Append( ":" );
			builder.Append( StoreID );
			builder.Append( "," );
			builder.Append( "MallID" );
			builder.Append( ":" );
			builder.Append( MallID );
			builder.Append( "," );
			builder.Append( "OriginalTradeID" );
			builder.Append( ":" );
			builder.Append( OriginalTradeID );
			builder.Append( "," );
			builder.Append( "InternalSource" );
			builder.Append( ":" );
			builder.Append( InternalSource );
			builder.Append( "," );
			builder.Append( "TradeType" );
			builder.Append( ":" );
			builder.Append( TradeType );
			builder.Append( "," );
			builder.Append( "TradeStatus" );
			builder.Append( ":" );
			builder.Append( TradeStatus );
			builder.Append( "," );
			builder.Append( "RefundStatus" );
			builder.Append( ":" );
			builder.Append( RefundStatus );
			builder.Append( "," );
			builder.Append( "GetTime" );
			builder.Append( ":" );
			// DateTime values are appended using the current culture's format, so the text differs
			// between machines. Unset times print as DateTime.MinValue.
			builder.Append( GetTime );
			builder.Append( "," );
			builder.Append( "CreateTime" );
			builder.Append( ":" );
			builder.Append( CreateTime );
			builder.Append( "," );
			builder.Append( "ModifyTime" );
			builder.Append( ":" );
			builder.Append( ModifyTime );
			builder.Append( "," );
			builder.Append( "ConsignTime" );
			builder.Append( ":" );
			builder.Append( ConsignTime );
			builder.Append( "," );
			builder.Append( "SignTime" );
			builder.Append( ":" );
			builder.Append( SignTime );
			builder.Append( "," );
			builder.Append( "PayTime" );
			builder.Append( ":" );
			builder.Append( PayTime );
			builder.Append( "," );
			builder.Append( "FinishTime" );
			builder.Append( ":" );
			builder.Append( FinishTime );
			builder.Append( "," );
			builder.Append( "SnapshotURL" );
			builder.Append( ":" );
			// StringBuilder.Append of a null string appends nothing, so an unset string field
			// shows as "Name:" with an empty value.
			builder.Append( SnapshotURL );
			builder.Append( "," );
			builder.Append( "IsBuyerComment" );
			builder.Append( ":" );
			builder.Append( IsBuyerComment );
			builder.Append( "," );
			builder.Append( "IsSellerComment" );
			builder.Append( ":" );
			builder.Append( IsSellerComment );
			builder.Append( "," );
			builder.Append( "BuyerEmail" );
			builder.Append( ":" );
			builder.Append( BuyerEmail );
			builder.Append( "," );
			builder.Append( "BuyerMessage" );
			builder.Append( ":" );
			builder.Append( BuyerMessage );
			builder.Append( "," );
			builder.Append( "BuyerNickname" );
			builder.Append( ":" );
			builder.Append( BuyerNickname );
			builder.Append( "," );
			builder.Append( "BuyerName" );
			builder.Append( ":" );
			builder.Append( BuyerName );
			builder.Append( "," );
			builder.Append( "BuyerPhoneNumber" );
			builder.Append( ":" );
			builder.Append( BuyerPhoneNumber );
			builder.Append( "," );
			builder.Append( "BuyerMobile" );
			builder.Append( ":" );
			builder.Append( BuyerMobile );
			builder.Append( "," );
			builder.Append( "BuyerCountry" );
			builder.Append( ":" );
			builder.Append( BuyerCountry );
			builder.Append( "," );
			builder.Append( "BuyerProvince" );
			builder.Append( ":" );
			builder.Append( BuyerProvince );
			builder.Append( "," );
			builder.Append( "BuyerCity" );
			builder.Append( ":" );
			builder.Append( BuyerCity );
			builder.Append( "," );
			builder.Append( "BuyerArea" );
			builder.Append( ":" );
			builder.Append( BuyerArea );
			builder.Append( "," );
			builder.Append( "BuyerStreet" );
			builder.Append( ":" );
			builder.Append( BuyerStreet );
			builder.Append( "," );
			builder.Append( "BuyerAddress" );
			builder.Append( ":" );
			builder.Append( BuyerAddress );
			builder.Append( "," );
			builder.Append( "BuyerZipCode" );
			builder.Append( ":" );
			builder.Append( BuyerZipCode );
			builder.Append( "," );
			builder.Append( "AddressMD5" );
			builder.Append( ":" );
			builder.Append( AddressMD5 );
			builder.Append( "," );
			builder.Append( "RegionID" );
			builder.Append( ":" );
			builder.Append( RegionID );
			builder.Append( "," );
			builder.Append( "Weight" );
			builder.Append( ":" );
			builder.Append( Weight );
			builder.Append( "," );
			builder.Append( "Size" );
			builder.Append( ":" );
			builder.Append( Size );
			builder.Append( "," );
			builder.Append( "SellerMemo" );
			builder.Append( ":" );
			builder.Append( SellerMemo );
			builder.Append( "," );
			builder.Append( "SellerMemoFlag" );
			builder.Append( ":" );
			builder.Append( SellerMemoFlag );
			builder.Append( "," );
			builder.Append( "InvoiceTitleType" );
			builder.Append( ":" );
			builder.Append( InvoiceTitleType );
			builder.Append( "," );
			builder.Append( "InvoiceTitle" );
			builder.Append( ":" );
			builder.Append( InvoiceTitle );
			builder.Append( "," );
			builder.Append( "InvoiceType" );
			builder.Append( ":" );
			builder.Append( InvoiceType );
			builder.Append( "," );
			builder.Append( "InvoiceContent" );
			builder.Append( ":" );
			builder.Append( InvoiceContent );
			builder.Append( "," );
			builder.Append( "TotalFee" );
			builder.Append( ":" );
			builder.Append( TotalFee );
			builder.Append( "," );
			builder.Append( "Postage" );
			builder.Append( ":" );
			builder.Append( Postage );
			builder.Append( "," );
			builder.Append( "HasShipInsurance" );
			builder.Append( ":" );
			builder.Append( HasShipInsurance );
			builder.Append( "," );
			builder.Append( "ShipCharge" );
			builder.Append( ":" );
			builder.Append( ShipCharge );
			builder.Append( "," );
			builder.Append( "ShipInsuranceType" );
			builder.Append( ":" );
			builder.Append( ShipInsuranceType );
			builder.Append( "," );
			builder.Append( "ShipPayNumber" );
			builder.Append( ":" );
			builder.Append( ShipPayNumber );
			builder.Append( "," );
			builder.Append( "AutoDiscountFee" );
			builder.Append( ":" );
			builder.Append( AutoDiscountFee );
			builder.Append( "," );
			builder.Append( "SellerAdjustFee" );
			builder.Append( ":" );
			builder.Append( SellerAdjustFee );
			builder.Append( "," );
			builder.Append( "UseIntegral" );
			builder.Append( ":" );
			builder.Append( UseIntegral );
			builder.Append( "," );
			builder.Append( "BuyerPayAccount" );
			builder.Append( ":" );
			builder.Append( BuyerPayAccount );
			builder.Append( "," );
			builder.Append( "SellerPayAccount" );
			builder.Append( ":" );
			builder.Append( SellerPayAccount );
			builder.Append( "," );
			builder.Append( "PayNumber" );
			builder.Append( ":" );
			builder.Append( PayNumber );
			builder.Append( "," );
			builder.Append( "ActualPayment" );
			builder.Append( ":" );
			builder.Append( ActualPayment );
			builder.Append( "," );
			builder.Append( "CreditCardPayment" );
			builder.Append( ":" );
			builder.Append( CreditCardPayment );
			builder.Append( "," );
			builder.Append( "GetIntegral" );
			builder.Append( ":" );
			builder.Append( GetIntegral );
			builder.Append( "," );
			builder.Append( "Commission" );
			builder.Append( ":" );
			builder.Append( Commission );
			builder.Append( "," );
			builder.Append( "Refund" );
			builder.Append( ":" );
			builder.Append( Refund );
			builder.Append( "," );
			builder.Append( "CurrentRecvFee" );
			builder.Append( ":" );
			builder.Append( CurrentRecvFee );
			builder.Append( "," );
			builder.Append( "UsedIntegral" );
			builder.Append( ":" );
			builder.Append( UsedIntegral );
			builder.Append( "," );
			builder.Append( "LastOperateTime" );
			builder.Append( ":" );
			// The two trailing inherited members close the dump, mirroring indices 61 and 62 of
			// the field table.
			builder.Append( LastOperateTime );
			builder.Append( "," );
			builder.Append( "IsDelete" );
			builder.Append( ":" );
			builder.Append( IsDelete );
			builder.Append( "]" );
			return builder.ToString();
		}
		#endregion

		#region 获取和设置字段值

		/// <summary>
		/// 获取对象ID
		/// </summary>
		/// <returns></returns>
		public virtual object GetID()
		{
			// Returns the inherited ID boxed as object, which is what the IEntity contract
			// exposes.
			return this.ID;
		}

		/// <summary>
		/// 从一个对象向当前对象复制信息
		/// </summary>
		/// <param name="obj">要复制的对象</param>
		public virtual void CopyFrom(IEntity obj)
		{
			// The "as" cast yields null for any argument that is not a TradeInfo (or a subclass),
			// and the next line then throws NullReferenceException. A null argument fails the same
			// way.
			TradeInfo target = obj as TradeInfo ;
			// Copies every mapped column through the public setters, so string caps are applied
			// again. The line-item list, JdpModified, TopModified and SellerNick are not copied
			// and keep the values this object already had.
			this.ID = target.ID ;
			this.BossID = target.BossID ;
			this.StoreID = target.StoreID ;
			this.MallID = target.MallID ;
			this.OriginalTradeID = target.OriginalTradeID ;
			this.InternalSource = target.InternalSource ;
			this.TradeType = target.TradeType ;
			this.TradeStatus = target.TradeStatus ;
			this.RefundStatus = target.RefundStatus ;
			this.GetTime = target.GetTime ;
			this.CreateTime = target.CreateTime ;
			this.ModifyTime = target.ModifyTime ;
			this.ConsignTime = target.ConsignTime ;
			this.SignTime = target.SignTime ;
			this.PayTime = target.PayTime ;
			this.FinishTime = target.FinishTime ;
			this.SnapshotURL = target.SnapshotURL ;
			this.IsBuyerComment = target.IsBuyerComment ;
			this.IsSellerComment = target.IsSellerComment ;
			this.BuyerEmail = target.BuyerEmail ;
			this.BuyerMessage = target.BuyerMessage ;
			this.BuyerNickname = target.BuyerNickname ;
			this.BuyerName = target.BuyerName ;
			this.BuyerPhoneNumber = target.BuyerPhoneNumber ;
			this.BuyerMobile = target.BuyerMobile ;
			this.BuyerCountry = target.BuyerCountry ;
			this.BuyerProvince = target.BuyerProvince ;
			this.BuyerCity = target.BuyerCity ;
			this.BuyerArea = target.BuyerArea ;
			this.BuyerStreet = target.BuyerStreet ;
			this.BuyerAddress = target.BuyerAddress ;
			this.BuyerZipCode = target.BuyerZipCode ;
			this.AddressMD5 = target.AddressMD5 ;
			this.RegionID = target.RegionID ;
			this.Weight = target.Weight ;
			this.Size = target.Size ;
			this.SellerMemo = target.SellerMemo ;
			this.SellerMemoFlag = target.SellerMemoFlag ;
			this.InvoiceTitleType = target.InvoiceTitleType ;
			this.InvoiceTitle = target.InvoiceTitle ;
			this.InvoiceType = target.InvoiceType ;
			this.InvoiceContent = target.InvoiceContent ;
			this.TotalFee = target.TotalFee ;
			this.Postage = target.Postage ;
			this.HasShipInsurance = target.HasShipInsurance ;
			this.ShipCharge = target.ShipCharge ;
			this.ShipInsuranceType = target.ShipInsuranceType ;
			this.ShipPayNumber = target.ShipPayNumber ;
			this.AutoDiscountFee = target.AutoDiscountFee ;
			this.SellerAdjustFee = target.SellerAdjustFee ;
			this.UseIntegral = target.UseIntegral ;
			this.BuyerPayAccount = target.BuyerPayAccount ;
			this.SellerPayAccount = target.SellerPayAccount ;
			this.PayNumber = target.PayNumber ;
			this.ActualPayment = target.ActualPayment ;
			this.CreditCardPayment = target.CreditCardPayment ;
			this.GetIntegral = target.GetIntegral ;
			this.Commission = target.Commission ;
			this.Refund = target.Refund ;
			this.CurrentRecvFee = target.CurrentRecvFee ;
			this.UsedIntegral = target.UsedIntegral ;
			// Inherited fields are copied last. If a setter throws partway through, fields
			// assigned before it are already overwritten.
			this.LastOperateTime = target.LastOperateTime ;
			this.IsDelete = target.IsDelete ;
		}

		/// <summary>
		/// 根据字段名获取该字段对应的值
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <returns></returns>
		public virtual object GetFieldValue( string fieldName )
		{
			// Looks the name up in AllFieldNameDict, a static table that maps each column name to
			// the switch index used here and in SetFieldValue. The lookup is case-sensitive
			// because the dictionary uses the default string comparer, so "buyercity" returns
			// null, and a null name returns null.
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) )
			{
				return null ;
			}
			// Name-to-index trace: "BuyerCity" maps to 27, and case 27 returns the BuyerCity
			// property. To add a column, its name and index in the table must match the case
			// numbers in both switches.
			int index = AllFieldNameDict[fieldName] ;
			switch(index)
			{
				case 0 :
					// Value-type fields are returned boxed, so callers must unbox to the exact
					// type (for example, int for TradeStatus). A null result can mean either an
					// unknown name or a string field that is null.
					return this.ID ;
				case 1 :
					return this.BossID ;
				case 2 :
					return this.StoreID ;
				case 3 :
					return this.MallID ;
				case 4 :
					return this.OriginalTradeID ;
				case 5 :
					return this.InternalSource ;
				case 6 :
					return this.TradeType ;
				case 7 :
					return this.TradeStatus ;
				case 8 :
					return this.RefundStatus ;
				case 9 :
					return this.GetTime ;
				case 10 :
					return this.CreateTime ;
				case 11 :
					return this.ModifyTime ;
				case 12 :
					return this.ConsignTime ;
				case 13 :
					return this.SignTime ;
				case 14 :
					return this.PayTime ;
				case 15 :
					return this.FinishTime ;
				case 16 :
					return this.SnapshotURL ;
				case 17 :
					return this.IsBuyerComment ;
				case 18 :
					return this.IsSellerComment ;
				case 19 :
					return this.BuyerEmail ;
				case 20 :
					return this.BuyerMessage ;
				case 21 :
					return this.BuyerNickname ;
				case 22 :
					return this.BuyerName ;
				case 23 :
					return this.BuyerPhoneNumber ;
				case 24 :
					return this.BuyerMobile ;
				case 25 :
					return this.BuyerCountry ;
				case 26 :
					return this.BuyerProvince ;
				case 27 :
					return this.BuyerCity ;
				case 28 :
					return this.BuyerArea ;
				case 29 :
					return this.BuyerStreet ;
				case 30 :
					return this.BuyerAddress ;
				case 31 :
					return this.BuyerZipCode ;
				case 32 :
					return this.AddressMD5 ;
				case 33 :
					return this.RegionID ;
				case 34 :
					return this.Weight ;
				case 35 :
					return this.Size ;
				case 36 :
					return this.SellerMemo ;
				case 37 :
					return this.SellerMemoFlag ;
				case 38 :
					return this.InvoiceTitleType ;
				case 39 :
					return this.InvoiceTitle ;
				case 40 :
					return this.InvoiceType ;
				case 41 :
					return this.InvoiceContent ;
				case 42 :
					return this.TotalFee ;
				case 43 :
					return this.Postage ;
				case 44 :
					return this.HasShipInsurance ;
				case 45 :
					return this.ShipCharge ;
				case 46 :
					return this.ShipInsuranceType ;
				case 47 :
					return this.ShipPayNumber ;
				case 48 :
					return this.AutoDiscountFee ;
				case 49 :
					return this.SellerAdjustFee ;
				case 50 :
					return this.UseIntegral ;
				case 51 :
					return this.BuyerPayAccount ;
				case 52 :
					return this.SellerPayAccount ;
				case 53 :
					return this.PayNumber ;
				case 54 :
					return this.ActualPayment ;
				case 55 :
					return this.CreditCardPayment ;
				case 56 :
					return this.GetIntegral ;
				case 57 :
					return this.Commission ;
				case 58 :
					return this.Refund ;
				case 59 :
					return this.CurrentRecvFee ;
				case 60 :
					return this.UsedIntegral ;
				case 61 :
					return this.LastOperateTime ;
				case 62 :
					return this.IsDelete ;
			}
			// Reached only for an index that has no case. Every index currently in the table, 0
			// through 62, has one.
			return null;
		}

		/// <summary>
		/// 根据字段名设置该字段对应的值
		/// </summary>
		/// <param name="fieldName">字段名</param>
		/// <param name="value">指定的字段值</param>
		public virtual void SetFieldValue( string fieldName , object value )
		{
			// Unknown or null names are ignored without error. This lets DataReaderRead pass every
			// reader column through, whatever its name, and only mapped ones take effect.
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) )
			{
				return ;
			}
			int index = AllFieldNameDict[fieldName] ;
			switch(index)
			{
			    
				// Each case skips both null and DBNull, so a NULL database value keeps the field's
				// current value (0, null or DateTime.MinValue on a new object) instead of clearing
				// it.
				case 0 :
				    if( value != null && !(value is DBNull) )
						this.ID = Convert.ToInt64( value ) ;
					break ;
				case 1 :
				    if( value != null && !(value is DBNull) )
						this.BossID = Convert.ToInt64( value ) ;
					break ;
				case 2 :
				    if( value != null && !(value is DBNull) )
						this.StoreID = Convert.ToInt64( value ) ;
					break ;
				case 3 :
				    if( value != null && !(value is DBNull) )
						this.MallID = Convert.ToInt64( value ) ;
					break ;
				// String columns are converted with ToString() and then pass through the property
				// setter, so values read from the database are capped at the same limits as direct
				// assignments.
				case 4 :
				    if( value != null && !(value is DBNull) )
						this.OriginalTradeID = value.ToString() ;
					break ;
				case 5 :
				    if( value != null && !(value is DBNull) )
						this.InternalSource = value.ToString() ;
					break ;
				case 6 :
				    if( value != null && !(value is DBNull) )
						this.TradeType = value.ToString() ;
					break ;
				case 7 :
				    if( value != null && !(value is DBNull) )
						this.TradeStatus = Convert.ToInt32( value ) ;
					break ;
				case 8 :
				    if( value != null && !(value is DBNull) )
						this.RefundStatus = Convert.ToInt32( value ) ;
					break ;
				// Convert.ToDateTime accepts a DateTime, or parses a string using the current
				// culture. Text it cannot parse throws FormatException, and the exception is not
				// caught here.
				case 9 :
				    if( value != null && !(value is DBNull) )
						this.GetTime = Convert.ToDateTime( value ) ;
					break ;
				case 10 :
				    if( value != null && !(value is DBNull) )
						this.CreateTime = Convert.ToDateTime( value ) ;
					break ;
				case 11 :
				    if( value != null && !(value is DBNull) )
						this.ModifyTime = Convert.ToDateTime( value ) ;
					break ;
				case 12 :
				    if( value != null && !(value is DBNull) )
						this.ConsignTime = Convert.ToDateTime( value ) ;
					break ;
				case 13 :
				    if( value != null && !(value is DBNull) )
						this.SignTime = Convert.ToDateTime( value ) ;
					break ;
				case 14 :
				    if( value != null && !(value is DBNull) )
						this.PayTime = Convert.ToDateTime( value ) ;
					break ;
				case 15 :
				    if( value != null && !(value is DBNull) )
						this.FinishTime = Convert.ToDateTime( value ) ;
					break ;
				case 16 :
				    if( value != null && !(value is DBNull) )
						this.SnapshotURL = value.ToString() ;
					break ;
				case 17 :
				    if( value != null && !(value is DBNull) )
						this.IsBuyerComment = Convert.ToInt32( value ) ;
					break ;
				case 18 :
				    if( value != null && !(value is DBNull) )
						this.IsSellerComment = Convert.ToInt32( value ) ;
					break ;
				case 19 :
				    if( value != null && !(value is DBNull) )
						this.BuyerEmail = value.ToString() ;
					break ;
				case 20 :
				    if( value != null && !(value is DBNull) )
						this.BuyerMessage = value.ToString() ;
					break ;
				case 21 :
				    if( value != null && !(value is DBNull) )
						this.BuyerNickname = value.ToString() ;
					break ;
				case 22 :
				    if( value != null && !(value is DBNull) )
						this.BuyerName = value.ToString() ;
					break ;
				case 23 :
				    if( value != null && !(value is DBNull) )
						this.BuyerPhoneNumber = value.ToString() ;
					break ;
				case 24 :
				    if( value != null && !(value is DBNull) )
						this.BuyerMobile = value.ToString() ;
					break ;
				case 25 :
				    if( value != null && !(value is DBNull) )
						this.BuyerCountry = value.ToString() ;
					break ;
				case 26 :
				    if( value != null && !(value is DBNull) )
						this.BuyerProvince = value.ToString() ;
					break ;
				case 27 :
				    if( value != null && !(value is DBNull) )
						this.BuyerCity = value.ToString() ;
					break ;
				case 28 :
				    if( value != null && !(value is DBNull) )
						this.BuyerArea = value.ToString() ;
					break ;
				case 29 :
				    if( value != null && !(value is DBNull) )
						this.BuyerStreet = value.ToString() ;
					break ;
				case 30 :
				    if( value != null && !(value is DBNull) )
						this.BuyerAddress = value.ToString() ;
					break ;
				case 31 :
				    if( value != null && !(value is DBNull) )
						this.BuyerZipCode = value.ToString() ;
					break ;
				case 32 :
				    if( value != null && !(value is DBNull) )
						this.AddressMD5 = value.ToString() ;
					break ;
				case 33 :
				    if( value != null && !(value is DBNull) )
						this.RegionID = value.ToString() ;
					break ;
				case 34 :
				    if( value != null && !(value is DBNull) )
						this.Weight = Convert.ToDouble( value ) ;
					break ;
				case 35 :
				    if( value != null && !(value is DBNull) )
						this.Size = value.ToString() ;
					break ;
				case 36 :
				    if( value != null && !(value is DBNull) )
						this.SellerMemo = value.ToString() ;
					break ;
				case 37 :
				    if( value != null && !(value is DBNull) )
						this.SellerMemoFlag = Convert.ToInt32( value ) ;
					break ;
				case 38 :
				    if( value != null && !(value is DBNull) )
						this.InvoiceTitleType = Convert.ToInt32( value ) ;
					break ;
				case 39 :
				    if( value != null && !(value is DBNull) )
						this.InvoiceTitle = value.ToString() ;
					break ;
				case 40 :
				    if( value != null && !(value is DBNull) )
						this.InvoiceType = Convert.ToInt32( value ) ;
					break ;
				case 41 :
				    if( value != null && !(value is DBNull) )
						this.InvoiceContent = value.ToString() ;
					break ;
				// A long or decimal database value outside the int range throws OverflowException
				// here, and the exception propagates to the reader loop.
				case 42 :
				    if( value != null && !(value is DBNull) )
						this.TotalFee = Convert.ToInt32( value ) ;
					break ;
				case 43 :
				    if( value != null && !(value is DBNull) )
						this.Postage = Convert.ToInt32( value ) ;
					break ;
				case 44 :
				    if( value != null && !(value is DBNull) )
						this.HasShipInsurance = Convert.ToInt32( value ) ;
					break ;
				case 45 :
				    if( value != null && !(value is DBNull) )
						this.ShipCharge = Convert.ToInt32( value ) ;
					break ;
				case 46 :
				    if( value != null && !(value is DBNull) )
						this.ShipInsuranceType = value.ToString() ;
					break ;
				case 47 :
				    if( value != null && !(value is DBNull) )
						this.ShipPayNumber = value.ToString() ;
					break ;
				case 48 :
				    if( value != null && !(value is DBNull) )
						this.AutoDiscountFee = Convert.ToInt32( value ) ;
					break ;
				case 49 :
				    if( value != null && !(value is DBNull) )
						this.SellerAdjustFee = Convert.ToInt32( value ) ;
					break ;
				case 50 :
				    if( value != null && !(value is DBNull) )
						this.UseIntegral = Convert.ToInt32( value ) ;
					break ;
				case 51 :
				    if( value != null && !(value is DBNull) )
						this.BuyerPayAccount = value.ToString() ;
					break ;
				case 52 :
				    if( value != null && !(value is DBNull) )
						this.SellerPayAccount = value.ToString() ;
					break ;
				case 53 :
				    if( value != null && !(value is DBNull) )
						this.PayNumber = value.ToString() ;
					break ;
				case 54 :
				    if( value != null && !(value is DBNull) )
						this.ActualPayment = Convert.ToInt32( value ) ;
					break ;
				case 55 :
				    if( value != null && !(value is DBNull) )
						this.CreditCardPayment = Convert.ToInt32( value ) ;
					break ;
				case 56 :
				    if( value != null && !(value is DBNull) )
						this.GetIntegral = Convert.ToInt32( value ) ;
					break ;
				case 57 :
				    if( value != null && !(value is DBNull) )
						this.Commission = Convert.ToInt32( value ) ;
					break ;
				case 58 :
				    if( value != null && !(value is DBNull) )
						this.Refund = Convert.ToInt32( value ) ;
					break ;
				case 59 :
				    if( value != null && !(value is DBNull) )
						this.CurrentRecvFee = Convert.ToInt32( value ) ;
					break ;
				case 60 :
				    if( value != null && !(value is DBNull) )
						this.UsedIntegral = Convert.ToInt32( value ) ;
					break ;
				// Inherited members are set through the same pattern, using Convert.ToDateTime and
				// Convert.ToInt32.
				case 61 :
				    if( value != null && !(value is DBNull) )
						this.LastOperateTime = Convert.ToDateTime( value ) ;
					break ;
				case 62 :
				    if( value != null && !(value is DBNull) )
						this.IsDelete = Convert.ToInt32( value ) ;
					break ;
			}
		}

		/// <summary>
		/// 所有的业务字段的名称集合
		/// </summary>
		private static readonly Dictionary<string,int> AllFieldNameDict = new Dictionary<string,int>()
		{
			{"ID" , 0 },
			{"BossID" , 1 },
			{"StoreID" , 2 },
			{"MallID" , 3 },
			{"OriginalTradeID" , 4 },
			{"InternalSource" , 5 },
			{"TradeType" , 6 },
			{"TradeStatus" , 7 },
			{"RefundStatus" , 8 },
			{"GetTime" , 9 },
			{"CreateTime" , 10 },
			{"ModifyTime" , 11 },
			{"ConsignTime" , 12 },
			{"SignTime" , 13 },
			{"PayTime" , 14 },
			{"FinishTime" , 15 },
			{"SnapshotURL" , 16 },
			{"IsBuyerComment" , 17 },
			{"IsSellerComment" , 18 },
			{"BuyerEmail" , 19 },
			{"BuyerMessage" , 20 },
			{"BuyerNickname" , 21 },
			{"BuyerName" , 22 },
			{"BuyerPhoneNumber" , 23 },
			{"BuyerMobile" , 24 },
			{"BuyerCountry" , 25 },
			{"BuyerProvince" , 26 },
			{"BuyerCity" , 27 },
			{"BuyerArea" , 28 },
			{"BuyerStreet" , 29 },
			{"BuyerAddress" , 30 },
			{"BuyerZipCode" , 31 },
			{"AddressMD5" , 32 },
			{"RegionID" , 33 },
			{"Weight" , 34 },
			{"Size" , 35 },
			{"SellerMemo" , 36 },
			{"SellerMemoFlag" , 37 },
			{"InvoiceTitleType" , 38 },
			{"InvoiceTitle" , 39 },
			{"InvoiceType" , 40 },
			{"InvoiceContent" , 41 },
			{"TotalFee" , 42 },
			{"Postage" , 43 },
			{"HasShipInsurance" , 44 },
			{"ShipCharge" , 45 },
			{"ShipInsuranceType" , 46 },
			{"ShipPayNumber" , 47 },
			{"AutoDiscountFee" , 48 },
			{"SellerAdjustFee" , 49 },
			{"UseIntegral" , 50 },
			{"BuyerPayAccount" , 51 },
			{"SellerPayAccount" , 52 },
			{"PayNumber" , 53 },
			{"ActualPayment" , 54 },
			{"CreditCardPayment" , 55 },
			{"GetIntegral" , 56 },
			{"Commission" , 57 },
			{"Refund" , 58 },
			{"CurrentRecvFee" , 59 },
			{"UsedIntegral" , 60 },
			{"LastOperateTime" , 61 },
			{"IsDelete" , 62 },
		};

		#endregion
		/// <summary>
		/// 获取所有字段的名称，此业务表对应数据库表的名称
		/// </summary>
		/// <returns></returns>
		public static List<string> GetAllFieldNameList()
		{
			// Builds a new list from the table keys on every call, so callers can modify the
			// returned list without affecting the lookup table.
			return AllFieldNameDict.Keys.ToList() ;
		}
		#region 对象对应LIST和数据库读写方法
		/// <summary>
		/// Reads one column of the current row by position and hands its name and value to the
		/// object's SetFieldValue. Because that method is virtual, a subclass override receives the
		/// value.
		/// </summary>
		public static void DataReaderRead( TradeInfo obj , IDataReader reader ,  string fieldName , int index  )
		{
			// For a SQL NULL, providers return DBNull.Value here, and SetFieldValue skips that
			// value.
			Object value = reader.GetValue(index) ;
			obj.SetFieldValue( fieldName , value ) ;
		}
		/// <summary>
		/// Instance wrapper that forwards to the static helper with this object as the target.
		/// </summary>
		public virtual void DataReaderRead( IDataReader reader , string fieldName , int index  )
		{
			TradeInfo.DataReaderRead( this , reader , fieldName , index ) ;
		}
		/// <summary>
		/// 根据读取器读取对象
		/// </summary>
		/// <param name="reader">读取器</param>
		public virtual void DataReaderRead( IDataReader reader )
		{
			// The reader must already be positioned on a row; this method never calls Read(). It
			// copies every column of that row and silently ignores names that are not in the field
			// table.
			for (int i = 0 ; i < reader.FieldCount ; i++ )
			{
				// The column name comes from the reader, so a query alias that differs from a
				// property name (for example, "trade_id") is ignored.
				this.DataReaderRead(  reader , reader.GetName(i) , i);
			}
		}
		/// <summary>
		/// 解析读取器数据
		/// </summary>
		/// <param name="reader"></param>
		/// <returns>返回结果</returns>
		public static List<TradeInfo> DataReaderParser( IDataReader reader )
		{
			// Returns an empty list, not null, when the reader has no rows.
			List<TradeInfo> resultList = new List<TradeInfo>();
			// Each Read() advances to the next row, and the loop ends when the reader reports no
			// more rows. The reader is not closed here, so the caller keeps ownership of it.
			while( reader.Read() )
			{
				// A plain TradeInfo is created for each row, so subclass overrides of
				// SetFieldValue are not used on this path. Line items are not loaded and itemList
				// stays null.
				TradeInfo obj = new TradeInfo();
				for (int i = 0 ; i < reader.FieldCount ; i++ )
				{
					// Columns are applied left to right. If the query returns the same name twice,
					// the later column's value wins.
					DataReaderRead( obj , reader , reader.GetName(i) , i );
				}
				resultList.Add( obj );
			}
			return resultList ;
		}

		/// <summary>
		/// Holds the most recent dictionary returned by GetFieldNameValueDict. It is reset on every
		/// call and is otherwise unused.
		/// </summary>
		private Dictionary<string,object> FieldNameValueDict = null;

		/// <summary>
		/// 获取字段名和字段对应的值的字典
		/// </summary>
		/// <returns></returns>
		public virtual Dictionary<string,object> GetFieldNameValueDict()
		{
			// Clearing empties the dictionary instance handed out by the previous call. Any caller
			// that kept that earlier result sees it become empty when this method runs again.
			if( this.FieldNameValueDict != null )
			{
				this.FieldNameValueDict.Clear() ;
			}
			TradeInfo obj = this ;
			// A fresh dictionary is filled on every call, with the same keys and order as the
			// field table. Keys are unique, so Add never throws here.
			Dictionary<string,object> valuesDictionary = new Dictionary<string,object>();
			valuesDictionary.Add("ID" , this.ID );
			valuesDictionary.Add("BossID" , this.BossID );
			valuesDictionary.Add("StoreID" , this.StoreID );
			valuesDictionary.Add("MallID" , this.MallID );
			valuesDictionary.Add("OriginalTradeID" , this.OriginalTradeID );
			valuesDictionary.Add("InternalSource" , this.InternalSource );
			valuesDictionary.Add("TradeType" , this.TradeType );
			valuesDictionary.Add("TradeStatus" , this.TradeStatus );
			valuesDictionary.Add("RefundStatus" , this.RefundStatus );
			valuesDictionary.Add("GetTime" , this.GetTime );
			valuesDictionary.Add("CreateTime" , this.CreateTime );
			valuesDictionary.Add("ModifyTime" , this.ModifyTime );
			valuesDictionary.Add("ConsignTime" , this.ConsignTime );
			valuesDictionary.Add("SignTime" , this.SignTime );
			valuesDictionary.Add("PayTime" , this.PayTime );
			valuesDictionary.Add("FinishTime" , this.FinishTime );
			valuesDictionary.Add("SnapshotURL" , this.SnapshotURL );
			valuesDictionary.Add("IsBuyerComment" , this.IsBuyerComment );
			valuesDictionary.Add("IsSellerComment" , this.IsSellerComment );
			valuesDictionary.Add("BuyerEmail" , this.BuyerEmail );
			valuesDictionary.Add("BuyerMessage" , this.BuyerMessage );
			valuesDictionary.Add("BuyerNickname" , this.BuyerNickname );
			valuesDictionary.Add("BuyerName" , this.BuyerName );
			valuesDictionary.Add("BuyerPhoneNumber" , this.BuyerPhoneNumber );
			valuesDictionary.Add("BuyerMobile" , this.BuyerMobile );
			valuesDictionary.Add("BuyerCountry" , this.BuyerCountry );
			valuesDictionary.Add("BuyerProvince" , this.BuyerProvince );
			valuesDictionary.Add("BuyerCity" , this.BuyerCity );
			valuesDictionary.Add("BuyerArea" , this.BuyerArea );
			valuesDictionary.Add("BuyerStreet" , this.BuyerStreet );
			valuesDictionary.Add("BuyerAddress" , this.BuyerAddress );
			valuesDictionary.Add("BuyerZipCode" , this.BuyerZipCode );
			valuesDictionary.Add("AddressMD5" , this.AddressMD5 );
			valuesDictionary.Add("RegionID" , this.RegionID );
			valuesDictionary.Add("Weight" , this.Weight );
			valuesDictionary.Add("Size" , this.Size );
			valuesDictionary.Add("SellerMemo" , this.SellerMemo );
			valuesDictionary.Add("SellerMemoFlag" , this.SellerMemoFlag );
			valuesDictionary.Add("InvoiceTitleType" , this.InvoiceTitleType );
			valuesDictionary.Add("InvoiceTitle" , this.InvoiceTitle );
			valuesDictionary.Add("InvoiceType" , this.InvoiceType );
			valuesDictionary.Add("InvoiceContent" , this.InvoiceContent );
			valuesDictionary.Add("TotalFee" , this.TotalFee );
			valuesDictionary.Add("Postage" , this.Postage );
			valuesDictionary.Add("HasShipInsurance" , this.HasShipInsurance );
			valuesDictionary.Add("ShipCharge" , this.ShipCharge );
			valuesDictionary.Add("ShipInsuranceType" , this.ShipInsuranceType );
			valuesDictionary.Add("ShipPayNumber" , this.ShipPayNumber );
			valuesDictionary.Add("AutoDiscountFee" , this.AutoDiscountFee );
			valuesDictionary.Add("SellerAdjustFee" , this.SellerAdjustFee );
			valuesDictionary.Add("UseIntegral" , this.UseIntegral );
			valuesDictionary.Add("BuyerPayAccount" , this.BuyerPayAccount );
			valuesDictionary.Add("SellerPayAccount" , this.SellerPayAccount );
			valuesDictionary.Add("PayNumber" , this.PayNumber );
			valuesDictionary.Add("ActualPayment" , this.ActualPayment );
			valuesDictionary.Add("CreditCardPayment" , this.CreditCardPayment );
			valuesDictionary.Add("GetIntegral" , this.GetIntegral );
			valuesDictionary.Add("Commission" , this.Commission );
			valuesDictionary.Add("Refund" , this.Refund );
			valuesDictionary.Add("CurrentRecvFee" , this.CurrentRecvFee );
			valuesDictionary.Add("UsedIntegral" , this.UsedIntegral );
			valuesDictionary.Add("LastOperateTime" , this.LastOperateTime );
			valuesDictionary.Add("IsDelete" , this.IsDelete );
			// The new dictionary replaces the cached one, and the same reference is returned. The
			// caller therefore shares it with this object until the next call clears it.
			this.FieldNameValueDict = valuesDictionary ;
			return this.FieldNameValueDict;
		}
		/// <summary>
		/// 获取当前对象对应的REPLACE SQL语句
		/// </summary>
		/// <returns></returns>
		public virtual string GetReplaceSql( )
		{
			// Builds only the statement text with named placeholders; values must be bound
			// separately by the caller, for example from GetFieldNameValueDict under matching
			// names. The text does not depend on the object's state.
			StringBuilder builder = new StringBuilder();
			// With REPLACE INTO, in databases that support it, a row that clashes on a unique key
			// is replaced instead of raising a duplicate-key error.
			builder.Append("replace into TradeInfo (");
			builder.Append("ID,BossID,StoreID,MallID,OriginalTradeID,InternalSource,TradeType,TradeStatus,RefundStatus,GetTime,CreateTime,ModifyTime,ConsignTime,SignTime,PayTime,FinishTime,SnapshotURL,IsBuyerComment,IsSellerComment,BuyerEmail,BuyerMessage,BuyerNickname,BuyerName,BuyerPhoneNumber,BuyerMobile,BuyerCountry,BuyerProvince,BuyerCity,BuyerArea,BuyerStreet,BuyerAddress,BuyerZipCode,AddressMD5,RegionID,Weight,Size,SellerMemo,SellerMemoFlag,InvoiceTitleType,InvoiceTitle,InvoiceType,InvoiceContent,TotalFee,Postage,HasShipInsurance,ShipCharge,ShipInsuranceType,ShipPayNumber,AutoDiscountFee,SellerAdjustFee,UseIntegral,BuyerPayAccount,SellerPayAccount,PayNumber,ActualPayment,CreditCardPayment,GetIntegral,Commission,Refund,CurrentRecvFee,UsedIntegral,IsDelete");
			builder.Append(") values(");
			// Each placeholder is the column name with a colon prefix, in the same order as the
			// column list above. Both lists must change together when a column is added.
			builder.Append(":ID,:BossID,:StoreID,:MallID,:OriginalTradeID,:InternalSource,:TradeType,:TradeStatus,:RefundStatus,:GetTime,:CreateTime,:ModifyTime,:ConsignTime,:SignTime,:PayTime,:FinishTime,:SnapshotURL,:IsBuyerComment,:IsSellerComment,:BuyerEmail,:BuyerMessage,:BuyerNickname,:BuyerName,:BuyerPhoneNumber,:BuyerMobile,:BuyerCountry,:BuyerProvince,:BuyerCity,:BuyerArea,:BuyerStreet,:BuyerAddress,:BuyerZipCode,:AddressMD5,:RegionID,:Weight,:Size,:SellerMemo,:SellerMemoFlag,:InvoiceTitleType,:InvoiceTitle,:InvoiceType,:InvoiceContent,:TotalFee,:Postage,:HasShipInsurance,:ShipCharge,:ShipInsuranceType,:ShipPayNumber,:AutoDiscountFee,:SellerAdjustFee,:UseIntegral,:BuyerPayAccount,:SellerPayAccount,:PayNumber,:ActualPayment,:CreditCardPayment,:GetIntegral,:Commission,:Refund,:CurrentRecvFee,:UsedIntegral,:IsDelete");
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
	}
}
