/*
 * Defines five bindable view models that mirror data objects field for field: a consignee address,
 * store data, a default menu configuration entry, a server method definition and a data type field
 * definition. Each class keeps one private backing field per public property. Every setter stores
 * the new value and then raises PropertyChanged with the property's name, so a view bound to the
 * instance can refresh. Data comes in through an implicit conversion from the matching model type
 * and goes back through the reverse conversion; both build a new object and map null to null.
 * Clone makes an independent copy, and CopyFrom overwrites an existing instance in place so views
 * already bound to it see each change.
 */
using PriteLio.DbModel;
using System.ComponentModel;


namespace DormeRo
{
    /// <summary>
    /// View model for a consignee address made of four strings. No setter checks its value, so null
    /// or empty strings pass unchanged through every copy and conversion. Adding a property means
    /// editing the field, the property, Clone, both conversions and CopyFrom together; a property
    /// left out of any of them silently drops its value on that path.
    /// </summary>
    public class TabaoConsigneeAddressVm : INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Subscribers, usually binding targets, are told after each property assignment. Instances
        /// built by Clone or by the conversions start with no subscribers, so filling them raises
        /// nothing anyone hears.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The backing field is read and written in this class only through address_detail. Writing
        /// the field directly would change the value without telling any bound view.
        /// </summary>
        private string _address_detail;
        public string address_detail
        {
            get
            {
                return _address_detail;
            }
            set
            {
                // The value is stored before the event fires, so a handler that reads
                // address_detail back already sees the new value.
                _address_detail = value;
                // The event is raised on every assignment, even one that repeats the current
                // value. The name in the event args is a literal that must match the property name
                // exactly for bindings to react, so renaming the property means changing this
                // string too.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("address_detail"));
            }
        }

        private string _area;
        public string area
        {
            get
            {
                return _area;
            }
            set
            {
                // Same store-then-notify order as address_detail; "area" is the name bindings
                // listen for.
                _area = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("area"));
            }
        }

        private string _city;
        public string city
        {
            get
            {
                return _city;
            }
            set
            {
                // A null city is stored and announced like any other value.
                _city = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("city"));
            }
        }

        private string _province;
        public string province
        {
            get
            {
                return _province;
            }
            set
            {
                // Assigning province raises exactly one PropertyChanged event, named "province".
                _province = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("province"));
            }
        }

        /// <summary>
        ///  复制当前对象
        /// </summary>
        public object Clone()
        {
            // The new instance has no subscribers yet, so the setter calls below raise no event
            // anyone receives. Strings are immutable, so sharing the references still gives a copy
            // that later edits to this object cannot change.
            var entity = new TabaoConsigneeAddressVm();
            entity.address_detail = this.address_detail;
            entity.area = this.area;
            entity.city = this.city;
            entity.province = this.province;

            // Returned as object to satisfy ICloneable; callers cast back, for example
            // (TabaoConsigneeAddressVm)vm.Clone().
            return entity;
        }

        /// <summary>
        /// 将Model对象转为ViewModel
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator TabaoConsigneeAddressVm(Model.Adapter.Taobao.TabaoConsigneeAddress val)
        {
            // Being implicit, this conversion runs without a cast on assignment or argument
            // passing, as in TabaoConsigneeAddressVm vm = model. A null model gives a null view
            // model rather than an exception.
            if (val == null) return null;
            // A fresh view model is built on every conversion. Later edits to it do not reach the
            // model it came from, and converting the same model twice yields two separate objects.
            var entity = new TabaoConsigneeAddressVm();
            entity.address_detail = val.address_detail;
            entity.area = val.area;
            entity.city = val.city;
            entity.province = val.province;

            return entity;
        }

        /// <summary>
        /// 将ViewModel对象转为Model
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator Model.Adapter.Taobao.TabaoConsigneeAddress(TabaoConsigneeAddressVm val)
        {
            // The reverse conversion also maps null to null. Passing a view model where the model
            // type is expected builds a new model on the spot, so edits made to the view model
            // afterwards need another conversion to reach a model.
            if (val == null) return null;
            var entity = new Model.Adapter.Taobao.TabaoConsigneeAddress();
            // Only these four properties are carried across; the new model gets nothing else from
            // the view model.
            entity.address_detail = val.address_detail;
            entity.area = val.area;
            entity.city = val.city;
            entity.province = val.province;

            return entity;
        }

        /// <summary>
        /// 拷贝对象属性到当前对象
        /// </summary>
        /// <param name="val">要拷贝的对象</param>
        public void CopyFrom(TabaoConsigneeAddressVm val)
        {
            // A null source leaves this instance untouched and raises no event.
            if (val == null) return;
            // Assigning through the properties rather than the backing fields raises
            // PropertyChanged once per property: four events, address_detail first and province
            // last, even for values that did not change. This lets a view bound to this instance
            // refresh without being rebound to a new object.
            this.address_detail = val.address_detail;
            this.area = val.area;
            this.city = val.city;
            this.province = val.province;

        }
    }

    /// <summary>
    /// View model for store data with sixteen properties, copied one to one to and from the
    /// service's StoreData object. The numeric, text and date values are stored exactly as given;
    /// no property is derived from another or validated.
    /// </summary>
    public class StoreDataVm : INotifyPropertyChanged, System.ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// _ID is 0 on a new instance until a conversion, Clone or CopyFrom sets it.
        /// </summary>
        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        private string _StoreType;
        public string StoreType
        {
            get
            {
                return _StoreType;
            }
            set
            {
                _StoreType = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("StoreType"));
            }
        }

        /// <summary>
        /// MallID is only stored, like ID; this class links it to nothing and keeps it in step with
        /// MallName only as far as the caller assigns both.
        /// </summary>
        private long _MallID;
        public long MallID
        {
            get
            {
                return _MallID;
            }
            set
            {
                _MallID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MallID"));
            }
        }

        private string _MallName;
        public string MallName
        {
            get
            {
                return _MallName;
            }
            set
            {
                _MallName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MallName"));
            }
        }

        private string _SellerNickname;
        public string SellerNickname
        {
            get
            {
                return _SellerNickname;
            }
            set
            {
                _SellerNickname = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SellerNickname"));
            }
        }

        /// <summary>
        /// AuthState and AuthStateString are independent. Setting AuthState does not rewrite
        /// AuthStateString, so a caller changing one must assign the other to keep them consistent.
        /// </summary>
        private int _AuthState;
        public int AuthState
        {
            get
            {
                return _AuthState;
            }
            set
            {
                _AuthState = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AuthState"));
            }
        }

        private string _AuthStateString;
        public string AuthStateString
        {
            get
            {
                return _AuthStateString;
            }
            set
            {
                _AuthStateString = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AuthStateString"));
            }
        }

        /// <summary>
        /// DateTime fields are value types and start as DateTime.MinValue on a new instance, so an
        /// unset AuthOutOfDate reads as the earliest possible date, not null.
        /// </summary>
        private System.DateTime _AuthOutOfDate;
        public System.DateTime AuthOutOfDate
        {
            get
            {
                return _AuthOutOfDate;
            }
            set
            {
                _AuthOutOfDate = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AuthOutOfDate"));
            }
        }

        private string _PicURL;
        public string PicURL
        {
            get
            {
                return _PicURL;
            }
            set
            {
                _PicURL = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PicURL"));
            }
        }

        /// <summary>
        /// StartTime behaves like AuthOutOfDate: DateTime.MinValue until assigned, and copied by
        /// value.
        /// </summary>
        private System.DateTime _StartTime;
        public System.DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("StartTime"));
            }
        }

        /// <summary>
        /// ShowcaseCount and ShowcaseRemain accept any int, including negatives. No relation
        /// between them, such as remain not exceeding count, is enforced here.
        /// </summary>
        private int _ShowcaseCount;
        public int ShowcaseCount
        {
            get
            {
                return _ShowcaseCount;
            }
            set
            {
                _ShowcaseCount = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ShowcaseCount"));
            }
        }

        private int _ShowcaseRemain;
        public int ShowcaseRemain
        {
            get
            {
                return _ShowcaseRemain;
            }
            set
            {
                _ShowcaseRemain = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ShowcaseRemain"));
            }
        }

        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Description"));
            }
        }

        /// <summary>
        /// Bulletin, like Description and Remark, is free text stored as given, null included.
        /// </summary>
        private string _Bulletin;
        public string Bulletin
        {
            get
            {
                return _Bulletin;
            }
            set
            {
                _Bulletin = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Bulletin"));
            }
        }

        private string _Remark;
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                _Remark = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Remark"));
            }
        }

        /// <summary>
        ///  复制当前对象
        /// </summary>
        public object Clone()
        {
            // All sixteen properties are copied. Numbers and DateTime values are copied by value
            // and strings are immutable, so the clone shares no changeable state with this
            // instance.
            var entity = new StoreDataVm();
            entity.ID = this.ID;
            entity.Name = this.Name;
            entity.StoreType = this.StoreType;
            entity.MallID = this.MallID;
            entity.MallName = this.MallName;
            entity.SellerNickname = this.SellerNickname;
            entity.AuthState = this.AuthState;
            entity.AuthStateString = this.AuthStateString;
            entity.AuthOutOfDate = this.AuthOutOfDate;
            entity.PicURL = this.PicURL;
            entity.StartTime = this.StartTime;
            entity.ShowcaseCount = this.ShowcaseCount;
            entity.ShowcaseRemain = this.ShowcaseRemain;
            entity.Description = this.Description;
            entity.Bulletin = this.Bulletin;
            entity.Remark = this.Remark;

            // The caller must cast the returned object back to StoreDataVm.
            return entity;
        }

        /// <summary>
        /// 将Model对象转为ViewModel
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator StoreDataVm(PriteLio.Service.Store.StoreData val)
        {
            // Null store data converts to a null view model, so code that binds the result must
            // allow null.
            if (val == null) return null;
            // Only the sixteen properties listed below are carried over; each conversion produces
            // a separate view model with no subscribers.
            var entity = new StoreDataVm();
            entity.ID = val.ID;
            entity.Name = val.Name;
            entity.StoreType = val.StoreType;
            entity.MallID = val.MallID;
            entity.MallName = val.MallName;
            entity.SellerNickname = val.SellerNickname;
            entity.AuthState = val.AuthState;
            entity.AuthStateString = val.AuthStateString;
            entity.AuthOutOfDate = val.AuthOutOfDate;
            entity.PicURL = val.PicURL;
            entity.StartTime = val.StartTime;
            entity.ShowcaseCount = val.ShowcaseCount;
            entity.ShowcaseRemain = val.ShowcaseRemain;
            entity.Description = val.Description;
            entity.Bulletin = val.Bulletin;
            entity.Remark = val.Remark;

            return entity;
        }

        /// <summary>
        /// 将ViewModel对象转为Model
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator PriteLio.Service.Store.StoreData(StoreDataVm val)
        {
            // Converting a null view model back gives null store data.
            if (val == null) return null;
            // A new StoreData is built on every conversion, so two conversions of the same view
            // model give two distinct objects with equal values.
            var entity = new PriteLio.Service.Store.StoreData();
            entity.ID = val.ID;
            entity.Name = val.Name;
            entity.StoreType = val.StoreType;
            entity.MallID = val.MallID;
            entity.MallName = val.MallName;
            entity.SellerNickname = val.SellerNickname;
            entity.AuthState = val.AuthState;
            entity.AuthStateString = val.AuthStateString;
            entity.AuthOutOfDate = val.AuthOutOfDate;
            entity.PicURL = val.PicURL;
            entity.StartTime = val.StartTime;
            entity.ShowcaseCount = val.ShowcaseCount;
            entity.ShowcaseRemain = val.ShowcaseRemain;
            entity.Description = val.Description;
            entity.Bulletin = val.Bulletin;
            entity.Remark = val.Remark;

            return entity;
        }

        /// <summary>
        /// 拷贝对象属性到当前对象
        /// </summary>
        /// <param name="val">要拷贝的对象</param>
        public void CopyFrom(StoreDataVm val)
        {
            // A null source is ignored and nothing is raised.
            if (val == null) return;
            // Sixteen PropertyChanged events fire in this order, ID first and Remark last. A
            // handler reacting to the Name event sees ID already updated but Remark still holding
            // its old value, so handlers that read several properties may see a half-copied state.
            this.ID = val.ID;
            this.Name = val.Name;
            this.StoreType = val.StoreType;
            this.MallID = val.MallID;
            this.MallName = val.MallName;
            this.SellerNickname = val.SellerNickname;
            this.AuthState = val.AuthState;
            this.AuthStateString = val.AuthStateString;
            this.AuthOutOfDate = val.AuthOutOfDate;
            this.PicURL = val.PicURL;
            this.StartTime = val.StartTime;
            this.ShowcaseCount = val.ShowcaseCount;
            this.ShowcaseRemain = val.ShowcaseRemain;
            this.Description = val.Description;
            this.Bulletin = val.Bulletin;
            this.Remark = val.Remark;

        }
    }

    /// <summary>
    /// View model for a default menu configuration entry with fifteen properties. The int
    /// properties MenuLevelType, VisualType, SortNumber and IsDelete are stored as raw numbers; no
    /// meaning or range is applied to them here.
    /// </summary>
    public class MenuDefaultConfigVm : INotifyPropertyChanged, System.ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;


        private string _MenuGroupName;
        public string MenuGroupName
        {
            get
            {
                return _MenuGroupName;
            }
            set
            {
                _MenuGroupName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MenuGroupName"));
            }
        }

        /// <summary>
        /// Only the number is stored; this class keeps no reference to a parent object and builds
        /// no tree from ParentID.
        /// </summary>
        private long _ParentID;
        public long ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                _ParentID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ParentID"));
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        private string _KeyName;
        public string KeyName
        {
            get
            {
                return _KeyName;
            }
            set
            {
                _KeyName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("KeyName"));
            }
        }

        /// <summary>
        /// Parameter is an opaque string; it is copied but never parsed here.
        /// </summary>
        private string _Parameter;
        public string Parameter
        {
            get
            {
                return _Parameter;
            }
            set
            {
                _Parameter = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Parameter"));
            }
        }

        private int _MenuLevelType;
        public int MenuLevelType
        {
            get
            {
                return _MenuLevelType;
            }
            set
            {
                _MenuLevelType = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MenuLevelType"));
            }
        }

        private int _VisualType;
        public int VisualType
        {
            get
            {
                return _VisualType;
            }
            set
            {
                _VisualType = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("VisualType"));
            }
        }

        private string _Image;
        public string Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Image"));
            }
        }

        /// <summary>
        /// SortNumber is stored only; no collection is sorted by it in this class.
        /// </summary>
        private int _SortNumber;
        public int SortNumber
        {
            get
            {
                return _SortNumber;
            }
            set
            {
                _SortNumber = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SortNumber"));
            }
        }

        /// <summary>
        /// DllName, ClassName and MethodName are plain strings here; nothing in this class loads or
        /// invokes anything from them.
        /// </summary>
        private string _DllName;
        public string DllName
        {
            get
            {
                return _DllName;
            }
            set
            {
                _DllName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DllName"));
            }
        }

        private string _ClassName;
        public string ClassName
        {
            get
            {
                return _ClassName;
            }
            set
            {
                _ClassName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ClassName"));
            }
        }

        private string _MethodName;
        public string MethodName
        {
            get
            {
                return _MethodName;
            }
            set
            {
                _MethodName = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MethodName"));
            }
        }

        /// <summary>
        /// ID is declared after the descriptive properties, so in Clone, both conversions and
        /// CopyFrom it is assigned thirteenth, right after MethodName.
        /// </summary>
        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue and is not refreshed when other properties change; it
        /// changes only when assigned.
        /// </summary>
        private System.DateTime _LastOperateTime;
        public System.DateTime LastOperateTime
        {
            get
            {
                return _LastOperateTime;
            }
            set
            {
                _LastOperateTime = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
            }
        }

        /// <summary>
        /// IsDelete is an int, not a bool, and is copied as is; any nonzero value is kept exactly.
        /// </summary>
        private int _IsDelete;
        public int IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                _IsDelete = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
            }
        }

        /// <summary>
        ///  复制当前对象
        /// </summary>
        public object Clone()
        {
            // Clone copies all fifteen properties into an instance that has no subscribers, so no
            // events reach anyone.
            var entity = new MenuDefaultConfigVm();
            entity.MenuGroupName = this.MenuGroupName;
            entity.ParentID = this.ParentID;
            entity.Name = this.Name;
            entity.KeyName = this.KeyName;
            entity.Parameter = this.Parameter;
            entity.MenuLevelType = this.MenuLevelType;
            entity.VisualType = this.VisualType;
            entity.Image = this.Image;
            entity.SortNumber = this.SortNumber;
            entity.DllName = this.DllName;
            entity.ClassName = this.ClassName;
            entity.MethodName = this.MethodName;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;

            // The caller casts the returned object back to MenuDefaultConfigVm.
            return entity;
        }

        /// <summary>
        /// 将Model对象转为ViewModel
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator MenuDefaultConfigVm(MenuDefaultConfig val)
        {
            // A null configuration converts to a null view model.
            if (val == null) return null;
            // Each conversion builds a new view model, so edits to it stay off the
            // MenuDefaultConfig it came from.
            var entity = new MenuDefaultConfigVm();
            entity.MenuGroupName = val.MenuGroupName;
            entity.ParentID = val.ParentID;
            entity.Name = val.Name;
            entity.KeyName = val.KeyName;
            entity.Parameter = val.Parameter;
            entity.MenuLevelType = val.MenuLevelType;
            entity.VisualType = val.VisualType;
            entity.Image = val.Image;
            entity.SortNumber = val.SortNumber;
            entity.DllName = val.DllName;
            entity.ClassName = val.ClassName;
            entity.MethodName = val.MethodName;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 将ViewModel对象转为Model
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator MenuDefaultConfig(MenuDefaultConfigVm val)
        {
            // Converting a null view model back gives null.
            if (val == null) return null;
            // The model gets exactly the fifteen values below and nothing else from the view
            // model.
            var entity = new MenuDefaultConfig();
            entity.MenuGroupName = val.MenuGroupName;
            entity.ParentID = val.ParentID;
            entity.Name = val.Name;
            entity.KeyName = val.KeyName;
            entity.Parameter = val.Parameter;
            entity.MenuLevelType = val.MenuLevelType;
            entity.VisualType = val.VisualType;
            entity.Image = val.Image;
            entity.SortNumber = val.SortNumber;
            entity.DllName = val.DllName;
            entity.ClassName = val.ClassName;
            entity.MethodName = val.MethodName;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 拷贝对象属性到当前对象
        /// </summary>
        /// <param name="val">要拷贝的对象</param>
        public void CopyFrom(MenuDefaultConfigVm val)
        {
            // A null source is ignored and nothing is raised.
            if (val == null) return;
            // Fifteen events fire in this order, MenuGroupName first and IsDelete last. ID changes
            // only after the other descriptive properties, so a handler keyed on ID sees the new
            // name and method values already in place.
            this.MenuGroupName = val.MenuGroupName;
            this.ParentID = val.ParentID;
            this.Name = val.Name;
            this.KeyName = val.KeyName;
            this.Parameter = val.Parameter;
            this.MenuLevelType = val.MenuLevelType;
            this.VisualType = val.VisualType;
            this.Image = val.Image;
            this.SortNumber = val.SortNumber;
            this.DllName = val.DllName;
            this.ClassName = val.ClassName;
            this.MethodName = val.MethodName;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;

        }
    }

    /// <summary>
    /// View model for a server method definition with five properties: two strings, an ID, a
    /// timestamp and an int flag, mapped one to one to DefServerMethod.
    /// </summary>
    public class DefServerMethodVm : INotifyPropertyChanged, System.ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;


        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Description"));
            }
        }

        /// <summary>
        /// ID is 0 on a new instance until assigned.
        /// </summary>
        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
            }
        }

        /// <summary>
        /// Left at DateTime.MinValue until assigned; never updated on its own.
        /// </summary>
        private System.DateTime _LastOperateTime;
        public System.DateTime LastOperateTime
        {
            get
            {
                return _LastOperateTime;
            }
            set
            {
                _LastOperateTime = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
            }
        }

        /// <summary>
        /// IsDelete is stored as an int and copied unchanged; nothing here reads it as true or
        /// false.
        /// </summary>
        private int _IsDelete;
        public int IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                _IsDelete = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
            }
        }

        /// <summary>
        ///  复制当前对象
        /// </summary>
        public object Clone()
        {
            // Clone copies all five properties; the result shares no changeable state with this
            // instance.
            var entity = new DefServerMethodVm();
            entity.Name = this.Name;
            entity.Description = this.Description;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;

            return entity;
        }

        /// <summary>
        /// 将Model对象转为ViewModel
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator DefServerMethodVm(DefServerMethod val)
        {
            // A null definition converts to a null view model.
            if (val == null) return null;
            // A new view model is built on each conversion, with no subscribers.
            var entity = new DefServerMethodVm();
            entity.Name = val.Name;
            entity.Description = val.Description;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 将ViewModel对象转为Model
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator DefServerMethod(DefServerMethodVm val)
        {
            // Converting a null view model back gives null.
            if (val == null) return null;
            // Each conversion builds a fresh DefServerMethod holding the five values below.
            var entity = new DefServerMethod();
            entity.Name = val.Name;
            entity.Description = val.Description;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 拷贝对象属性到当前对象
        /// </summary>
        /// <param name="val">要拷贝的对象</param>
        public void CopyFrom(DefServerMethodVm val)
        {
            // A null source is ignored and nothing is raised.
            if (val == null) return;
            // Five events fire, Name first and IsDelete last, one per property, even for values
            // that did not change.
            this.Name = val.Name;
            this.Description = val.Description;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;

        }
    }

    /// <summary>
    /// View model for one field of a data type definition with seven properties. DefDataTypeID is
    /// stored as a number only and is not checked against any other instance.
    /// </summary>
    public class DefDataTypeFieldVm : INotifyPropertyChanged, System.ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;


        private long _DefDataTypeID;
        public long DefDataTypeID
        {
            get
            {
                return _DefDataTypeID;
            }
            set
            {
                _DefDataTypeID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DefDataTypeID"));
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        /// <summary>
        /// Value is a string whatever the field's type; nothing here converts or validates it.
        /// </summary>
        private string _Value;
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        /// <summary>
        /// DisplayOrder is stored but not used for ordering in this class; any sorting is left to
        /// whoever reads it.
        /// </summary>
        private int _DisplayOrder;
        public int DisplayOrder
        {
            get
            {
                return _DisplayOrder;
            }
            set
            {
                _DisplayOrder = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayOrder"));
            }
        }

        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
            }
        }

        private System.DateTime _LastOperateTime;
        public System.DateTime LastOperateTime
        {
            get
            {
                return _LastOperateTime;
            }
            set
            {
                _LastOperateTime = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
            }
        }

        /// <summary>
        /// IsDelete is an int copied as is, with no meaning applied here.
        /// </summary>
        private int _IsDelete;
        public int IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                _IsDelete = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
            }
        }

        /// <summary>
        ///  复制当前对象
        /// </summary>
        public object Clone()
        {
            // Clone copies all seven properties into an instance with no subscribers.
            var entity = new DefDataTypeFieldVm();
            entity.DefDataTypeID = this.DefDataTypeID;
            entity.Name = this.Name;
            entity.Value = this.Value;
            entity.DisplayOrder = this.DisplayOrder;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;

            return entity;
        }

        /// <summary>
        /// 将Model对象转为ViewModel
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator DefDataTypeFieldVm(DefDataTypeField val)
        {
            // A null field definition converts to a null view model.
            if (val == null) return null;
            // Each conversion builds a new view model, so edits to it do not reach the
            // DefDataTypeField it came from.
            var entity = new DefDataTypeFieldVm();
            entity.DefDataTypeID = val.DefDataTypeID;
            entity.Name = val.Name;
            entity.Value = val.Value;
            entity.DisplayOrder = val.DisplayOrder;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 将ViewModel对象转为Model
        /// </summary>
        /// <param name="val">要转的对象</param>
        public static implicit operator DefDataTypeField(DefDataTypeFieldVm val)
        {
            // Converting a null view model back gives null.
            if (val == null) return null;
            // The new model gets exactly the seven values below.
            var entity = new DefDataTypeField();
            entity.DefDataTypeID = val.DefDataTypeID;
            entity.Name = val.Name;
            entity.Value = val.Value;
            entity.DisplayOrder = val.DisplayOrder;
            entity.ID = val.ID;
            entity.LastOperateTime = val.LastOperateTime;
            entity.IsDelete = val.IsDelete;

            return entity;
        }

        /// <summary>
        /// 拷贝对象属性到当前对象
        /// </summary>
        /// <param name="val">要拷贝的对象</param>
        public void CopyFrom(DefDataTypeFieldVm val)
        {
            // A null source is ignored and nothing is raised.
            if (val == null) return;
            // Seven events fire, DefDataTypeID first and IsDelete last. A handler on DefDataTypeID
            // therefore runs before Name and Value are copied and still sees their old values.
            this.DefDataTypeID = val.DefDataTypeID;
            this.Name = val.Name;
            this.Value = val.Value;
            this.DisplayOrder = val.DisplayOrder;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;

        }
    }

}
