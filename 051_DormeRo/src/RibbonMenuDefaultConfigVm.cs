/*
 * Carries the fourteen values of a RibbonMenuDefaultConfig record in an object that announces each
 * property assignment through PropertyChanged. The implicit conversion from
 * RibbonMenuDefaultConfig fills a new view model. The opposite conversion builds a new entity from
 * the current values, so the two never share state. CopyFrom overwrites an existing instance
 * through its setters, which keeps existing bindings and fires one event per property. Clone makes
 * an unbound duplicate. Each of these routes walks the same fourteen properties in the same order.
 */
using PriteLio.DbModel;
using System;
using System.ComponentModel;

namespace DormeRo
{
    /// <summary>
    /// Adding a property means updating Clone, both conversion operators and CopyFrom. Any of the
    /// four that misses it returns or leaves that property at null, 0 or DateTime.MinValue.
    /// </summary>
    public class RibbonMenuDefaultConfigVm : INotifyPropertyChanged, ICloneable
    {
       public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fields hold their language defaults until assigned: 0 for ParentID, ID and the int
        /// fields, null for every string, and DateTime.MinValue for LastOperateTime.
        /// </summary>
        long _ParentID;
        string _KeyName;
        string _Name;
        string _Parameter;
        int _MenuLevelType;
        int _VisualType;
        string _Image;
        int _SortNumber;
        string _DllName;
        string _ClassName;
        string _MethodName;
        long _ID;
        DateTime _LastOperateTime;
        int _IsDelete;

		public long ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID = value;
                // Raised after the store, whether or not the value differs from the old one. With
                // no handler attached the null check skips the call, so setting a property on an
                // unbound instance is just a field write.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ParentID"));
			}

		}
		public string KeyName
		{
			get
			{
				return _KeyName;
			}
			set
			{
				_KeyName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("KeyName"));
			}

		}
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Name"));
			}

		}
		public string Parameter
		{
			get
			{
				return _Parameter;
			}
			set
			{
				_Parameter = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Parameter"));
			}

		}
		public int MenuLevelType
		{
			get
			{
				return _MenuLevelType;
			}
			set
			{
				// Any int is accepted, including negatives. No range check or mapping to named
				// values is done here, so the value goes to the entity exactly as set.
				_MenuLevelType = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("MenuLevelType"));
			}

		}
		public int VisualType
		{
			get
			{
				return _VisualType;
			}
			set
			{
				_VisualType = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("VisualType"));
			}

		}
		public string Image
		{
			get
			{
				return _Image;
			}
			set
			{
				_Image = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Image"));
			}

		}
		public int SortNumber
		{
			get
			{
				return _SortNumber;
			}
			set
			{
				// Stored unchecked. Duplicate or negative SortNumber values pass through
				// conversion and copying unchanged.
				_SortNumber = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("SortNumber"));
			}

		}
		public string DllName
		{
			get
			{
				return _DllName;
			}
			set
			{
				// DllName, ClassName and MethodName are plain strings. The setters neither trim
				// nor validate them, so null or empty values are kept as they are.
				_DllName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("DllName"));
			}

		}
		public string ClassName
		{
			get
			{
				return _ClassName;
			}
			set
			{
				_ClassName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ClassName"));
			}

		}
		public string MethodName
		{
			get
			{
				return _MethodName;
			}
			set
			{
				_MethodName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("MethodName"));
			}

		}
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
		public DateTime LastOperateTime
		{
			get
			{
				return _LastOperateTime;
			}
			set
			{
				_LastOperateTime = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
			}

		}
		public int IsDelete
		{
			get
			{
				return _IsDelete;
			}
			set
			{
				_IsDelete = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
			}

		}

        #region ICloneable 成员

        public object Clone()
        {
            // Setting values on the fresh object raises no events because nothing has subscribed
            // to it yet. Handlers on this instance stay with this instance.
            RibbonMenuDefaultConfigVm _RibbonMenuDefaultConfigVm = new RibbonMenuDefaultConfigVm();
            _RibbonMenuDefaultConfigVm.ParentID= this.ParentID;
            _RibbonMenuDefaultConfigVm.KeyName= this.KeyName;
            _RibbonMenuDefaultConfigVm.Name= this.Name;
            _RibbonMenuDefaultConfigVm.Parameter= this.Parameter;
            _RibbonMenuDefaultConfigVm.MenuLevelType= this.MenuLevelType;
            _RibbonMenuDefaultConfigVm.VisualType= this.VisualType;
            _RibbonMenuDefaultConfigVm.Image= this.Image;
            _RibbonMenuDefaultConfigVm.SortNumber= this.SortNumber;
            _RibbonMenuDefaultConfigVm.DllName= this.DllName;
            _RibbonMenuDefaultConfigVm.ClassName= this.ClassName;
            _RibbonMenuDefaultConfigVm.MethodName= this.MethodName;
            _RibbonMenuDefaultConfigVm.ID= this.ID;
            _RibbonMenuDefaultConfigVm.LastOperateTime= this.LastOperateTime;
            _RibbonMenuDefaultConfigVm.IsDelete= this.IsDelete;
            return _RibbonMenuDefaultConfigVm;
        }

        #endregion

        #region Convert

        public static implicit operator RibbonMenuDefaultConfigVm(RibbonMenuDefaultConfig val)
        {
            // A null entity gives a null view model, which lets the operator run during assignment
            // without a prior check.
            if (val == null)
                return null;
            // Each conversion allocates a new view model. The conversion does not look up or reuse
            // any existing instance for the same ID, so two conversions of one entity give two
            // independent objects.
            RibbonMenuDefaultConfigVm _RibbonMenuDefaultConfigVm = new RibbonMenuDefaultConfigVm();
            _RibbonMenuDefaultConfigVm.ParentID= val.ParentID;
            _RibbonMenuDefaultConfigVm.KeyName= val.KeyName;
            _RibbonMenuDefaultConfigVm.Name= val.Name;
            _RibbonMenuDefaultConfigVm.Parameter= val.Parameter;
            _RibbonMenuDefaultConfigVm.MenuLevelType= val.MenuLevelType;
            _RibbonMenuDefaultConfigVm.VisualType= val.VisualType;
            _RibbonMenuDefaultConfigVm.Image= val.Image;
            _RibbonMenuDefaultConfigVm.SortNumber= val.SortNumber;
            _RibbonMenuDefaultConfigVm.DllName= val.DllName;
            _RibbonMenuDefaultConfigVm.ClassName= val.ClassName;
            _RibbonMenuDefaultConfigVm.MethodName= val.MethodName;
            _RibbonMenuDefaultConfigVm.ID = val.ID;
            _RibbonMenuDefaultConfigVm.LastOperateTime = val.LastOperateTime;
            _RibbonMenuDefaultConfigVm.IsDelete = val.IsDelete;
            return _RibbonMenuDefaultConfigVm;
        }

        public static implicit operator RibbonMenuDefaultConfig(RibbonMenuDefaultConfigVm val)
        {
            // A null view model gives a null entity rather than an empty one.
            if (val == null)
                return null;
            // The entity is filled from the getters only, so no events are raised during this
            // conversion.
            RibbonMenuDefaultConfig _RibbonMenuDefaultConfig = new RibbonMenuDefaultConfig();
            _RibbonMenuDefaultConfig.ParentID= val.ParentID;
            _RibbonMenuDefaultConfig.KeyName= val.KeyName;
            _RibbonMenuDefaultConfig.Name= val.Name;
            _RibbonMenuDefaultConfig.Parameter= val.Parameter;
            _RibbonMenuDefaultConfig.MenuLevelType= val.MenuLevelType;
            _RibbonMenuDefaultConfig.VisualType= val.VisualType;
            _RibbonMenuDefaultConfig.Image= val.Image;
            _RibbonMenuDefaultConfig.SortNumber= val.SortNumber;
            _RibbonMenuDefaultConfig.DllName= val.DllName;
            _RibbonMenuDefaultConfig.ClassName= val.ClassName;
            _RibbonMenuDefaultConfig.MethodName= val.MethodName;
            _RibbonMenuDefaultConfig.ID = val.ID;
            _RibbonMenuDefaultConfig.LastOperateTime = val.LastOperateTime;
            _RibbonMenuDefaultConfig.IsDelete = val.IsDelete;
            return _RibbonMenuDefaultConfig;
        }

        public void CopyFrom(RibbonMenuDefaultConfigVm val)
        {
            // A null source returns at once, leaving this object and its subscribers untouched.
            if (val == null)
                return;

            // Each line raises PropertyChanged, fourteen events in this order. When the "ParentID"
            // event fires, the other thirteen properties still show the values from before the
            // copy.
            this.ParentID= val.ParentID;
            this.KeyName= val.KeyName;
            this.Name= val.Name;
            this.Parameter= val.Parameter;
            this.MenuLevelType= val.MenuLevelType;
            this.VisualType= val.VisualType;
            this.Image= val.Image;
            this.SortNumber= val.SortNumber;
            this.DllName= val.DllName;
            this.ClassName= val.ClassName;
            this.MethodName= val.MethodName;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }

        #endregion
    }
}
