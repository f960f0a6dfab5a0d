/*
 * Holds one commodity record as a mutable entity and moves it between a database reader, access by
 * field name and a parameterized REPLACE statement. The string properties clip over-long input in
 * their setters. Every path that assigns them, including CopyFrom, SetFieldValue and the reader
 * methods, therefore gets the same length limits. The static AllFieldNameDict gives each of the 51
 * field names a number, and GetFieldValue and SetFieldValue both switch on that number. Reading
 * runs DataReaderParser or DataReaderRead, then SetFieldValue once per column. Writing uses
 * GetReplaceSql, whose parameter names match the keys that GetFieldNameValueDict returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// ID, BossID, LastOperateTime and IsDelete are not declared here, yet every method reads and
    /// writes them, so they come from the base class. ToString, CopyFrom, AllFieldNameDict and
    /// GetFieldNameValueDict all list the fields in the same order: ID and BossID first,
    /// LastOperateTime and IsDelete last. When you add a field, extend all of these together with
    /// both switches and the SQL column list.
    /// </summary>
    [Serializable]
    public class CommodityInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// 标题 的最大长度
        /// </summary>
        public readonly static int TITLE_MAX_LEN = 256;
        /// <summary>
        /// Written only through the Title setter in this class, including by CopyFrom and
        /// SetFieldValue, so it never holds more than TITLE_MAX_LEN characters.
        /// </summary>
        private string _Title;
        /// <summary>
        /// 标题
        /// </summary>
        public virtual string Title
        {
            get { return _Title; }
            set 
            { 
                // Null, empty and strings of up to TITLE_MAX_LEN characters are stored unchanged.
                // A longer string keeps only its first TITLE_MAX_LEN - 1 characters. With the
                // limit of 256, a 256-character title is kept whole, while a 257- or 300-character
                // title is cut to 255. Length counts UTF-16 code units, so a Chinese character
                // counts as one, a surrogate pair counts as two, and a cut can fall between the
                // halves of a pair.
                if( string.IsNullOrEmpty(value) || value.Length <= TITLE_MAX_LEN)
                    _Title = value;
                else
                    _Title = value.Substring( 0 , TITLE_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 短名称 的最大长度
        /// </summary>
        public readonly static int SHORTNAME_MAX_LEN = 256;
        private string _ShortName;
        /// <summary>
        /// 短名称
        /// </summary>
        public virtual string ShortName
        {
            get { return _ShortName; }
            set 
            { 
                // Same clipping rule and limit as Title: 256 characters stay as given, and
                // anything longer is reduced to its first 255.
                if( string.IsNullOrEmpty(value) || value.Length <= SHORTNAME_MAX_LEN)
                    _ShortName = value;
                else
                    _ShortName = value.Substring( 0 , SHORTNAME_MAX_LEN - 1 );
            }
        }
        private long _StoreID;
        /// <summary>
        /// No range check, so zero, negative and any other long value are stored as given. Until it
        /// is assigned it holds the default 0, and a NULL column read through SetFieldValue leaves
        /// it that way.
        /// </summary>
        public virtual long StoreID
        {
            get { return _StoreID; }
            set { _StoreID = value; }
        }
        /// <summary>
        /// Stored as given. SetFieldValue fills it with Convert.ToInt64, which rounds a fractional
        /// number to the nearest integer, so a decimal 12.6 from a reader becomes 13 instead of
        /// being cut to 12.
        /// </summary>
        private long _CategoryID;
        /// <summary>
        /// 类目ID
        /// </summary>
        public virtual long CategoryID
        {
            get { return _CategoryID; }
            set { _CategoryID = value; }
        }
        /// <summary>
        /// 条形码 的最大长度
        /// </summary>
        public readonly static int BARCODE_MAX_LEN = 128;
        private string _BarCode;
        /// <summary>
        /// 条形码
        /// </summary>
        public virtual string BarCode
        {
            get { return _BarCode; }
            set 
            { 
                // Limit of 128: a 128-character barcode is kept, while a 129-character one becomes
                // its first 127 characters, so a clipped code no longer matches its source.
                if( string.IsNullOrEmpty(value) || value.Length <= BARCODE_MAX_LEN)
                    _BarCode = value;
                else
                    _BarCode = value.Substring( 0 , BARCODE_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// Accepts any int. Nothing in this class restricts it to the two values listed in the
        /// property comment, and SetFieldValue passes through whatever the column holds.
        /// </summary>
        private int _Type;
        /// <summary>
        /// 商品类型（0实物交易，1虚拟交易）
        /// </summary>
        public virtual int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// 主图片URL 的最大长度
        /// </summary>
        public readonly static int MAINPICURL_MAX_LEN = 256;
        private string _MainPicURL;
        /// <summary>
        /// 主图片URL
        /// </summary>
        public virtual string MainPicURL
        {
            get { return _MainPicURL; }
            set 
            { 
                // Limit of 256: a longer URL is cut to 255 characters with no check that the
                // remainder is still a usable address.
                if( string.IsNullOrEmpty(value) || value.Length <= MAINPICURL_MAX_LEN)
                    _MainPicURL = value;
                else
                    _MainPicURL = value.Substring( 0 , MAINPICURL_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 卖点描述 的最大长度
        /// </summary>
        public readonly static int SALEFEATURE_MAX_LEN = 1024;
        private string _SaleFeature;
        /// <summary>
        /// 卖点描述
        /// </summary>
        public virtual string SaleFeature
        {
            get { return _SaleFeature; }
            set 
            { 
                // Limit of 1024: up to 1024 characters stay, and 1025 or more become the first
                // 1023.
                if( string.IsNullOrEmpty(value) || value.Length <= SALEFEATURE_MAX_LEN)
                    _SaleFeature = value;
                else
                    _SaleFeature = value.Substring( 0 , SALEFEATURE_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 描述 的最大长度
        /// </summary>
        public readonly static int DESCRIPTION_MAX_LEN = 25000;
        private string _Description;
        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Description
        {
            get { return _Description; }
            set 
            { 
                // The largest limit in this class. Up to 25000 characters are kept as the same
                // string instance, while 25001 or more are copied by Substring into a new string
                // of 24999 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= DESCRIPTION_MAX_LEN)
                    _Description = value;
                else
                    _Description = value.Substring( 0 , DESCRIPTION_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// URL 的最大长度
        /// </summary>
        public readonly static int URL_MAX_LEN = 256;
        private string _URL;
        /// <summary>
        /// URL
        /// </summary>
        public virtual string URL
        {
            get { return _URL; }
            set 
            { 
                // Limit of 256, as for MainPicURL: a 300-character value is stored as its first
                // 255 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= URL_MAX_LEN)
                    _URL = value;
                else
                    _URL = value.Substring( 0 , URL_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 标准化属性 的最大长度
        /// </summary>
        public readonly static int PROPLIST_MAX_LEN = 1024;
        private string _PropList;
        /// <summary>
        /// 标准化属性
        /// </summary>
        public virtual string PropList
        {
            get { return _PropList; }
            set 
            { 
                // Limit of 1024. The text is stored as a single string and is not parsed or
                // validated, so a cut can end in the middle of an entry.
                if( string.IsNullOrEmpty(value) || value.Length <= PROPLIST_MAX_LEN)
                    _PropList = value;
                else
                    _PropList = value.Substring( 0 , PROPLIST_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 标准化属性ID 的最大长度
        /// </summary>
        public readonly static int PROPLISTID_MAX_LEN = 1024;
        private string _PropListID;
        /// <summary>
        /// 标准化属性ID
        /// </summary>
        public virtual string PropListID
        {
            get { return _PropListID; }
            set 
            { 
                // Limit of 1024, clipped to 1023 when longer. No check ties its content to
                // PropList.
                if( string.IsNullOrEmpty(value) || value.Length <= PROPLISTID_MAX_LEN)
                    _PropListID = value;
                else
                    _PropListID = value.Substring( 0 , PROPLISTID_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 属性别名 的最大长度
        /// </summary>
        public readonly static int PROPERTYALIAS_MAX_LEN = 1024;
        private string _PropertyAlias;
        /// <summary>
        /// 属性别名
        /// </summary>
        public virtual string PropertyAlias
        {
            get { return _PropertyAlias; }
            set 
            { 
                // Limit of 1024: a 1024-character alias stays whole, and a 2000-character one
                // keeps its first 1023.
                if( string.IsNullOrEmpty(value) || value.Length <= PROPERTYALIAS_MAX_LEN)
                    _PropertyAlias = value;
                else
                    _PropertyAlias = value.Substring( 0 , PROPERTYALIAS_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 属性自定义 的最大长度
        /// </summary>
        public readonly static int INPUTSTR_MAX_LEN = 1024;
        private string _InputStr;
        /// <summary>
        /// 属性自定义
        /// </summary>
        public virtual string InputStr
        {
            get { return _InputStr; }
            set 
            { 
                // Limit of 1024, with the same clipping to 1023 characters for anything longer.
                if( string.IsNullOrEmpty(value) || value.Length <= INPUTSTR_MAX_LEN)
                    _InputStr = value;
                else
                    _InputStr = value.Substring( 0 , INPUTSTR_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 自定义属性名 的最大长度
        /// </summary>
        public readonly static int CUSTOMPROPVLIST_MAX_LEN = 4096;
        private string _CustomPropVList;
        /// <summary>
        /// 自定义属性名
        /// </summary>
        public virtual string CustomPropVList
        {
            get { return _CustomPropVList; }
            set 
            { 
                // Limit of 4096: 4096 characters stay, and 4097 or more are cut to the first 4095.
                if( string.IsNullOrEmpty(value) || value.Length <= CUSTOMPROPVLIST_MAX_LEN)
                    _CustomPropVList = value;
                else
                    _CustomPropVList = value.Substring( 0 , CUSTOMPROPVLIST_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 自定义属性value ID 的最大长度
        /// </summary>
        public readonly static int CUSTOMPIDLIST_MAX_LEN = 1024;
        private string _CustomPIDList;
        /// <summary>
        /// 自定义属性value ID
        /// </summary>
        public virtual string CustomPIDList
        {
            get { return _CustomPIDList; }
            set 
            { 
                // Limit of 1024, clipped to 1023 when exceeded, and independent of the larger
                // limits on the neighbouring custom-property fields.
                if( string.IsNullOrEmpty(value) || value.Length <= CUSTOMPIDLIST_MAX_LEN)
                    _CustomPIDList = value;
                else
                    _CustomPIDList = value.Substring( 0 , CUSTOMPIDLIST_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 自定义属性name ID 的最大长度
        /// </summary>
        public readonly static int CUSTOMPIDVIDLIST_MAX_LEN = 8192;
        private string _CustomPIDVIDList;
        /// <summary>
        /// 自定义属性name ID
        /// </summary>
        public virtual string CustomPIDVIDList
        {
            get { return _CustomPIDVIDList; }
            set 
            { 
                // Limit of 8192, the second largest here: a longer value is cut to 8191
                // characters.
                if( string.IsNullOrEmpty(value) || value.Length <= CUSTOMPIDVIDLIST_MAX_LEN)
                    _CustomPIDVIDList = value;
                else
                    _CustomPIDVIDList = value.Substring( 0 , CUSTOMPIDVIDLIST_MAX_LEN - 1 );
            }
        }
        private double _Weight;
        /// <summary>
        /// 重量
        /// </summary>
        public virtual double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        /// <summary>
        /// 体积 的最大长度
        /// </summary>
        public readonly static int VOLUME_MAX_LEN = 128;
        private string _Volume;
        /// <summary>
        /// 体积
        /// </summary>
        public virtual string Volume
        {
            get { return _Volume; }
            set 
            { 
                // Kept as text rather than a number, with a limit of 128: a longer value becomes
                // its first 127 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= VOLUME_MAX_LEN)
                    _Volume = value;
                else
                    _Volume = value.Substring( 0 , VOLUME_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// Stored as any int with no range check. SetFieldValue converts with Convert.ToInt32, so a
        /// bool column gives 1 or 0.
        /// </summary>
        private int _StuffStatus;
        /// <summary>
        /// 成色
        /// </summary>
        public virtual int StuffStatus
        {
            get { return _StuffStatus; }
            set { _StuffStatus = value; }
        }
        /// <summary>
        /// 国家 的最大长度
        /// </summary>
        public readonly static int COUNTRY_MAX_LEN = 64;
        private string _Country;
        /// <summary>
        /// 国家
        /// </summary>
        public virtual string Country
        {
            get { return _Country; }
            set 
            { 
                // Limit of 64: a 64-character country name stays, and 65 or more characters become
                // the first 63.
                if( string.IsNullOrEmpty(value) || value.Length <= COUNTRY_MAX_LEN)
                    _Country = value;
                else
                    _Country = value.Substring( 0 , COUNTRY_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 省份 的最大长度
        /// </summary>
        public readonly static int PROVINCE_MAX_LEN = 64;
        private string _Province;
        /// <summary>
        /// 省份
        /// </summary>
        public virtual string Province
        {
            get { return _Province; }
            set 
            { 
                // Limit of 64, clipped to 63 characters when longer, matching Country and City.
                if( string.IsNullOrEmpty(value) || value.Length <= PROVINCE_MAX_LEN)
                    _Province = value;
                else
                    _Province = value.Substring( 0 , PROVINCE_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 城市 的最大长度
        /// </summary>
        public readonly static int CITY_MAX_LEN = 64;
        private string _City;
        /// <summary>
        /// 城市
        /// </summary>
        public virtual string City
        {
            get { return _City; }
            set 
            { 
                // Limit of 64: a 100-character city name is stored as its first 63 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= CITY_MAX_LEN)
                    _City = value;
                else
                    _City = value.Substring( 0 , CITY_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 区 的最大长度
        /// </summary>
        public readonly static int AREA_MAX_LEN = 128;
        private string _Area;
        /// <summary>
        /// 区
        /// </summary>
        public virtual string Area
        {
            get { return _Area; }
            set 
            { 
                // Limit of 128, twice that of Country, Province and City, and cut to 127 when
                // exceeded.
                if( string.IsNullOrEmpty(value) || value.Length <= AREA_MAX_LEN)
                    _Area = value;
                else
                    _Area = value.Substring( 0 , AREA_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 街道 的最大长度
        /// </summary>
        public readonly static int STREET_MAX_LEN = 128;
        private string _Street;
        /// <summary>
        /// 街道
        /// </summary>
        public virtual string Street
        {
            get { return _Street; }
            set 
            { 
                // Limit of 128: up to 128 characters stay, and longer values become the first 127.
                if( string.IsNullOrEmpty(value) || value.Length <= STREET_MAX_LEN)
                    _Street = value;
                else
                    _Street = value.Substring( 0 , STREET_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// No check for negative values or against OnlineCount. Any int is stored as given.
        /// </summary>
        private int _Number;
        /// <summary>
        /// 商品数
        /// </summary>
        public virtual int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
        /// <summary>
        /// Held as an int, so no fractional part survives. SetFieldValue passes a fractional value
        /// through Convert.ToInt32, which rounds to the nearest integer with ties to even: 12.5
        /// becomes 12 and 13.5 becomes 14. A string such as "12.5" throws FormatException instead.
        /// </summary>
        private int _Price;
        /// <summary>
        /// 商品价格 单位为：元。精确到2位小数
        /// </summary>
        public virtual int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// An int with no unit enforced here. Zero and negative values are stored as given.
        /// </summary>
        private int _InvalidPeriod;
        /// <summary>
        /// 有效期
        /// </summary>
        public virtual int InvalidPeriod
        {
            get { return _InvalidPeriod; }
            set { _InvalidPeriod = value; }
        }
        private int _OnlineCount;
        /// <summary>
        /// 上架数量
        /// </summary>
        public virtual int OnlineCount
        {
            get { return _OnlineCount; }
            set { _OnlineCount = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, and a NULL column read through
        /// SetFieldValue leaves that default in place.
        /// </summary>
        private DateTime _OnlineTime;
        /// <summary>
        /// 上架时间
        /// </summary>
        public virtual DateTime OnlineTime
        {
            get { return _OnlineTime; }
            set { _OnlineTime = value; }
        }
        /// <summary>
        /// No check that it comes after OnlineTime. Both are plain DateTime values that are set
        /// independently.
        /// </summary>
        private DateTime _OfflineTime;
        /// <summary>
        /// 下架时间
        /// </summary>
        public virtual DateTime OfflineTime
        {
            get { return _OfflineTime; }
            set { _OfflineTime = value; }
        }
        /// <summary>
        /// Any int is stored. Nothing limits it to the 0 and 1 listed in the property comment.
        /// </summary>
        private int _IsPromoted;
        /// <summary>
        /// 推广标记（0 否，1是）
        /// </summary>
        public virtual int IsPromoted
        {
            get { return _IsPromoted; }
            set { _IsPromoted = value; }
        }
        /// <summary>
        /// Stored as any int. Nothing in this class links it to ExpresstFee or DeliveryTime.
        /// </summary>
        private int _DeliveryTimeType;
        /// <summary>
        /// 运费类型（1 指定快递费用类型 0平邮）
        /// </summary>
        public virtual int DeliveryTimeType
        {
            get { return _DeliveryTimeType; }
            set { _DeliveryTimeType = value; }
        }
        /// <summary>
        /// 预计发货时间 的最大长度
        /// </summary>
        public readonly static int DELIVERYTIME_MAX_LEN = 64;
        private string _DeliveryTime;
        /// <summary>
        /// 预计发货时间
        /// </summary>
        public virtual string DeliveryTime
        {
            get { return _DeliveryTime; }
            set 
            { 
                // Limit of 64: free text that is not parsed as a date, and a longer value keeps
                // its first 63 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= DELIVERYTIME_MAX_LEN)
                    _DeliveryTime = value;
                else
                    _DeliveryTime = value.Substring( 0 , DELIVERYTIME_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// An int like Price, so Convert.ToInt32 in SetFieldValue rounds a fractional column value,
        /// for example 7.6 to 8.
        /// </summary>
        private int _ExpresstFee;
        /// <summary>
        /// 快递费 单位为：元。精确到2位小数
        /// </summary>
        public virtual int ExpresstFee
        {
            get { return _ExpresstFee; }
            set { _ExpresstFee = value; }
        }
        /// <summary>
        /// Any int is stored as given. No lookup is made against any other record.
        /// </summary>
        private int _FreightPayMode;
        /// <summary>
        /// 邮费模版ID
        /// </summary>
        public virtual int FreightPayMode
        {
            get { return _FreightPayMode; }
            set { _FreightPayMode = value; }
        }
        /// <summary>
        /// Stored as any int with no restriction to the listed states. Other fields such as
        /// OnlineTime do not change when it is set.
        /// </summary>
        private int _Status;
        /// <summary>
        /// 商品状态（0 下架中，1 发布中）
        /// </summary>
        public virtual int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Any int is accepted. A bool column arrives as 1 or 0 through Convert.ToInt32.
        /// </summary>
        private int _IsViolation;
        /// <summary>
        /// 是否有违规（0 否，1是）
        /// </summary>
        public virtual int IsViolation
        {
            get { return _IsViolation; }
            set { _IsViolation = value; }
        }
        /// <summary>
        /// 库存类别名称 的最大长度
        /// </summary>
        public readonly static int WAREHOUSENAME_MAX_LEN = 128;
        private string _WarehouseName;
        /// <summary>
        /// 库存类别名称
        /// </summary>
        public virtual string WarehouseName
        {
            get { return _WarehouseName; }
            set 
            { 
                // Limit of 128: a longer name is cut to its first 127 characters.
                if( string.IsNullOrEmpty(value) || value.Length <= WAREHOUSENAME_MAX_LEN)
                    _WarehouseName = value;
                else
                    _WarehouseName = value.Substring( 0 , WAREHOUSENAME_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 套餐库内ID的id列表 的最大长度
        /// </summary>
        public readonly static int IDINMALL_MAX_LEN = 128;
        private string _IDInMall;
        /// <summary>
        /// 套餐库内ID的id列表
        /// </summary>
        public virtual string IDInMall
        {
            get { return _IDInMall; }
            set 
            { 
                // Limit of 128. Although the comment speaks of a list, the value is one string,
                // and a cut at 127 characters can leave a partial final entry.
                if( string.IsNullOrEmpty(value) || value.Length <= IDINMALL_MAX_LEN)
                    _IDInMall = value;
                else
                    _IDInMall = value.Substring( 0 , IDINMALL_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// Not filled automatically. It stays DateTime.MinValue unless assigned directly or read
        /// from a column.
        /// </summary>
        private DateTime _CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// Not updated when other properties change. Only an explicit assignment, CopyFrom or
        /// SetFieldValue moves it.
        /// </summary>
        private DateTime _LastModifyTime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public virtual DateTime LastModifyTime
        {
            get { return _LastModifyTime; }
            set { _LastModifyTime = value; }
        }
        /// <summary>
        /// 备注 的最大长度
        /// </summary>
        public readonly static int REMARK_MAX_LEN = 1024;
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            get { return _Remark; }
            set 
            { 
                // Limit of 1024: 1024 characters stay, and longer text keeps its first 1023.
                if( string.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN)
                    _Remark = value;
                else
                    _Remark = value.Substring( 0 , REMARK_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 商品外部编码 的最大长度
        /// </summary>
        public readonly static int OUTERID_MAX_LEN = 128;
        private string _OuterID;
        /// <summary>
        /// 商品外部编码
        /// </summary>
        public virtual string OuterID
        {
            get { return _OuterID; }
            set 
            { 
                // Limit of 128, clipped to 127 when exceeded, which changes the code so that it no
                // longer matches its source.
                if( string.IsNullOrEmpty(value) || value.Length <= OUTERID_MAX_LEN)
                    _OuterID = value;
                else
                    _OuterID = value.Substring( 0 , OUTERID_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 商品修改时间 的最大长度
        /// </summary>
        public readonly static int JDPMODIFIED_MAX_LEN = 20;
        /// <summary>
        /// A string, not a DateTime. SetFieldValue stores a DateTime column value as its
        /// culture-formatted ToString text.
        /// </summary>
        private string _JdpModified;
        /// <summary>
        /// 商品修改时间
        /// </summary>
        public virtual string JdpModified
        {
            get { return _JdpModified; }
            set 
            { 
                // Limit of 20: a 19-character "yyyy-MM-dd HH:mm:ss" text fits whole, while
                // anything over 20 characters is cut to its first 19.
                if( string.IsNullOrEmpty(value) || value.Length <= JDPMODIFIED_MAX_LEN)
                    _JdpModified = value;
                else
                    _JdpModified = value.Substring( 0 , JDPMODIFIED_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// 商品修改时间 的最大长度
        /// </summary>
        public readonly static int TOPMODIFIED_MAX_LEN = 20;
        private string _TopModified;
        /// <summary>
        /// 商品修改时间
        /// </summary>
        public virtual string TopModified
        {
            get { return _TopModified; }
            set 
            { 
                // Same limit of 20 and same clipping to 19 as JdpModified. The two are stored
                // independently.
                if( string.IsNullOrEmpty(value) || value.Length <= TOPMODIFIED_MAX_LEN)
                    _TopModified = value;
                else
                    _TopModified = value.Substring( 0 , TOPMODIFIED_MAX_LEN - 1 );
            }
        }
        /// <summary>
        /// Any long is stored. It defaults to 0 when never assigned or when the column is NULL.
        /// </summary>
        private long _GroupID;
        /// <summary>
        /// 归到的组
        /// </summary>
        public virtual long GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }


        /// <summary>
        /// 返回字符串表示方法
        /// </summary>
        public override string ToString()
        {
            // Produces text of the form "[ID:5,BossID:7,Title:abc,...,IsDelete:0]" covering all 51
            // fields in the dictionary order. Commas or colons inside values are not escaped.
            StringBuilder resultBuilder = new StringBuilder();
            resultBuilder.Append("[");
            resultBuilder.Append("ID");
            resultBuilder.Append(":");
            // ID and BossID belong to the base class but are printed first, as in every other
            // field listing in this class.
            resultBuilder.Append(this.ID);
            resultBuilder.Append(",");

            resultBuilder.Append("BossID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.BossID);
            resultBuilder.Append(",");

            resultBuilder.Append("Title");
            resultBuilder.Append(":");
            // Appending a null string adds nothing, so an unset Title shows as "Title:," with an
            // empty value.
            resultBuilder.Append(this.Title);
            resultBuilder.Append(",");

            resultBuilder.Append("ShortName");
            resultBuilder.Append(":");
            resultBuilder.Append(this.ShortName);
            resultBuilder.Append(",");

            resultBuilder.Append("StoreID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.StoreID);
            resultBuilder.Append(",");

            resultBuilder.Append("CategoryID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.CategoryID);
            resultBuilder.Append(",");

            resultBuilder.Append("BarCode");
            resultBuilder.Append(":");
            resultBuilder.Append(this.BarCode);
            resultBuilder.Append(",");

            resultBuilder.Append("Type");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Type);
            resultBuilder.Append(",");

            resultBuilder.Append("MainPicURL");
            resultBuilder.Append(":");
            resultBuilder.Append(this.MainPicURL);
            resultBuilder.Append(",");

            resultBuilder.Append("SaleFeature");
            resultBuilder.Append(":");
            resultBuilder.Append(this.SaleFeature);
            resultBuilder.Append(",");

            resultBuilder.Append("Description");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Description);
            resultBuilder.Append(",");

            resultBuilder.Append("URL");
            resultBuilder.Append(":");
            resultBuilder.Append(this.URL);
            resultBuilder.Append(",");

            resultBuilder.Append("PropList");
            resultBuilder.Append(":");
            resultBuilder.Append(this.PropList);
            resultBuilder.Append(",");

            resultBuilder.Append("PropListID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.PropListID);
            resultBuilder.Append(",");

            resultBuilder.Append("PropertyAlias");
            resultBuilder.Append(":");
            resultBuilder.Append(this.PropertyAlias);
            resultBuilder.Append(",");

            resultBuilder.Append("InputStr");
            resultBuilder.Append(":");
            resultBuilder.Append(this.InputStr);
            resultBuilder.Append(",");

            resultBuilder.Append("CustomPropVList");
            resultBuilder.Append(":");
            resultBuilder.Append(this.CustomPropVList);
            resultBuilder.Append(",");

            resultBuilder.Append("CustomPIDList");
            resultBuilder.Append(":");
            resultBuilder.Append(this.CustomPIDList);
            resultBuilder.Append(",");

            resultBuilder.Append("CustomPIDVIDList");
            resultBuilder.Append(":");
            resultBuilder.Append(this.CustomPIDVIDList);
            resultBuilder.Append(",");

            resultBuilder.Append("Weight");
            resultBuilder.Append(":");
            // Numbers and dates are appended with the current culture, so Weight 1.5 can print as
            // "1,5" and dates vary by machine.
            resultBuilder.Append(this.Weight);
            resultBuilder.Append(",");

            resultBuilder.Append("Volume");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Volume);
            resultBuilder.Append(",");

            resultBuilder.Append("StuffStatus");
            resultBuilder.Append(":");
            resultBuilder.Append(this.StuffStatus);
            resultBuilder.Append(",");

            resultBuilder.Append("Country");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Country);
            resultBuilder.Append(",");

            resultBuilder.Append("Province");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Province);
            resultBuilder.Append(",");

            resultBuilder.Append("City");
            resultBuilder.Append(":");
            resultBuilder.Append(this.City);
            resultBuilder.Append(",");

            resultBuilder.Append("Area");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Area);
            resultBuilder.Append(",");

            resultBuilder.Append("Street");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Street);
            resultBuilder.Append(",");

            resultBuilder.Append("Number");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Number);
            resultBuilder.Append(",");

            resultBuilder.Append("Price");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Price);
            resultBuilder.Append(",");

            resultBuilder.Append("InvalidPeriod");
            resultBuilder.Append(":");
            resultBuilder.Append(this.InvalidPeriod);
            resultBuilder.Append(",");

            resultBuilder.Append("OnlineCount");
            resultBuilder.Append(":");
            resultBuilder.Append(this.OnlineCount);
            resultBuilder.Append(",");

            resultBuilder.Append("OnlineTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.OnlineTime);
            resultBuilder.Append(",");

            resultBuilder.Append("OfflineTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.OfflineTime);
            resultBuilder.Append(",");

            resultBuilder.Append("IsPromoted");
            resultBuilder.Append(":");
            resultBuilder.Append(this.IsPromoted);
            resultBuilder.Append(",");

            resultBuilder.Append("DeliveryTimeType");
            resultBuilder.Append(":");
            resultBuilder.Append(this.DeliveryTimeType);
            resultBuilder.Append(",");

            resultBuilder.Append("DeliveryTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.DeliveryTime);
            resultBuilder.Append(",");

            resultBuilder.Append("ExpresstFee");
            resultBuilder.Append(":");
            resultBuilder.Append(this.ExpresstFee);
            resultBuilder.Append(",");

            resultBuilder.Append("FreightPayMode");
            resultBuilder.Append(":");
            resultBuilder.Append(this.FreightPayMode);
            resultBuilder.Append(",");

            resultBuilder.Append("Status");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Status);
            resultBuilder.Append(",");

            resultBuilder.Append("IsViolation");
            resultBuilder.Append(":");
            resultBuilder.Append(this.IsViolation);
            resultBuilder.Append(",");

            resultBuilder.Append("WarehouseName");
            resultBuilder.Append(":");
            resultBuilder.Append(this.WarehouseName);
            resultBuilder.Append(",");

            resultBuilder.Append("IDInMall");
            resultBuilder.Append(":");
            resultBuilder.Append(this.IDInMall);
            resultBuilder.Append(",");

            resultBuilder.Append("CreateTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.CreateTime);
            resultBuilder.Append(",");

            resultBuilder.Append("LastModifyTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.LastModifyTime);
            resultBuilder.Append(",");

            resultBuilder.Append("Remark");
            resultBuilder.Append(":");
            resultBuilder.Append(this.Remark);
            resultBuilder.Append(",");

            resultBuilder.Append("OuterID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.OuterID);
            resultBuilder.Append(",");

            resultBuilder.Append("JdpModified");
            resultBuilder.Append(":");
            resultBuilder.Append(this.JdpModified);
            resultBuilder.Append(",");

            resultBuilder.Append("TopModified");
            resultBuilder.Append(":");
            resultBuilder.Append(this.TopModified);
            resultBuilder.Append(",");

            resultBuilder.Append("GroupID");
            resultBuilder.Append(":");
            resultBuilder.Append(this.GroupID);
            resultBuilder.Append(",");

            // LastOperateTime and IsDelete come from the base class and close the list in the same
            // order as AllFieldNameDict.
            resultBuilder.Append("LastOperateTime");
            resultBuilder.Append(":");
            resultBuilder.Append(this.LastOperateTime);
            resultBuilder.Append(",");

            resultBuilder.Append("IsDelete");
            resultBuilder.Append(":");
            // This last pair has no trailing comma, so the text ends with "IsDelete:value]".
            resultBuilder.Append(this.IsDelete);

            resultBuilder.Append("]");

            return resultBuilder.ToString();
        }

        /// <summary>
        /// 获取主键的值
        /// </summary>
        public virtual object GetID()
        {
            // Returns ID boxed as object, so each call gives a new box. Compare results with
            // Equals; the == operator on object compares references.
            return ID;
        }

        /// <summary>
        /// 从其他实体中复制内容
        /// </summary>
        ///<param name="obj">
        /// 实体对象
        /// </param>
        public virtual void CopyFrom( IEntity obj )
        {
            // obj must be a CommodityInfo. The as cast yields null for any other IEntity or for
            // null, and the first read of objT then throws NullReferenceException.
            CommodityInfo objT = obj as CommodityInfo;
            // The ID is copied as well, so the target takes on the source's identity and does not
            // merely receive its contents.
            this.ID = objT.ID;
            this.BossID = objT.BossID;
            // Assigning through the setters reapplies clipping, but values that came out of the
            // same setters are already within limits and stay unchanged. Strings are immutable, so
            // sharing their references is enough.
            this.Title = objT.Title;
            this.ShortName = objT.ShortName;
            this.StoreID = objT.StoreID;
            this.CategoryID = objT.CategoryID;
            this.BarCode = objT.BarCode;
            this.Type = objT.Type;
            this.MainPicURL = objT.MainPicURL;
            this.SaleFeature = objT.SaleFeature;
            this.Description = objT.Description;
            this.URL = objT.URL;
            this.PropList = objT.PropList;
            this.PropListID = objT.PropListID;
            this.PropertyAlias = objT.PropertyAlias;
            this.InputStr = objT.InputStr;
            this.CustomPropVList = objT.CustomPropVList;
            this.CustomPIDList = objT.CustomPIDList;
            this.CustomPIDVIDList = objT.CustomPIDVIDList;
            this.Weight = objT.Weight;
            this.Volume = objT.Volume;
            this.StuffStatus = objT.StuffStatus;
            this.Country = objT.Country;
            this.Province = objT.Province;
            this.City = objT.City;
            this.Area = objT.Area;
            this.Street = objT.Street;
            this.Number = objT.Number;
            this.Price = objT.Price;
            this.InvalidPeriod = objT.InvalidPeriod;
            this.OnlineCount = objT.OnlineCount;
            this.OnlineTime = objT.OnlineTime;
            this.OfflineTime = objT.OfflineTime;
            this.IsPromoted = objT.IsPromoted;
            this.DeliveryTimeType = objT.DeliveryTimeType;
            this.DeliveryTime = objT.DeliveryTime;
            this.ExpresstFee = objT.ExpresstFee;
            this.FreightPayMode = objT.FreightPayMode;
            this.Status = objT.Status;
            this.IsViolation = objT.IsViolation;
            this.WarehouseName = objT.WarehouseName;
            this.IDInMall = objT.IDInMall;
            this.CreateTime = objT.CreateTime;
            this.LastModifyTime = objT.LastModifyTime;
            this.Remark = objT.Remark;
            this.OuterID = objT.OuterID;
            this.JdpModified = objT.JdpModified;
            this.TopModified = objT.TopModified;
            this.GroupID = objT.GroupID;
            // The base-class fields are copied last. The cached FieldNameValueDict is not touched,
            // so it holds whatever this object last built.
            this.LastOperateTime = objT.LastOperateTime;
            this.IsDelete = objT.IsDelete;

        }

        /// <summary>
        /// Maps each of the 51 field names to a number from 0 to 50, which the switches in
        /// GetFieldValue and SetFieldValue use. The default comparer is case-sensitive, so "title"
        /// is not found where "Title" is. Static and shared by all instances, and only read in this
        /// class.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
			{
			{"ID",0},
			{"BossID",1},
			{"Title",2},
			{"ShortName",3},
			{"StoreID",4},
			{"CategoryID",5},
			{"BarCode",6},
			{"Type",7},
			{"MainPicURL",8},
			{"SaleFeature",9},
			{"Description",10},
			{"URL",11},
			{"PropList",12},
			{"PropListID",13},
			{"PropertyAlias",14},
			{"InputStr",15},
			{"CustomPropVList",16},
			{"CustomPIDList",17},
			{"CustomPIDVIDList",18},
			{"Weight",19},
			{"Volume",20},
			{"StuffStatus",21},
			{"Country",22},
			{"Province",23},
			{"City",24},
			{"Area",25},
			{"Street",26},
			{"Number",27},
			{"Price",28},
			{"InvalidPeriod",29},
			{"OnlineCount",30},
			{"OnlineTime",31},
			{"OfflineTime",32},
			{"IsPromoted",33},
			{"DeliveryTimeType",34},
			{"DeliveryTime",35},
			{"ExpresstFee",36},
			{"FreightPayMode",37},
			{"Status",38},
			{"IsViolation",39},
			{"WarehouseName",40},
			{"IDInMall",41},
			{"CreateTime",42},
			{"LastModifyTime",43},
			{"Remark",44},
			{"OuterID",45},
			{"JdpModified",46},
			{"TopModified",47},
			{"GroupID",48},
			{"LastOperateTime",49},
			{"IsDelete",50},
		};
		
		/// <summary>
		/// Returns the named property boxed, or null. Null also comes back for a null string
		/// property, so a caller cannot tell an unknown name from an unset string.
		/// </summary>
		public virtual object GetFieldValue( string fieldName )
		{
			// The null check must come first, because ContainsKey throws ArgumentNullException for
			// a null key.
			if( fieldName == null || !AllFieldNameDict.ContainsKey( fieldName ))
			{
				return null;
			}
			// Looks the number up a second time after ContainsKey. The number then picks the case
			// that reads the matching property.
			switch( AllFieldNameDict[fieldName])
			{
				case 0:
				{
				  return this.ID;
				}
				case 1:
				{
				  return this.BossID;
				}
				case 2:
				{
				  return this.Title;
				}
				case 3:
				{
				  return this.ShortName;
				}
				case 4:
				{
				  return this.StoreID;
				}
				case 5:
				{
				  return this.CategoryID;
				}
				case 6:
				{
				  return this.BarCode;
				}
				case 7:
				{
				  return this.Type;
				}
				case 8:
				{
				  return this.MainPicURL;
				}
				case 9:
				{
				  return this.SaleFeature;
				}
				case 10:
				{
				  return this.Description;
				}
				case 11:
				{
				  return this.URL;
				}
				case 12:
				{
				  return this.PropList;
				}
				case 13:
				{
				  return this.PropListID;
				}
				case 14:
				{
				  return this.PropertyAlias;
				}
				case 15:
				{
				  return this.InputStr;
				}
				case 16:
				{
				  return this.CustomPropVList;
				}
				case 17:
				{
				  return this.CustomPIDList;
				}
				case 18:
				{
				  return this.CustomPIDVIDList;
				}
				case 19:
				{
				  // Value-type fields such as this double are boxed, so the caller must unbox to
				  // the exact type, for example (double), not (int).
				  return this.Weight;
				}
				case 20:
				{
				  return this.Volume;
				}
				case 21:
				{
				  return this.StuffStatus;
				}
				case 22:
				{
				  return this.Country;
				}
				case 23:
				{
				  return this.Province;
				}
				case 24:
				{
				  return this.City;
				}
				case 25:
				{
				  return this.Area;
				}
				case 26:
				{
				  return this.Street;
				}
				case 27:
				{
				  return this.Number;
				}
				case 28:
				{
				  return this.Price;
				}
				case 29:
				{
				  return this.InvalidPeriod;
				}
				case 30:
				{
				  return this.OnlineCount;
				}
				case 31:
				{
				  return this.OnlineTime;
				}
				case 32:
				{
				  return this.OfflineTime;
				}
				case 33:
				{
				  return this.IsPromoted;
				}
				case 34:
				{
				  return this.DeliveryTimeType;
				}
				case 35:
				{
				  return this.DeliveryTime;
				}
				case 36:
				{
				  return this.ExpresstFee;
				}
				case 37:
				{
				  return this.FreightPayMode;
				}
				case 38:
				{
				  return this.Status;
				}
				case 39:
				{
				  return this.IsViolation;
				}
				case 40:
				{
				  return this.WarehouseName;
				}
				case 41:
				{
				  return this.IDInMall;
				}
				case 42:
				{
				  return this.CreateTime;
				}
				case 43:
				{
				  return this.LastModifyTime;
				}
				case 44:
				{
				  return this.Remark;
				}
				case 45:
				{
				  return this.OuterID;
				}
				case 46:
				{
				  return this.JdpModified;
				}
				case 47:
				{
				  return this.TopModified;
				}
				case 48:
				{
				  return this.GroupID;
				}
				case 49:
				{
				  return this.LastOperateTime;
				}
				case 50:
				{
				  return this.IsDelete;
				}
			}
			// Reached only if AllFieldNameDict holds a number with no case here. Every number from
			// 0 to 50 has one.
			return null;
		}
		
		/// <summary>
		/// Assigns a loosely typed value, usually from a data reader, to the named property.
		/// Unknown or null names are ignored without error. Conversion failures surface as
		/// FormatException, InvalidCastException or OverflowException from Convert.
		/// </summary>
		public virtual void SetFieldValue( string fieldName , object value )
		{
			// ContainsKey would throw on null, so a null name is rejected before the lookup.
			if( fieldName == null || !AllFieldNameDict.ContainsKey( fieldName ))
			{
				return;
			}
			switch( AllFieldNameDict[fieldName])
			{
				case 0:
				{
					// Null and DBNull leave the current value in place rather than resetting it,
					// so a reused object keeps its old ID when the column is NULL. DBNull.Value is
					// a single instance, so the reference comparison is enough. A string "12"
					// parses to 12, while "abc" throws FormatException.
					if( value != null && value != DBNull.Value )
						this.ID = Convert.ToInt64( value );
					break;					
				}
				case 1:
				{
					if( value != null && value != DBNull.Value )
						this.BossID = Convert.ToInt64( value );
					break;					
				}
				case 2:
				{
					// Any object is accepted through ToString: an int 42 becomes "42". The Title
					// setter then clips the text to its limit.
					if( value != null && value != DBNull.Value )
						this.Title = value.ToString();
					break;					
				}
				case 3:
				{
					if( value != null && value != DBNull.Value )
						this.ShortName = value.ToString();
					break;					
				}
				case 4:
				{
					if( value != null && value != DBNull.Value )
						this.StoreID = Convert.ToInt64( value );
					break;					
				}
				case 5:
				{
					if( value != null && value != DBNull.Value )
						this.CategoryID = Convert.ToInt64( value );
					break;					
				}
				case 6:
				{
					if( value != null && value != DBNull.Value )
						this.BarCode = value.ToString();
					break;					
				}
				case 7:
				{
					if( value != null && value != DBNull.Value )
						this.Type = Convert.ToInt32( value );
					break;					
				}
				case 8:
				{
					if( value != null && value != DBNull.Value )
						this.MainPicURL = value.ToString();
					break;					
				}
				case 9:
				{
					if( value != null && value != DBNull.Value )
						this.SaleFeature = value.ToString();
					break;					
				}
				case 10:
				{
					if( value != null && value != DBNull.Value )
						this.Description = value.ToString();
					break;					
				}
				case 11:
				{
					if( value != null && value != DBNull.Value )
						this.URL = value.ToString();
					break;					
				}
				case 12:
				{
					if( value != null && value != DBNull.Value )
						this.PropList = value.ToString();
					break;					
				}
				case 13:
				{
					if( value != null && value != DBNull.Value )
						this.PropListID = value.ToString();
					break;					
				}
				case 14:
				{
					if( value != null && value != DBNull.Value )
						this.PropertyAlias = value.ToString();
					break;					
				}
				case 15:
				{
					if( value != null && value != DBNull.Value )
						this.InputStr = value.ToString();
					break;					
				}
				case 16:
				{
					if( value != null && value != DBNull.Value )
						this.CustomPropVList = value.ToString();
					break;					
				}
				case 17:
				{
					if( value != null && value != DBNull.Value )
						this.CustomPIDList = value.ToString();
					break;					
				}
				case 18:
				{
					if( value != null && value != DBNull.Value )
						this.CustomPIDVIDList = value.ToString();
					break;					
				}
				case 19:
				{
					if( value != null && value != DBNull.Value )
						this.Weight = Convert.ToDouble( value );
					break;					
				}
				case 20:
				{
					if( value != null && value != DBNull.Value )
						this.Volume = value.ToString();
					break;					
				}
				case 21:
				{
					if( value != null && value != DBNull.Value )
						this.StuffStatus = Convert.ToInt32( value );
					break;					
				}
				case 22:
				{
					if( value != null && value != DBNull.Value )
						this.Country = value.ToString();
					break;					
				}
				case 23:
				{
					if( value != null && value != DBNull.Value )
						this.Province = value.ToString();
					break;					
				}
				case 24:
				{
					if( value != null && value != DBNull.Value )
						this.City = value.ToString();
					break;					
				}
				case 25:
				{
					if( value != null && value != DBNull.Value )
						this.Area = value.ToString();
					break;					
				}
				case 26:
				{
					if( value != null && value != DBNull.Value )
						this.Street = value.ToString();
					break;					
				}
				case 27:
				{
					if( value != null && value != DBNull.Value )
						this.Number = Convert.ToInt32( value );
					break;					
				}
				case 28:
				{
					// Rounds fractional values as the Price field notes. For example, a decimal
					// 9.99 from a reader becomes 10.
					if( value != null && value != DBNull.Value )
						this.Price = Convert.ToInt32( value );
					break;					
				}
				case 29:
				{
					if( value != null && value != DBNull.Value )
						this.InvalidPeriod = Convert.ToInt32( value );
					break;					
				}
				case 30:
				{
					if( value != null && value != DBNull.Value )
						this.OnlineCount = Convert.ToInt32( value );
					break;					
				}
				case 31:
				{
					// Convert.ToDateTime parses a string with the current culture. A numeric value
					// such as an int throws InvalidCastException.
					if( value != null && value != DBNull.Value )
						this.OnlineTime = Convert.ToDateTime( value );
					break;					
				}
				case 32:
				{
					if( value != null && value != DBNull.Value )
						this.OfflineTime = Convert.ToDateTime( value );
					break;					
				}
				case 33:
				{
					if( value != null && value != DBNull.Value )
						this.IsPromoted = Convert.ToInt32( value );
					break;					
				}
				case 34:
				{
					if( value != null && value != DBNull.Value )
						this.DeliveryTimeType = Convert.ToInt32( value );
					break;					
				}
				case 35:
				{
					if( value != null && value != DBNull.Value )
						this.DeliveryTime = value.ToString();
					break;					
				}
				case 36:
				{
					if( value != null && value != DBNull.Value )
						this.ExpresstFee = Convert.ToInt32( value );
					break;					
				}
				case 37:
				{
					if( value != null && value != DBNull.Value )
						this.FreightPayMode = Convert.ToInt32( value );
					break;					
				}
				case 38:
				{
					if( value != null && value != DBNull.Value )
						this.Status = Convert.ToInt32( value );
					break;					
				}
				case 39:
				{
					if( value != null && value != DBNull.Value )
						this.IsViolation = Convert.ToInt32( value );
					break;					
				}
				case 40:
				{
					if( value != null && value != DBNull.Value )
						this.WarehouseName = value.ToString();
					break;					
				}
				case 41:
				{
					if( value != null && value != DBNull.Value )
						this.IDInMall = value.ToString();
					break;					
				}
				case 42:
				{
					if( value != null && value != DBNull.Value )
						this.CreateTime = Convert.ToDateTime( value );
					break;					
				}
				case 43:
				{
					if( value != null && value != DBNull.Value )
						this.LastModifyTime = Convert.ToDateTime( value );
					break;					
				}
				case 44:
				{
					if( value != null && value != DBNull.Value )
						this.Remark = value.ToString();
					break;					
				}
				case 45:
				{
					if( value != null && value != DBNull.Value )
						this.OuterID = value.ToString();
					break;					
				}
				case 46:
				{
					if( value != null && value != DBNull.Value )
						this.JdpModified = value.ToString();
					break;					
				}
				case 47:
				{
					if( value != null && value != DBNull.Value )
						this.TopModified = value.ToString();
					break;					
				}
				case 48:
				{
					if( value != null && value != DBNull.Value )
						this.GroupID = Convert.ToInt64( value );
					break;					
				}
				case 49:
				{
					if( value != null && value != DBNull.Value )
						this.LastOperateTime = Convert.ToDateTime( value );
					break;					
				}
				case 50:
				{
					// Convert.ToInt32 turns a bool true into 1 and false into 0, so the column can
					// be either a boolean or a number.
					if( value != null && value != DBNull.Value )
						this.IsDelete = Convert.ToInt32( value );
					break;					
				}
			}
		}
		
        /// <summary>
        /// 获取所有的字段名称
        /// </summary>
        public static List<String> GetAllFieldNameList()
        {
            // Builds a new List on each call, so a caller can change the result without affecting
            // AllFieldNameDict.
            return AllFieldNameDict.Keys.ToList();
        }
        
		/// <summary>
		/// Reads one column of the reader's current row and sends it through SetFieldValue under
		/// that column name. A column whose name is not in AllFieldNameDict is skipped.
		/// </summary>
		public static void DataReaderRead(CommodityInfo obj , IDataReader reader , string fieldName , int index )
		{
			// GetValue returns DBNull.Value for SQL NULL, and SetFieldValue then leaves the
			// property's existing value.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName,value);
		}

		/// <summary>
		/// Same as the static overload, with this object as the target.
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader , string fieldName , int index )
		{
			DataReaderRead(this,reader,fieldName,index);
		}

		/// <summary>
		/// Fills this object from the current row only. It never calls Read, so the reader must
		/// already be positioned on a row. If two columns share a name, the later non-NULL one
		/// overwrites the earlier.
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader )
		{
			for( int i = 0 ; i < reader.FieldCount ; i++ )
			{
				string fieldName = reader.GetName(i);
				this.DataReaderRead(reader, fieldName , i);
			}
		}

		/// <summary>
		/// Advances the reader to its end and returns one object per row, or an empty list when
		/// there are no rows. The reader is neither closed nor disposed here. Fields with no
		/// matching column keep their defaults: a query selecting only ID and Title yields zeros,
		/// nulls and DateTime.MinValue elsewhere.
		/// </summary>
		public static List<CommodityInfo> DataReaderParser(IDataReader reader )
		{
			List<CommodityInfo> list = new List<CommodityInfo>();
			while( reader.Read() )
			{
				// A new object for each row, so rows never share state or keep values from a
				// previous row.
				CommodityInfo obj = new CommodityInfo();
				for( int i = 0 ; i < reader.FieldCount ; i++ )
				{
					string fieldName = reader.GetName(i);
					DataReaderRead(obj, reader , fieldName , i);
				}
				list.Add(obj);
			}
			return list;
		}

        /// <summary>
        /// Holds the dictionary from the last GetFieldNameValueDict call. It is per instance and
        /// starts as null.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clears the previous dictionary before replacing it. A dictionary returned by an
            // earlier call is therefore emptied once this method runs again, so callers that need
            // it longer must copy it first.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            FieldNameValueDict = new Dictionary<string, object>();
			// Adds all 51 fields under the same names as AllFieldNameDict. Value types are boxed,
			// and null strings stay null rather than becoming DBNull.
			FieldNameValueDict.Add("ID" , this.ID );
			FieldNameValueDict.Add("BossID" , this.BossID );
			FieldNameValueDict.Add("Title" , this.Title );
			FieldNameValueDict.Add("ShortName" , this.ShortName );
			FieldNameValueDict.Add("StoreID" , this.StoreID );
			FieldNameValueDict.Add("CategoryID" , this.CategoryID );
			FieldNameValueDict.Add("BarCode" , this.BarCode );
			FieldNameValueDict.Add("Type" , this.Type );
			FieldNameValueDict.Add("MainPicURL" , this.MainPicURL );
			FieldNameValueDict.Add("SaleFeature" , this.SaleFeature );
			FieldNameValueDict.Add("Description" , this.Description );
			FieldNameValueDict.Add("URL" , this.URL );
			FieldNameValueDict.Add("PropList" , this.PropList );
			FieldNameValueDict.Add("PropListID" , this.PropListID );
			FieldNameValueDict.Add("PropertyAlias" , this.PropertyAlias );
			FieldNameValueDict.Add("InputStr" , this.InputStr );
			FieldNameValueDict.Add("CustomPropVList" , this.CustomPropVList );
			FieldNameValueDict.Add("CustomPIDList" , this.CustomPIDList );
			FieldNameValueDict.Add("CustomPIDVIDList" , this.CustomPIDVIDList );
			FieldNameValueDict.Add("Weight" , this.Weight );
			FieldNameValueDict.Add("Volume" , this.Volume );
			FieldNameValueDict.Add("StuffStatus" , this.StuffStatus );
			FieldNameValueDict.Add("Country" , this.Country );
			FieldNameValueDict.Add("Province" , this.Province );
			FieldNameValueDict.Add("City" , this.City );
			FieldNameValueDict.Add("Area" , this.Area );
			FieldNameValueDict.Add("Street" , this.Street );
			FieldNameValueDict.Add("Number" , this.Number );
			FieldNameValueDict.Add("Price" , this.Price );
			FieldNameValueDict.Add("InvalidPeriod" , this.InvalidPeriod );
			FieldNameValueDict.Add("OnlineCount" , this.OnlineCount );
			FieldNameValueDict.Add("OnlineTime" , this.OnlineTime );
			FieldNameValueDict.Add("OfflineTime" , this.OfflineTime );
			FieldNameValueDict.Add("IsPromoted" , this.IsPromoted );
			FieldNameValueDict.Add("DeliveryTimeType" , this.DeliveryTimeType );
			FieldNameValueDict.Add("DeliveryTime" , this.DeliveryTime );
			FieldNameValueDict.Add("ExpresstFee" , this.ExpresstFee );
			FieldNameValueDict.Add("FreightPayMode" , this.FreightPayMode );
			FieldNameValueDict.Add("Status" , this.Status );
			FieldNameValueDict.Add("IsViolation" , this.IsViolation );
			FieldNameValueDict.Add("WarehouseName" , this.WarehouseName );
			FieldNameValueDict.Add("IDInMall" , this.IDInMall );
			FieldNameValueDict.Add("CreateTime" , this.CreateTime );
			FieldNameValueDict.Add("LastModifyTime" , this.LastModifyTime );
			FieldNameValueDict.Add("Remark" , this.Remark );
			FieldNameValueDict.Add("OuterID" , this.OuterID );
			FieldNameValueDict.Add("JdpModified" , this.JdpModified );
			FieldNameValueDict.Add("TopModified" , this.TopModified );
			FieldNameValueDict.Add("GroupID" , this.GroupID );
			// LastOperateTime is included here, although GetReplaceSql has no column or
			// placeholder for it.
			FieldNameValueDict.Add("LastOperateTime" , this.LastOperateTime );
			FieldNameValueDict.Add("IsDelete" , this.IsDelete );
            return FieldNameValueDict;
        }



        /// <summary>
        /// 获取Replace Sql语句
        /// </summary>
		public virtual string GetReplaceSql()
		{
            // Builds a REPLACE statement for the CommodityInfo table. It inserts the row, or
            // replaces an existing row that has the same primary or unique key. The text holds no
            // values, only named placeholders.
            StringBuilder _SqlStr = new StringBuilder();
			_SqlStr.Append("replace into CommodityInfo (");
			// Lists 50 columns, every field except LastOperateTime, so this statement never writes
			// that field.
			_SqlStr.Append("ID,BossID,Title,ShortName,StoreID,CategoryID,BarCode,Type,MainPicURL,SaleFeature,Description,URL,PropList,PropListID,PropertyAlias,InputStr,CustomPropVList,CustomPIDList,CustomPIDVIDList,Weight,Volume,StuffStatus,Country,Province,City,Area,Street,Number,Price,InvalidPeriod,OnlineCount,OnlineTime,OfflineTime,IsPromoted,DeliveryTimeType,DeliveryTime,ExpresstFee,FreightPayMode,Status,IsViolation,WarehouseName,IDInMall,CreateTime,LastModifyTime,Remark,OuterID,JdpModified,TopModified,GroupID,IsDelete)");
			// Each placeholder is a colon plus the column name. Every name matches a key of
			// GetFieldNameValueDict, which also holds a LastOperateTime key with no placeholder
			// here.
			_SqlStr.Append(" values(:ID,:BossID,:Title,:ShortName,:StoreID,:CategoryID,:BarCode,:Type,:MainPicURL,:SaleFeature,:Description,:URL,:PropList,:PropListID,:PropertyAlias,:InputStr,:CustomPropVList,:CustomPIDList,:CustomPIDVIDList,:Weight,:Volume,:StuffStatus,:Country,:Province,:City,:Area,:Street,:Number,:Price,:InvalidPeriod,:OnlineCount,:OnlineTime,:OfflineTime,:IsPromoted,:DeliveryTimeType,:DeliveryTime,:ExpresstFee,:FreightPayMode,:Status,:IsViolation,:WarehouseName,:IDInMall,:CreateTime,:LastModifyTime,:Remark,:OuterID,:JdpModified,:TopModified,:GroupID,:IsDelete)");
			// The text is the same on every call and carries no values, so quoting and escaping
			// are left to parameter binding.
			return _SqlStr.ToString();
		}

                    }

}
