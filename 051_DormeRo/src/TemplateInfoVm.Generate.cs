/*
 * Holds the seventeen values of a PriteLio.DbModel.TemplateInfo in an observable object for
 * binding. Each setter stores its value and then raises PropertyChanged with the property name.
 * Clone, both implicit conversions and CopyFrom move all seventeen values in one fixed order, from
 * Name to IsDelete. Only FileStream is a mutable reference. As a result, every one of those paths
 * leaves source and target sharing one byte array, while the other sixteen values become
 * independent once copied.
 */
namespace DormeRo
{
    using System;
    using System.ComponentModel;
    
    
    public class TemplateInfoVm : INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Notices are raised per property. A bulk update such as CopyFrom therefore produces
        /// seventeen separate events, not one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        private string _Name;
        
        /// <summary>
        /// Type is a plain int. This class accepts any value and never maps it to named cases.
        /// </summary>
        private int _Type;
        
        private long _ExpressID;
        
        /// <summary>
        /// IsDefault is an int, not a bool. Nothing here limits it to 0 and 1, and nothing compares
        /// it across instances.
        /// </summary>
        private int _IsDefault;
        
        private string _MapURL;
        
        /// <summary>
        /// The pixel and real map sizes are four independent ints. No ratio between them is
        /// computed or enforced, and zero or negative values pass through every copy unchanged.
        /// </summary>
        private int _MapPixelWidth;
        
        private int _MapPixelHeight;
        
        private int _MapRealWidth;
        
        private int _MapRealHeight;
        
        private string _FileName;
        
        /// <summary>
        /// Holds a reference to the caller's array, not a copy of it. Writing into the array's
        /// elements changes what FileStream returns without raising PropertyChanged, because only
        /// replacing the whole array goes through the setter.
        /// </summary>
        private byte[] _FileStream;
        
        /// <summary>
        /// Copied as given. This class neither sorts by it nor keeps values unique.
        /// </summary>
        private int _ShowOrder;
        
        private string _SearchKey;
        
        /// <summary>
        /// ExpressID and BossID are plain longs carried across every path. Nothing here checks
        /// them.
        /// </summary>
        private long _BossID;
        
        private long _ID;
        
        private System.DateTime _LastOperateTime;
        
        private int _IsDelete;
        
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                if((this.PropertyChanged != null))
                {
                    // The literal must stay equal to the property name, or bindings on Name will
                    // not refresh.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
        
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Type"));
                }
            }
        }
        
        public long ExpressID
        {
            get
            {
                return this._ExpressID;
            }
            set
            {
                this._ExpressID = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ExpressID"));
                }
            }
        }
        
        public int IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                this._IsDefault = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }
        
        public string MapURL
        {
            get
            {
                return this._MapURL;
            }
            set
            {
                this._MapURL = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MapURL"));
                }
            }
        }
        
        public int MapPixelWidth
        {
            get
            {
                return this._MapPixelWidth;
            }
            set
            {
                this._MapPixelWidth = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MapPixelWidth"));
                }
            }
        }
        
        public int MapPixelHeight
        {
            get
            {
                return this._MapPixelHeight;
            }
            set
            {
                this._MapPixelHeight = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MapPixelHeight"));
                }
            }
        }
        
        public int MapRealWidth
        {
            get
            {
                return this._MapRealWidth;
            }
            set
            {
                this._MapRealWidth = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MapRealWidth"));
                }
            }
        }
        
        public int MapRealHeight
        {
            get
            {
                return this._MapRealHeight;
            }
            set
            {
                this._MapRealHeight = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MapRealHeight"));
                }
            }
        }
        
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("FileName"));
                }
            }
        }
        
        public byte[] FileStream
        {
            get
            {
                return this._FileStream;
            }
            set
            {
                // Assigning the same array again still raises PropertyChanged. That is the only
                // way this class signals that bytes edited in place have changed.
                this._FileStream = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("FileStream"));
                }
            }
        }
        
        public int ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                this._ShowOrder = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ShowOrder"));
                }
            }
        }
        
        public string SearchKey
        {
            get
            {
                return this._SearchKey;
            }
            set
            {
                this._SearchKey = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SearchKey"));
                }
            }
        }
        
        public long BossID
        {
            get
            {
                return this._BossID;
            }
            set
            {
                this._BossID = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
                }
            }
        }
        
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
                }
            }
        }
        
        public System.DateTime LastOperateTime
        {
            get
            {
                return this._LastOperateTime;
            }
            set
            {
                this._LastOperateTime = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
                }
            }
        }
        
        public int IsDelete
        {
            get
            {
                return this._IsDelete;
            }
            set
            {
                this._IsDelete = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
                }
            }
        }
        
        /// <summary>
        /// A shallow copy returned as object. Sixteen values are independent after copying, but
        /// FileStream still points at this instance's array. Editing bytes through either object
        /// shows in both until one of them is given a new array.
        /// </summary>
        public object Clone()
        {
            TemplateInfoVm result = new TemplateInfoVm();
            result.Name = this.Name;
            result.Type = this.Type;
            result.ExpressID = this.ExpressID;
            result.IsDefault = this.IsDefault;
            result.MapURL = this.MapURL;
            result.MapPixelWidth = this.MapPixelWidth;
            result.MapPixelHeight = this.MapPixelHeight;
            result.MapRealWidth = this.MapRealWidth;
            result.MapRealHeight = this.MapRealHeight;
            result.FileName = this.FileName;
            result.FileStream = this.FileStream;
            result.ShowOrder = this.ShowOrder;
            result.SearchKey = this.SearchKey;
            result.BossID = this.BossID;
            result.ID = this.ID;
            result.LastOperateTime = this.LastOperateTime;
            result.IsDelete = this.IsDelete;
            return result;
        }
        
        /// <summary>
        /// A null row gives null. The view model takes the row's FileStream array by reference, so
        /// the DbModel object and the view model share file bytes after conversion.
        /// </summary>
        public static implicit operator TemplateInfoVm(PriteLio.DbModel.TemplateInfo val)
        {
            if ((val == null))
            {
                return null;
            }
            TemplateInfoVm result = new TemplateInfoVm();
            result.Name = val.Name;
            result.Type = val.Type;
            result.ExpressID = val.ExpressID;
            result.IsDefault = val.IsDefault;
            result.MapURL = val.MapURL;
            result.MapPixelWidth = val.MapPixelWidth;
            result.MapPixelHeight = val.MapPixelHeight;
            result.MapRealWidth = val.MapRealWidth;
            result.MapRealHeight = val.MapRealHeight;
            result.FileName = val.FileName;
            result.FileStream = val.FileStream;
            result.ShowOrder = val.ShowOrder;
            result.SearchKey = val.SearchKey;
            result.BossID = val.BossID;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }
        
        /// <summary>
        /// Builds a new DbModel object from the current values, or null for null input. As with the
        /// inbound conversion, FileStream is handed over as the same array.
        /// </summary>
        public static implicit operator PriteLio.DbModel.TemplateInfo(TemplateInfoVm val)
        {
            if ((val == null))
            {
                return null;
            }
            PriteLio.DbModel.TemplateInfo result = new PriteLio.DbModel.TemplateInfo();
            result.Name = val.Name;
            result.Type = val.Type;
            result.ExpressID = val.ExpressID;
            result.IsDefault = val.IsDefault;
            result.MapURL = val.MapURL;
            result.MapPixelWidth = val.MapPixelWidth;
            result.MapPixelHeight = val.MapPixelHeight;
            result.MapRealWidth = val.MapRealWidth;
            result.MapRealHeight = val.MapRealHeight;
            result.FileName = val.FileName;
            result.FileStream = val.FileStream;
            result.ShowOrder = val.ShowOrder;
            result.SearchKey = val.SearchKey;
            result.BossID = val.BossID;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }

        /// <summary>
        /// A null source leaves this instance untouched. Otherwise each of the seventeen values is
        /// overwritten in field order and raises its own PropertyChanged. A handler reacting to
        /// Name still sees the old Type, map sizes and file.
        /// </summary>
        public void CopyFrom(TemplateInfoVm val)
        {
            if ((val == null))
            {
                return;
            }
            this.Name = val.Name;
            this.Type = val.Type;
            this.ExpressID = val.ExpressID;
            this.IsDefault = val.IsDefault;
            this.MapURL = val.MapURL;
            this.MapPixelWidth = val.MapPixelWidth;
            this.MapPixelHeight = val.MapPixelHeight;
            this.MapRealWidth = val.MapRealWidth;
            this.MapRealHeight = val.MapRealHeight;
            this.FileName = val.FileName;
            // FileStream becomes the source's array rather than a copy, so the two objects share
            // file bytes from here on.
            this.FileStream = val.FileStream;
            this.ShowOrder = val.ShowOrder;
            this.SearchKey = val.SearchKey;
            this.BossID = val.BossID;
            // ID is overwritten like any other value, so after this call the instance reports the
            // source's identity.
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
