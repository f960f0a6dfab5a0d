/*
 * Keeps a role's four values in an object whose setters store a value and then raise
 * PropertyChanged. Clone and the conversion from RoleData build new instances through those
 * setters. CopyFrom updates an existing instance in place and notifies for each value.
 */
namespace DormeRo
{
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Bindable copy of a role. Unlike the other view models here, it carries no LastOperateTime or
    /// IsDelete, and it converts to and from PriteLio.Service.RoleData, not a DbModel type.
    /// </summary>
    public class RoleDataVm : INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Fires on every setter call, including repeats of the same value. It is null while
        /// nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        private long _ID;
        
        private string _Name;
        
        /// <summary>
        /// Permissions is a single string that every member here copies verbatim. Its content is
        /// never parsed or checked in this class.
        /// </summary>
        private string _Permissions;
        
        private string _Remark;
        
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
                    // The event argument uses a string literal, so it must be kept equal to the
                    // property name for bindings to match.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));
                }
            }
        }
        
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
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
        
        public string Permissions
        {
            get
            {
                return this._Permissions;
            }
            set
            {
                this._Permissions = value;
                if((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Permissions"));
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
        
        /// <summary>
        /// The copy is returned as object to satisfy ICloneable. It holds a long and immutable
        /// strings, so it cannot be changed through the original.
        /// </summary>
        public object Clone()
        {
            RoleDataVm result = new RoleDataVm();
            result.ID = this.ID;
            result.Name = this.Name;
            result.Permissions = this.Permissions;
            result.Remark = this.Remark;
            return result;
        }
        
        /// <summary>
        /// A null service object converts to null, so an assignment from RoleData can leave the
        /// view model variable null.
        /// </summary>
        public static implicit operator RoleDataVm(PriteLio.Service.RoleData val)
        {
            if ((val == null))
            {
                return null;
            }
            RoleDataVm result = new RoleDataVm();
            result.ID = val.ID;
            result.Name = val.Name;
            result.Permissions = val.Permissions;
            result.Remark = val.Remark;
            return result;
        }
        
        /// <summary>
        /// Creates a new RoleData each time. Two conversions of the same view model give two
        /// separate objects with equal values.
        /// </summary>
        public static implicit operator PriteLio.Service.RoleData(RoleDataVm val)
        {
            if ((val == null))
            {
                return null;
            }
            PriteLio.Service.RoleData result = new PriteLio.Service.RoleData();
            result.ID = val.ID;
            result.Name = val.Name;
            result.Permissions = val.Permissions;
            result.Remark = val.Remark;
            return result;
        }
        
        /// <summary>
        /// A null source does nothing. Otherwise four notices are raised in the order ID, Name,
        /// Permissions, Remark. Each one fires as soon as its value is written.
        /// </summary>
        public void CopyFrom(RoleDataVm val)
        {
            if ((val == null))
            {
                return;
            }
            this.ID = val.ID;
            this.Name = val.Name;
            this.Permissions = val.Permissions;
            this.Remark = val.Remark;
        }
    }
}
