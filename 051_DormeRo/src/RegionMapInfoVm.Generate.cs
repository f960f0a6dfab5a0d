/*
 * Holds a region mapping row's eight values in an object whose setters raise PropertyChanged, and
 * moves those values to and from PriteLio.DbModel.RegionMapInfo. Clone and the conversion into
 * RegionMapInfoVm fill a new instance through the setters. Because a new instance has no
 * subscribers yet, those calls notify nobody. CopyFrom writes into an existing instance and
 * notifies for each value. All four copy paths list the fields in the same order, so a new
 * property must be added to each of them.
 */
namespace DormeRo
{
    using System;
    using System.ComponentModel;
    
    
    public class RegionMapInfoVm : INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Raised after every setter call, even when the new value equals the old one. It stays
        /// null until something subscribes, which is why each setter checks it before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The backing fields are only touched by their own properties. Every other member goes
        /// through the properties, so each change raises a notice.
        /// </summary>
        private long _ExpressCompanyID;
        
        private string _CityMark;
        
        private string _FullName;
        
        private string _RegionID;
        
        /// <summary>
        /// This is a plain int. Nothing here limits it to particular values, and every copy path
        /// passes it through unchanged.
        /// </summary>
        private int _IsValid;
        
        private long _ID;
        
        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue here until
        /// LastOperateTime is assigned.
        /// </summary>
        private System.DateTime _LastOperateTime;
        
        private int _IsDelete;
        
        public long ExpressCompanyID
        {
            get
            {
                return this._ExpressCompanyID;
            }
            set
            {
                this._ExpressCompanyID = value;
                if((this.PropertyChanged != null))
                {
                    // The literal must match the property name exactly. If the property were
                    // renamed without changing the string, bindings listening for
                    // "ExpressCompanyID" would stop updating.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ExpressCompanyID"));
                }
            }
        }
        
        public string CityMark
        {
            get
            {
                return this._CityMark;
            }
            set
            {
                this._CityMark = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CityMark"));
                }
            }
        }
        
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                this._FullName = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("FullName"));
                }
            }
        }
        
        public string RegionID
        {
            get
            {
                return this._RegionID;
            }
            set
            {
                this._RegionID = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("RegionID"));
                }
            }
        }
        
        public int IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                this._IsValid = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsValid"));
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
        /// Returns a new instance typed as object, so callers must cast it back to RegionMapInfoVm.
        /// The values are numbers, a DateTime and immutable strings, so editing the copy cannot
        /// change the original.
        /// </summary>
        public object Clone()
        {
            RegionMapInfoVm result = new RegionMapInfoVm();
            result.ExpressCompanyID = this.ExpressCompanyID;
            result.CityMark = this.CityMark;
            result.FullName = this.FullName;
            result.RegionID = this.RegionID;
            result.IsValid = this.IsValid;
            result.ID = this.ID;
            result.LastOperateTime = this.LastOperateTime;
            result.IsDelete = this.IsDelete;
            return result;
        }
        
        /// <summary>
        /// Lets a DbModel row be assigned straight to a RegionMapInfoVm variable. A null row yields
        /// null rather than an empty view model.
        /// </summary>
        public static implicit operator RegionMapInfoVm(PriteLio.DbModel.RegionMapInfo val)
        {
            if ((val == null))
            {
                return null;
            }
            RegionMapInfoVm result = new RegionMapInfoVm();
            result.ExpressCompanyID = val.ExpressCompanyID;
            result.CityMark = val.CityMark;
            result.FullName = val.FullName;
            result.RegionID = val.RegionID;
            result.IsValid = val.IsValid;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }
        
        /// <summary>
        /// Builds a new DbModel object from the view model's current values, or null for a null
        /// view model. Later edits on either side are not mirrored to the other.
        /// </summary>
        public static implicit operator PriteLio.DbModel.RegionMapInfo(RegionMapInfoVm val)
        {
            if ((val == null))
            {
                return null;
            }
            PriteLio.DbModel.RegionMapInfo result = new PriteLio.DbModel.RegionMapInfo();
            result.ExpressCompanyID = val.ExpressCompanyID;
            result.CityMark = val.CityMark;
            result.FullName = val.FullName;
            result.RegionID = val.RegionID;
            result.IsValid = val.IsValid;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }

        /// <summary>
        /// Overwrites this instance in place, ID included. A null source is ignored. Otherwise
        /// listeners get eight notices, from ExpressCompanyID through IsDelete, and a handler that
        /// runs early sees later values not yet copied.
        /// </summary>
        public void CopyFrom(RegionMapInfoVm val)
        {
            if ((val == null))
            {
                return;
            }
            this.ExpressCompanyID = val.ExpressCompanyID;
            this.CityMark = val.CityMark;
            this.FullName = val.FullName;
            this.RegionID = val.RegionID;
            this.IsValid = val.IsValid;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
