/*
 * Keeps the six values of a PriteLio.DbModel.StoreType in an observable object for binding. Every
 * setter writes its backing field and then raises PropertyChanged with the property's name as a
 * literal. Clone and both implicit conversions produce new objects by copying the six values in
 * declaration order. CopyFrom pushes a source's values into an existing instance and notifies once
 * per value.
 */
namespace DormeRo
{
    using System;
    using System.ComponentModel;
    
    
    public class StoreTypeVm : INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Null while nothing listens. Objects built by Clone or by the conversion into StoreTypeVm
        /// start with no subscribers, so their setter calls notify nobody.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        private string _Name;
        
        /// <summary>
        /// MallID is a long copied as-is. Nothing here checks that it is nonzero or refers to
        /// anything.
        /// </summary>
        private long _MallID;
        
        private string _Remark;
        
        private long _ID;
        
        private System.DateTime _LastOperateTime;
        
        /// <summary>
        /// An int copied unchanged by every path. No member here sets it on its own or interprets
        /// its value.
        /// </summary>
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
                    // The string must equal the property name, or listeners comparing PropertyName
                    // will miss the change.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
        
        public long MallID
        {
            get
            {
                return this._MallID;
            }
            set
            {
                this._MallID = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MallID"));
                }
            }
        }
        
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Remark"));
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
        /// The copy is returned as object, so cast it back to StoreTypeVm before use. Later changes
        /// to the copy never raise PropertyChanged on the original.
        /// </summary>
        public object Clone()
        {
            StoreTypeVm result = new StoreTypeVm();
            result.Name = this.Name;
            result.MallID = this.MallID;
            result.Remark = this.Remark;
            result.ID = this.ID;
            result.LastOperateTime = this.LastOperateTime;
            result.IsDelete = this.IsDelete;
            return result;
        }
        
        /// <summary>
        /// A null row maps to null. Otherwise all six values are carried across, including ID and
        /// LastOperateTime, so the view model still carries the row's ID.
        /// </summary>
        public static implicit operator StoreTypeVm(PriteLio.DbModel.StoreType val)
        {
            if ((val == null))
            {
                return null;
            }
            StoreTypeVm result = new StoreTypeVm();
            result.Name = val.Name;
            result.MallID = val.MallID;
            result.Remark = val.Remark;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }
        
        /// <summary>
        /// Builds a fresh DbModel object from the current values, or null for a null view model. It
        /// keeps no reference back to the view model.
        /// </summary>
        public static implicit operator PriteLio.DbModel.StoreType(StoreTypeVm val)
        {
            if ((val == null))
            {
                return null;
            }
            PriteLio.DbModel.StoreType result = new PriteLio.DbModel.StoreType();
            result.Name = val.Name;
            result.MallID = val.MallID;
            result.Remark = val.Remark;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }

        /// <summary>
        /// A null source leaves this instance unchanged. Otherwise six notices are raised here,
        /// Name first and IsDelete last, with ID overwritten along the way.
        /// </summary>
        public void CopyFrom(StoreTypeVm val)
        {
            if ((val == null))
            {
                return;
            }
            this.Name = val.Name;
            this.MallID = val.MallID;
            this.Remark = val.Remark;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
