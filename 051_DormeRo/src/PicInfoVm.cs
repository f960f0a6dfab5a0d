/*
 * Holds the fifteen values of a PicInfo model in an object that notifies listeners, so an editing
 * screen can bind to it and see each change. Each property setter stores its value and then raises
 * PropertyChanged with that property's name, whether or not the value actually changed. Data comes
 * in through the implicit conversion from PicInfo or through CopyFrom, and goes back out through
 * the conversion to PicInfo. Clone gives a separate instance that can be edited on its own. All
 * four copy paths list the same fifteen properties by hand, so a property added to one must be
 * added to the others, or it is silently dropped on the way through.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    /// <summary>
    /// Because of ICloneable, Clone returns object, so callers must cast the result back to
    /// PicInfoVm.
    /// </summary>
    public class PicInfoVm : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The event stays null until a listener subscribes; every setter checks for that before
        /// raising it, because invoking a null event throws NullReferenceException.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
       ;

        /// <summary>
        /// In this class these fields are written only inside their own setters, so every change to
        /// them goes through a notification.
        /// </summary>
        string _Name;
        string _Description;
        int _PicUsage;
        long _StoreID;
        long _CommodityID;
        string _Property;
        long _RefundMessageID;
        string _URL;
        int _SortOrder;
        string _IDInMall;
        string _Remark;
        /// <summary>不用编辑的</summary>
        long _BossID;
        /// <summary>不用编辑的</summary>
        long _ID;
        /// <summary>不用编辑的</summary>
        DateTime _LastOperateTime;
        /// <summary>不用编辑的</summary>
        int _IsDelete;

        #region ==属性==

        public string Name
        { 
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                // The string passed here must match the property name exactly; a binding that
                // listens for "Name" misses the change if the property is renamed and this text is
                // not.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public string Description
        { 
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Description"));
            }
        }

        public int PicUsage
        { 
            get
            {
                return _PicUsage;
            }
            set
            {
                _PicUsage = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("PicUsage"));
            }
        }

        public long StoreID
        { 
            get
            {
                return _StoreID;
            }
            set
            {
                _StoreID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("StoreID"));
            }
        }

        public long CommodityID
        { 
            get
            {
                return _CommodityID;
            }
            set
            {
                _CommodityID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("CommodityID"));
            }
        }

        public string Property
        { 
            get
            {
                return _Property;
            }
            set
            {
                _Property = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Property"));
            }
        }

        public long RefundMessageID
        { 
            get
            {
                return _RefundMessageID;
            }
            set
            {
                _RefundMessageID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("RefundMessageID"));
            }
        }

        public string URL
        { 
            get
            {
                return _URL;
            }
            set
            {
                _URL = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("URL"));
            }
        }

        public int SortOrder
        { 
            get
            {
                return _SortOrder;
            }
            set
            {
                _SortOrder = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("SortOrder"));
            }
        }

        public string IDInMall
        { 
            get
            {
                return _IDInMall;
            }
            set
            {
                _IDInMall = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IDInMall"));
            }
        }

        public string Remark
        { 
            get
            {
                return _Remark;
            }
            set
            {
                _Remark = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Remark"));
            }
        }

        /// <summary>不用编辑的</summary>
        public long BossID
        { 
            get
            {
                return _BossID;
            }
            // This setter is public like the others, and nothing in the class blocks writes to it;
            // Clone, CopyFrom and both conversions all assign it.
            set
            {
                _BossID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
            }
        }

        /// <summary>不用编辑的</summary>
        public long ID
        { 
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ID"));
            }
        }

        /// <summary>不用编辑的</summary>
        public DateTime LastOperateTime
        { 
            get
            {
                return _LastOperateTime;
            }
            set
            {
                // An instance that was never assigned holds DateTime.MinValue here, and the
                // conversion to PicInfo passes that value on unchanged.
                _LastOperateTime = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
            }
        }

        /// <summary>不用编辑的</summary>
        public int IsDelete
        { 
            get
            {
                return _IsDelete;
            }
            set
            {
                // IsDelete is an int, not a bool, and it is copied as is in every direction; this
                // class gives no meaning to its values.
                _IsDelete = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
            }
        }

        #endregion

        #region == Clone ==

        /// <summary>
        /// 拷贝对象
        /// </summary>
        public object Clone()
        {
            // The new instance has no PropertyChanged subscribers, so the setter calls below raise
            // nothing, and the listeners on this object are not carried over to the copy.
            PicInfoVm tar = new PicInfoVm();
            tar.Name = this.Name;
            tar.Description = this.Description;
            tar.PicUsage = this.PicUsage;
            tar.StoreID = this.StoreID;
            tar.CommodityID = this.CommodityID;
            tar.Property = this.Property;
            tar.RefundMessageID = this.RefundMessageID;
            tar.URL = this.URL;
            tar.SortOrder = this.SortOrder;
            tar.IDInMall = this.IDInMall;
            tar.Remark = this.Remark;
            tar.BossID = this.BossID;
            tar.ID = this.ID;
            tar.LastOperateTime = this.LastOperateTime;
            tar.IsDelete = this.IsDelete;
            return tar;
        }

        #endregion

        #region ==类型转换==

        /// <summary> 类型转换 </summary>
        public static implicit operator PicInfoVm(PicInfo val)
        {
            // A null PicInfo converts to a null view model instead of throwing, so a plain
            // assignment such as PicInfoVm vm = record is safe to write when record is null.
            if (val == null)
                return null;
            // The conversion is implicit, so it runs on a plain assignment with no cast. It always
            // builds a new object, so later edits to vm do not reach val.
            PicInfoVm vm = new PicInfoVm();
            vm.Name = val.Name;
            vm.Description = val.Description;
            vm.PicUsage = val.PicUsage;
            vm.StoreID = val.StoreID;
            vm.CommodityID = val.CommodityID;
            vm.Property = val.Property;
            vm.RefundMessageID = val.RefundMessageID;
            vm.URL = val.URL;
            vm.SortOrder = val.SortOrder;
            vm.IDInMall = val.IDInMall;
            vm.Remark = val.Remark;
            vm.BossID = val.BossID;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary> 类型转换 </summary>
        public static implicit operator PicInfo(PicInfoVm val)
        {
            // Converting back gives null for null and a new PicInfo otherwise. Every field,
            // including ID, BossID and IsDelete, is taken from the view model as it stands.
            if (val == null)
                return null;
            var model = new PicInfo();
            model.Name = val.Name;
            model.Description = val.Description;
            model.PicUsage = val.PicUsage;
            model.StoreID = val.StoreID;
            model.CommodityID = val.CommodityID;
            model.Property = val.Property;
            model.RefundMessageID = val.RefundMessageID;
            model.URL = val.URL;
            model.SortOrder = val.SortOrder;
            model.IDInMall = val.IDInMall;
            model.Remark = val.Remark;
            model.BossID = val.BossID;
            model.ID = val.ID;
            model.LastOperateTime = val.LastOperateTime;
            model.IsDelete = val.IsDelete;
            return model;
        }
        #endregion

        #region == 拷贝数据 ==

        public void CopyFrom(PicInfoVm val)
        {
            // A null source leaves this instance as it was and raises no events.
            if (val == null)
                return;
            // Unlike Clone, this writes into an existing object that may already be bound, so its
            // listeners receive fifteen PropertyChanged events, one per property in the order
            // below, even for values that are unchanged.
            this.Name = val.Name;
            this.Description = val.Description;
            this.PicUsage = val.PicUsage;
            this.StoreID = val.StoreID;
            this.CommodityID = val.CommodityID;
            this.Property = val.Property;
            this.RefundMessageID = val.RefundMessageID;
            this.URL = val.URL;
            this.SortOrder = val.SortOrder;
            this.IDInMall = val.IDInMall;
            this.Remark = val.Remark;
            this.BossID = val.BossID;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
        #endregion
    }
}
