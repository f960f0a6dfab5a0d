/*
 * Wraps one commodity record as a bindable view model: each property keeps its value in a private
 * field and raises PropertyChanged with its own name whenever it is set. Data enters and leaves
 * through two implicit conversions with the CommodityInfo type from PriteLio.DbModel, and each
 * conversion builds a fresh object and copies the listed properties one assignment at a time.
 * Clone builds a new view model from this one, while CopyFrom overwrites this instance in place
 * from another. Clone and the conversion into CommodityInfoVm write into a view model that was
 * just created, so no handler is attached yet and none runs. CopyFrom writes into an existing
 * instance and notifies whatever listeners it already has.
 */
using System;
using PriteLio.DbModel;
namespace DormeRo
{
    /// <summary>
    /// Beyond notification and copying there is no logic: no validation, range check or link
    /// between fields. Any value the property types allow is accepted, including null strings,
    /// negative numbers and default DateTime values.
    /// </summary>
    public class CommodityInfoVm:System.ComponentModel.INotifyPropertyChanged,ICloneable
    {
        /// <summary>
        /// Handlers attached to this event belong to this instance only. Clone and the conversion
        /// operator create instances that start with no handlers, so a listener that needs to
        /// follow a copy must subscribe to that copy again.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backing field for Title. It is written only by the Title setter, so every change made
        /// through the class passes through the notification below.
        /// </summary>
        string _Title;
        public string Title
        {
            get { return _Title; }
            // The setter does not compare the new value with the old one, so assigning Title its
            // current value still raises PropertyChanged. A handler that reacts by writing the
            // same property back would be called again unless it checks for equality itself.
            set { 
                // The field is stored before the event is raised, so a handler that reads Title
                // during the notification already sees the new value rather than the old one.
                _Title = value;
                // With no subscribers the event is null. This check is what keeps a setter from
                // throwing NullReferenceException on a fresh instance, such as the temporary
                // objects filled by Clone and the conversion operator.
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Title"));
            }
        }
        /// <summary>
        /// Every property below follows the Title pattern: a private field, a getter that returns
        /// it, and a setter that stores the value and then notifies with a string equal to the
        /// property name. If a property is renamed without changing that string, listeners keep
        /// waiting for the old name and never refresh.
        /// </summary>
        string _ShortName;
        public string ShortName
        {
            get { return _ShortName; }
            set { 
                _ShortName = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ShortName"));
            }
        }
        long _StoreID;
        public long StoreID
        {
            get { return _StoreID; }
            set { 
                _StoreID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("StoreID"));
            }
        }
        long _CategoryID;
        public long CategoryID
        {
            get { return _CategoryID; }
            set { 
                _CategoryID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CategoryID"));
            }
        }
        string _BarCode;
        public string BarCode
        {
            get { return _BarCode; }
            set { 
                _BarCode = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("BarCode"));
            }
        }
        int _Type;
        public int Type
        {
            get { return _Type; }
            set { 
                _Type = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Type"));
            }
        }
        string _MainPicURL;
        public string MainPicURL
        {
            get { return _MainPicURL; }
            set { 
                _MainPicURL = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("MainPicURL"));
            }
        }
        string _SaleFeature;
        public string SaleFeature
        {
            get { return _SaleFeature; }
            set { 
                _SaleFeature = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SaleFeature"));
            }
        }
        string _Description;
        public string Description
        {
            get { return _Description; }
            set { 
                _Description = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Description"));
            }
        }
        string _URL;
        public string URL
        {
            get { return _URL; }
            set { 
                _URL = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("URL"));
            }
        }
        string _PropList;
        public string PropList
        {
            get { return _PropList; }
            set { 
                _PropList = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PropList"));
            }
        }
        string _PropListID;
        public string PropListID
        {
            get { return _PropListID; }
            set { 
                _PropListID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PropListID"));
            }
        }
        string _PropertyAlias;
        public string PropertyAlias
        {
            get { return _PropertyAlias; }
            set { 
                _PropertyAlias = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PropertyAlias"));
            }
        }
        string _InputStr;
        public string InputStr
        {
            get { return _InputStr; }
            set { 
                _InputStr = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("InputStr"));
            }
        }
        string _CustomPropVList;
        public string CustomPropVList
        {
            get { return _CustomPropVList; }
            set { 
                _CustomPropVList = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CustomPropVList"));
            }
        }
        string _CustomPIDList;
        public string CustomPIDList
        {
            get { return _CustomPIDList; }
            set { 
                _CustomPIDList = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CustomPIDList"));
            }
        }
        string _CustomPIDVIDList;
        public string CustomPIDVIDList
        {
            get { return _CustomPIDVIDList; }
            set { 
                _CustomPIDVIDList = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CustomPIDVIDList"));
            }
        }
        double _Weight;
        public double Weight
        {
            get { return _Weight; }
            set { 
                _Weight = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Weight"));
            }
        }
        /// <summary>
        /// Volume is held as text while Weight is a double, and none of the copy methods parse or
        /// convert between them, so whatever text is stored here is carried across unchanged.
        /// </summary>
        string _Volume;
        public string Volume
        {
            get { return _Volume; }
            set { 
                _Volume = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Volume"));
            }
        }
        int _StuffStatus;
        public int StuffStatus
        {
            get { return _StuffStatus; }
            set { 
                _StuffStatus = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("StuffStatus"));
            }
        }
        string _Country;
        public string Country
        {
            get { return _Country; }
            set { 
                _Country = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Country"));
            }
        }
        string _Province;
        public string Province
        {
            get { return _Province; }
            set { 
                _Province = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Province"));
            }
        }
        string _City;
        public string City
        {
            get { return _City; }
            set { 
                _City = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("City"));
            }
        }
        string _Area;
        public string Area
        {
            get { return _Area; }
            set { 
                _Area = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Area"));
            }
        }
        string _Street;
        public string Street
        {
            get { return _Street; }
            set { 
                _Street = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Street"));
            }
        }
        int _Number;
        public int Number
        {
            get { return _Number; }
            set { 
                _Number = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Number"));
            }
        }
        int _Price;
        public int Price
        {
            get { return _Price; }
            set { 
                _Price = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Price"));
            }
        }
        int _InvalidPeriod;
        public int InvalidPeriod
        {
            get { return _InvalidPeriod; }
            set { 
                _InvalidPeriod = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("InvalidPeriod"));
            }
        }
        int _OnlineCount;
        public int OnlineCount
        {
            get { return _OnlineCount; }
            set { 
                _OnlineCount = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("OnlineCount"));
            }
        }
        /// <summary>
        /// A DateTime property that is never set holds DateTime.MinValue. Each copy method below
        /// carries that value across as is, rather than replacing it with a current time.
        /// </summary>
        DateTime _OnlineTime;
        public DateTime OnlineTime
        {
            get { return _OnlineTime; }
            set { 
                _OnlineTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("OnlineTime"));
            }
        }
        DateTime _OfflineTime;
        public DateTime OfflineTime
        {
            get { return _OfflineTime; }
            set { 
                _OfflineTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("OfflineTime"));
            }
        }
        int _IsPromoted;
        public int IsPromoted
        {
            get { return _IsPromoted; }
            set { 
                _IsPromoted = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsPromoted"));
            }
        }
        int _DeliveryTimeType;
        public int DeliveryTimeType
        {
            get { return _DeliveryTimeType; }
            set { 
                _DeliveryTimeType = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("DeliveryTimeType"));
            }
        }
        string _DeliveryTime;
        public string DeliveryTime
        {
            get { return _DeliveryTime; }
            set { 
                _DeliveryTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("DeliveryTime"));
            }
        }
        int _ExpresstFee;
        public int ExpresstFee
        {
            get { return _ExpresstFee; }
            set { 
                _ExpresstFee = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ExpresstFee"));
            }
        }
        int _FreightPayMode;
        public int FreightPayMode
        {
            get { return _FreightPayMode; }
            set { 
                _FreightPayMode = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("FreightPayMode"));
            }
        }
        int _Status;
        public int Status
        {
            get { return _Status; }
            set { 
                _Status = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Status"));
            }
        }
        int _IsViolation;
        public int IsViolation
        {
            get { return _IsViolation; }
            set { 
                _IsViolation = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsViolation"));
            }
        }
        string _WarehouseName;
        public string WarehouseName
        {
            get { return _WarehouseName; }
            set { 
                _WarehouseName = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("WarehouseName"));
            }
        }
        string _IDInMall;
        public string IDInMall
        {
            get { return _IDInMall; }
            set { 
                _IDInMall = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IDInMall"));
            }
        }
        DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { 
                _CreateTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CreateTime"));
            }
        }
        DateTime _LastModifyTime;
        public DateTime LastModifyTime
        {
            get { return _LastModifyTime; }
            set { 
                _LastModifyTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("LastModifyTime"));
            }
        }
        string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { 
                _Remark = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Remark"));
            }
        }
        string _OuterID;
        public string OuterID
        {
            get { return _OuterID; }
            set { 
                _OuterID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("OuterID"));
            }
        }
        string _JdpModified;
        public string JdpModified
        {
            get { return _JdpModified; }
            set { 
                _JdpModified = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("JdpModified"));
            }
        }
        string _TopModified;
        public string TopModified
        {
            get { return _TopModified; }
            set { 
                _TopModified = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TopModified"));
            }
        }
        long _GroupID;
        public long GroupID
        {
            get { return _GroupID; }
            set { 
                _GroupID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("GroupID"));
            }
        }
        long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set { 
                _BossID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("BossID"));
            }
        }
        /// <summary>
        /// ID is copied like any other property by Clone, by both conversions and by CopyFrom. A
        /// copy therefore reports the same ID as its source, and nothing in this class tells the
        /// two apart.
        /// </summary>
        long _ID;
        public long ID
        {
            get { return _ID; }
            set { 
                _ID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ID"));
            }
        }
        DateTime _LastOperateTime;
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set { 
                _LastOperateTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("LastOperateTime"));
            }
        }
        int _IsDelete;
        public int IsDelete
        {
            get { return _IsDelete; }
            set { 
                _IsDelete = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsDelete"));
            }
        }

        #region ICloneable
        /// <summary>
        /// Returns a property-by-property copy typed as object, so callers must cast the result to
        /// CommodityInfoVm. Every property is a string, a number or a DateTime, and strings cannot
        /// be changed in place, so later edits to either object never show up in the other.
        /// </summary>
        public object Clone()
        {
            // tmp has no subscribers yet, so each of the 51 setter calls below reaches the null
            // check and raises nothing.
            CommodityInfoVm tmp= new CommodityInfoVm();
        
            // Values go through the public properties rather than the backing fields. A property
            // added to the class must also be added to this list, to both conversion operators and
            // to CopyFrom, or the copies will silently hold its default value.
            tmp.Title=this.Title;
            tmp.ShortName=this.ShortName;
            tmp.StoreID=this.StoreID;
            tmp.CategoryID=this.CategoryID;
            tmp.BarCode=this.BarCode;
            tmp.Type=this.Type;
            tmp.MainPicURL=this.MainPicURL;
            tmp.SaleFeature=this.SaleFeature;
            tmp.Description=this.Description;
            tmp.URL=this.URL;
            tmp.PropList=this.PropList;
            tmp.PropListID=this.PropListID;
            tmp.PropertyAlias=this.PropertyAlias;
            tmp.InputStr=this.InputStr;
            tmp.CustomPropVList=this.CustomPropVList;
            tmp.CustomPIDList=this.CustomPIDList;
            tmp.CustomPIDVIDList=this.CustomPIDVIDList;
            tmp.Weight=this.Weight;
            tmp.Volume=this.Volume;
            tmp.StuffStatus=this.StuffStatus;
            tmp.Country=this.Country;
            tmp.Province=this.Province;
            tmp.City=this.City;
            tmp.Area=this.Area;
            tmp.Street=this.Street;
            tmp.Number=this.Number;
            tmp.Price=this.Price;
            tmp.InvalidPeriod=this.InvalidPeriod;
            tmp.OnlineCount=this.OnlineCount;
            // DateTime is a value type, so the clone gets its own copy of OnlineTime, and the same
            // holds for the other time properties.
            tmp.OnlineTime=this.OnlineTime;
            tmp.OfflineTime=this.OfflineTime;
            tmp.IsPromoted=this.IsPromoted;
            tmp.DeliveryTimeType=this.DeliveryTimeType;
            tmp.DeliveryTime=this.DeliveryTime;
            tmp.ExpresstFee=this.ExpresstFee;
            tmp.FreightPayMode=this.FreightPayMode;
            tmp.Status=this.Status;
            tmp.IsViolation=this.IsViolation;
            tmp.WarehouseName=this.WarehouseName;
            tmp.IDInMall=this.IDInMall;
            tmp.CreateTime=this.CreateTime;
            tmp.LastModifyTime=this.LastModifyTime;
            tmp.Remark=this.Remark;
            tmp.OuterID=this.OuterID;
            tmp.JdpModified=this.JdpModified;
            tmp.TopModified=this.TopModified;
            tmp.GroupID=this.GroupID;
            tmp.BossID=this.BossID;
            tmp.ID=this.ID;
            tmp.LastOperateTime=this.LastOperateTime;
            tmp.IsDelete=this.IsDelete;
            // The caller receives an independent object with no event handlers, while the handlers
            // of this instance go on listening to this instance only.
            return tmp;
        }
        #endregion
        /// <summary>
        /// Implicit conversion from the data model. Assigning a CommodityInfo to a CommodityInfoVm
        /// variable runs this method and yields a new view model, so edits made to the result do
        /// not reach the CommodityInfo it came from.
        /// </summary>
        public static implicit operator CommodityInfoVm(CommodityInfo  val)
        {
            
            // A null CommodityInfo converts to a null view model rather than an empty one, so code
            // that receives the converted value must still check for null.
            if (val == null) return null;
            // The new view model has no listeners, so the setter calls below store values without
            // notifying anyone. Binding to the result only starts seeing events after this method
            // returns.
            CommodityInfoVm tmp= new CommodityInfoVm();
            // Each member is read from val and written through the view model's setter. These
            // assignments compile only because the member types on both sides match or convert
            // implicitly.
            tmp.Title=val.Title;
            tmp.ShortName=val.ShortName;
            tmp.StoreID=val.StoreID;
            tmp.CategoryID=val.CategoryID;
            tmp.BarCode=val.BarCode;
            tmp.Type=val.Type;
            tmp.MainPicURL=val.MainPicURL;
            tmp.SaleFeature=val.SaleFeature;
            tmp.Description=val.Description;
            tmp.URL=val.URL;
            tmp.PropList=val.PropList;
            tmp.PropListID=val.PropListID;
            tmp.PropertyAlias=val.PropertyAlias;
            tmp.InputStr=val.InputStr;
            tmp.CustomPropVList=val.CustomPropVList;
            tmp.CustomPIDList=val.CustomPIDList;
            tmp.CustomPIDVIDList=val.CustomPIDVIDList;
            tmp.Weight=val.Weight;
            tmp.Volume=val.Volume;
            tmp.StuffStatus=val.StuffStatus;
            tmp.Country=val.Country;
            tmp.Province=val.Province;
            tmp.City=val.City;
            tmp.Area=val.Area;
            tmp.Street=val.Street;
            tmp.Number=val.Number;
            tmp.Price=val.Price;
            tmp.InvalidPeriod=val.InvalidPeriod;
            tmp.OnlineCount=val.OnlineCount;
            tmp.OnlineTime=val.OnlineTime;
            tmp.OfflineTime=val.OfflineTime;
            tmp.IsPromoted=val.IsPromoted;
            tmp.DeliveryTimeType=val.DeliveryTimeType;
            tmp.DeliveryTime=val.DeliveryTime;
            tmp.ExpresstFee=val.ExpresstFee;
            tmp.FreightPayMode=val.FreightPayMode;
            tmp.Status=val.Status;
            tmp.IsViolation=val.IsViolation;
            tmp.WarehouseName=val.WarehouseName;
            tmp.IDInMall=val.IDInMall;
            tmp.CreateTime=val.CreateTime;
            tmp.LastModifyTime=val.LastModifyTime;
            tmp.Remark=val.Remark;
            tmp.OuterID=val.OuterID;
            tmp.JdpModified=val.JdpModified;
            tmp.TopModified=val.TopModified;
            tmp.GroupID=val.GroupID;
            tmp.BossID=val.BossID;
            tmp.ID=val.ID;
            tmp.LastOperateTime=val.LastOperateTime;
            tmp.IsDelete=val.IsDelete;
            // Example: after CommodityInfoVm vm = info; vm.Title = "x"; info.Title keeps its old
            // value, because vm is the object built here and not info.
            return tmp;
        }
        /// <summary>
        /// Implicit conversion back to the data model, used wherever a view model is assigned to a
        /// CommodityInfo. A new CommodityInfo is built on each call, so converting the same view
        /// model twice gives two distinct objects with equal copied values.
        /// </summary>
        public static implicit operator CommodityInfo(CommodityInfoVm val)
        {
            
            // Null maps to null in this direction too, so a null view model passed where a
            // CommodityInfo is expected arrives as null rather than as an empty record.
            if (val == null) return null;
            // Any CommodityInfo member not assigned below keeps whatever value its constructor
            // gives it, because only the listed properties are copied.
            CommodityInfo tmp= new CommodityInfo();
            // Assignments go to CommodityInfo's own members, so any notification or checking on
            // that side is decided by that type and not by this one.
            tmp.Title=val.Title;
            tmp.ShortName=val.ShortName;
            tmp.StoreID=val.StoreID;
            tmp.CategoryID=val.CategoryID;
            tmp.BarCode=val.BarCode;
            tmp.Type=val.Type;
            tmp.MainPicURL=val.MainPicURL;
            tmp.SaleFeature=val.SaleFeature;
            tmp.Description=val.Description;
            tmp.URL=val.URL;
            tmp.PropList=val.PropList;
            tmp.PropListID=val.PropListID;
            tmp.PropertyAlias=val.PropertyAlias;
            tmp.InputStr=val.InputStr;
            tmp.CustomPropVList=val.CustomPropVList;
            tmp.CustomPIDList=val.CustomPIDList;
            tmp.CustomPIDVIDList=val.CustomPIDVIDList;
            tmp.Weight=val.Weight;
            tmp.Volume=val.Volume;
            tmp.StuffStatus=val.StuffStatus;
            tmp.Country=val.Country;
            tmp.Province=val.Province;
            tmp.City=val.City;
            tmp.Area=val.Area;
            tmp.Street=val.Street;
            tmp.Number=val.Number;
            tmp.Price=val.Price;
            tmp.InvalidPeriod=val.InvalidPeriod;
            tmp.OnlineCount=val.OnlineCount;
            tmp.OnlineTime=val.OnlineTime;
            tmp.OfflineTime=val.OfflineTime;
            tmp.IsPromoted=val.IsPromoted;
            tmp.DeliveryTimeType=val.DeliveryTimeType;
            tmp.DeliveryTime=val.DeliveryTime;
            tmp.ExpresstFee=val.ExpresstFee;
            tmp.FreightPayMode=val.FreightPayMode;
            tmp.Status=val.Status;
            tmp.IsViolation=val.IsViolation;
            tmp.WarehouseName=val.WarehouseName;
            tmp.IDInMall=val.IDInMall;
            tmp.CreateTime=val.CreateTime;
            tmp.LastModifyTime=val.LastModifyTime;
            tmp.Remark=val.Remark;
            tmp.OuterID=val.OuterID;
            tmp.JdpModified=val.JdpModified;
            tmp.TopModified=val.TopModified;
            tmp.GroupID=val.GroupID;
            tmp.BossID=val.BossID;
            tmp.ID=val.ID;
            tmp.LastOperateTime=val.LastOperateTime;
            tmp.IsDelete=val.IsDelete;
            // Round trip: CommodityInfo back = (CommodityInfoVm)info; yields an object that is not
            // info itself. A reference comparison with the original is false even when every
            // copied value matches.
            return tmp;
        }
        /// <summary>
        /// 将对象值拷贝至当前对象
        /// </summary>
        /// <param name="val"></param>
        public void CopyFrom(CommodityInfoVm val)
        {
            // A null source leaves this instance untouched and raises no events, rather than
            // clearing its properties.
            if (val == null) return;
            // Writing through the setters raises one PropertyChanged per property, 51 in all, even
            // for values that did not change. Handlers run in this order, so when the Title
            // notification arrives, ShortName and every later property still hold their old
            // values.
            this.Title=val.Title;
            this.ShortName=val.ShortName;
            this.StoreID=val.StoreID;
            this.CategoryID=val.CategoryID;
            this.BarCode=val.BarCode;
            this.Type=val.Type;
            this.MainPicURL=val.MainPicURL;
            this.SaleFeature=val.SaleFeature;
            this.Description=val.Description;
            this.URL=val.URL;
            this.PropList=val.PropList;
            this.PropListID=val.PropListID;
            this.PropertyAlias=val.PropertyAlias;
            this.InputStr=val.InputStr;
            this.CustomPropVList=val.CustomPropVList;
            this.CustomPIDList=val.CustomPIDList;
            this.CustomPIDVIDList=val.CustomPIDVIDList;
            this.Weight=val.Weight;
            this.Volume=val.Volume;
            this.StuffStatus=val.StuffStatus;
            this.Country=val.Country;
            this.Province=val.Province;
            this.City=val.City;
            this.Area=val.Area;
            this.Street=val.Street;
            this.Number=val.Number;
            this.Price=val.Price;
            this.InvalidPeriod=val.InvalidPeriod;
            this.OnlineCount=val.OnlineCount;
            this.OnlineTime=val.OnlineTime;
            this.OfflineTime=val.OfflineTime;
            this.IsPromoted=val.IsPromoted;
            this.DeliveryTimeType=val.DeliveryTimeType;
            this.DeliveryTime=val.DeliveryTime;
            this.ExpresstFee=val.ExpresstFee;
            this.FreightPayMode=val.FreightPayMode;
            this.Status=val.Status;
            this.IsViolation=val.IsViolation;
            this.WarehouseName=val.WarehouseName;
            this.IDInMall=val.IDInMall;
            this.CreateTime=val.CreateTime;
            this.LastModifyTime=val.LastModifyTime;
            this.Remark=val.Remark;
            this.OuterID=val.OuterID;
            this.JdpModified=val.JdpModified;
            this.TopModified=val.TopModified;
            this.GroupID=val.GroupID;
            this.BossID=val.BossID;
            // ID is overwritten along with everything else, so after the call this instance
            // reports the source's ID. Code that keyed this object by its previous ID must update
            // that key.
            this.ID=val.ID;
            this.LastOperateTime=val.LastOperateTime;
            // Afterwards this instance matches the source in every copied value but keeps its own
            // event subscribers. That is the difference from replacing the object with the result
            // of Clone.
            this.IsDelete=val.IsDelete;
        }

    }
}
