/*
 * Holds the seven values of a MallInfo record in an object that raises PropertyChanged whenever
 * one of its properties is set, so a bound view can follow edits. Data comes in through the
 * implicit conversion from MallInfo or through CopyFrom. It goes back out through the reverse
 * conversion, which builds a fresh MallInfo rather than updating an existing one. Clone and
 * CopyFrom assign through the public setters, so every copied value goes through the same
 * notification path as a user edit.
 */
using PriteLio.DbModel;
using System;
using System.ComponentModel;

namespace DormeRo
{
    /// <summary>
    /// Clone, both conversions and CopyFrom each list all seven properties by hand. A property
    /// added to the class but left out of one of them keeps its default in that result: null, 0 or
    /// DateTime.MinValue.
    /// </summary>
    public class MallInfoVm : INotifyPropertyChanged, ICloneable
    {
       public event PropertyChangedEventHandler PropertyChanged;

        string _Name;
        string _URL;
        string _AdaptorType;
        string _Remark;
        long _ID;
        DateTime _LastOperateTime;
        int _IsDelete;

		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
                // Raised after the field is stored, even when the new value equals the old one.
                // The null test skips the call while no handler is attached.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Name"));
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
		public string AdaptorType
		{
			get
			{
				return _AdaptorType;
			}
			set
			{
				_AdaptorType = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("AdaptorType"));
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
            // The new object has no handlers yet, so the setters below raise nothing. Handlers
            // attached to this instance are not carried over to the copy.
            MallInfoVm _MallInfoVm = new MallInfoVm();
            _MallInfoVm.Name= this.Name;
            _MallInfoVm.URL= this.URL;
            _MallInfoVm.AdaptorType= this.AdaptorType;
            _MallInfoVm.Remark= this.Remark;
            _MallInfoVm.ID= this.ID;
            _MallInfoVm.LastOperateTime= this.LastOperateTime;
            _MallInfoVm.IsDelete= this.IsDelete;
            return _MallInfoVm;
        }

        #endregion

        #region Convert

        public static implicit operator MallInfoVm(MallInfo val)
        {
            // A null MallInfo converts to a null view model, so assigning a null entity yields
            // null instead of throwing.
            if (val == null)
                return null;
            MallInfoVm _MallInfoVm = new MallInfoVm();
            _MallInfoVm.Name= val.Name;
            _MallInfoVm.URL= val.URL;
            _MallInfoVm.AdaptorType= val.AdaptorType;
            _MallInfoVm.Remark= val.Remark;
            _MallInfoVm.ID = val.ID;
            _MallInfoVm.LastOperateTime = val.LastOperateTime;
            _MallInfoVm.IsDelete = val.IsDelete;
            return _MallInfoVm;
        }

        public static implicit operator MallInfo(MallInfoVm val)
        {
            if (val == null)
                return null;
            // A new entity is built on every conversion, so later edits to the view model do not
            // reach a MallInfo converted earlier.
            MallInfo _MallInfo = new MallInfo();
            _MallInfo.Name= val.Name;
            _MallInfo.URL= val.URL;
            _MallInfo.AdaptorType= val.AdaptorType;
            _MallInfo.Remark= val.Remark;
            _MallInfo.ID = val.ID;
            _MallInfo.LastOperateTime = val.LastOperateTime;
            _MallInfo.IsDelete = val.IsDelete;
            return _MallInfo;
        }

        public void CopyFrom(MallInfoVm val)
        {
            // A null source leaves every value and handler on this object unchanged.
            if (val == null)
                return;

            // Each assignment raises its own event, seven in this order. While the "Name" event
            // runs, URL through IsDelete still hold their old values.
            this.Name= val.Name;
            this.URL= val.URL;
            this.AdaptorType= val.AdaptorType;
            this.Remark= val.Remark;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }

        #endregion
    }
}
