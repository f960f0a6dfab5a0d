/*
 * Mirrors the eight values of a PriteLio.DbModel.SySFunction: ModuleKey, ModuleName, OperKey,
 * OperName, Remark, ID, LastOperateTime and IsDelete. Each one lives in an object that raises
 * PropertyChanged whenever it is set. Clone and the conversion into SySFunctionVm fill a new
 * instance through the setters, and the conversion out builds a new DbModel object from current
 * values. CopyFrom overwrites an existing instance. All four copy paths list the fields in the
 * same order, so adding a property means adding it to each.
 */
namespace DormeRo
{
    using System;
    using System.ComponentModel;
    
    
    public class SySFunctionVm : INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Invoked by each setter after the field is written, so a handler reading the property
        /// already sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The key and name values are four separate strings. Nothing here checks that a key
        /// matches its name, or that either is non-null.
        /// </summary>
        private string _ModuleKey;
        
        private string _ModuleName;
        
        private string _OperKey;
        
        private string _OperName;
        
        private string _Remark;
        
        private long _ID;
        
        private System.DateTime _LastOperateTime;
        
        private int _IsDelete;
        
        public string ModuleKey
        {
            get
            {
                return this._ModuleKey;
            }
            set
            {
                this._ModuleKey = value;
                if((this.PropertyChanged != null))
                {
                    // Notification is unconditional: setting ModuleKey to its current value still
                    // raises the event.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ModuleKey"));
                }
            }
        }
        
        public string ModuleName
        {
            get
            {
                return this._ModuleName;
            }
            set
            {
                this._ModuleName = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ModuleName"));
                }
            }
        }
        
        public string OperKey
        {
            get
            {
                return this._OperKey;
            }
            set
            {
                this._OperKey = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OperKey"));
                }
            }
        }
        
        public string OperName
        {
            get
            {
                return this._OperName;
            }
            set
            {
                this._OperName = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OperName"));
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
        /// The copy is returned as object. The eight values are a long, an int, a DateTime and
        /// strings, so the original and the copy cannot affect each other afterwards.
        /// </summary>
        public object Clone()
        {
            SySFunctionVm result = new SySFunctionVm();
            result.ModuleKey = this.ModuleKey;
            result.ModuleName = this.ModuleName;
            result.OperKey = this.OperKey;
            result.OperName = this.OperName;
            result.Remark = this.Remark;
            result.ID = this.ID;
            result.LastOperateTime = this.LastOperateTime;
            result.IsDelete = this.IsDelete;
            return result;
        }
        
        /// <summary>
        /// A null row converts to null, not to an empty view model, so callers must still
        /// null-check the result.
        /// </summary>
        public static implicit operator SySFunctionVm(PriteLio.DbModel.SySFunction val)
        {
            if ((val == null))
            {
                return null;
            }
            SySFunctionVm result = new SySFunctionVm();
            result.ModuleKey = val.ModuleKey;
            result.ModuleName = val.ModuleName;
            result.OperKey = val.OperKey;
            result.OperName = val.OperName;
            result.Remark = val.Remark;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }
        
        /// <summary>
        /// Builds a new DbModel object each time. Two conversions of the same view model give two
        /// distinct objects with equal values, and a null view model gives null.
        /// </summary>
        public static implicit operator PriteLio.DbModel.SySFunction(SySFunctionVm val)
        {
            if ((val == null))
            {
                return null;
            }
            PriteLio.DbModel.SySFunction result = new PriteLio.DbModel.SySFunction();
            result.ModuleKey = val.ModuleKey;
            result.ModuleName = val.ModuleName;
            result.OperKey = val.OperKey;
            result.OperName = val.OperName;
            result.Remark = val.Remark;
            result.ID = val.ID;
            result.LastOperateTime = val.LastOperateTime;
            result.IsDelete = val.IsDelete;
            return result;
        }

        /// <summary>
        /// A null source is ignored. Otherwise all eight values are overwritten, ID included, and
        /// eight PropertyChanged notices fire in field order starting with ModuleKey. Handlers that
        /// run early see later fields still holding their old values.
        /// </summary>
        public void CopyFrom(SySFunctionVm val)
        {
            if ((val == null))
            {
                return;
            }
            this.ModuleKey = val.ModuleKey;
            this.ModuleName = val.ModuleName;
            this.OperKey = val.OperKey;
            this.OperName = val.OperName;
            this.Remark = val.Remark;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
