/*
 * Wraps the thirteen values of an OrderFullLinkStatus record in an object that raises
 * PropertyChanged from every setter, ready for data binding. Entity values enter through the
 * implicit conversion from OrderFullLinkStatus, and the reverse conversion builds a new entity
 * from the current values. CopyFrom refreshes an existing instance in place, so views already
 * bound to it keep their subscriptions. Clone produces a detached copy with no handlers. All four
 * of these routes copy property by property in the same fixed order.
 */
using PriteLio.DbModel;
using System;
using System.ComponentModel;

namespace DormeRo
{
    /// <summary>
    /// Clone, both conversions and CopyFrom name all thirteen properties one by one. A property
    /// added to the class must be added to each of them, or it silently keeps its default in that
    /// result.
    /// </summary>
    public class OrderFullLinkStatusVm : INotifyPropertyChanged, ICloneable
    {
       public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Until set, the long and int fields read 0, the string fields read null, and ActionTime
        /// and LastOperateTime read DateTime.MinValue. A view model built with new and never filled
        /// shows these values.
        /// </summary>
        long _StoreID;
        long _MallID;
        long _TID;
        string _OrderItemIDS;
        string _ProcessStatus;
        DateTime _ActionTime;
        string _Operator;
        string _Remark;
        int _Status;
        long _BossID;
        long _ID;
        DateTime _LastOperateTime;
        int _IsDelete;

		public long StoreID
		{
			get
			{
				return _StoreID;
			}
			set
			{
				_StoreID = value;
                // The event fires on every assignment, including one that repeats the current
                // value. The null check only avoids invoking a delegate that has no handlers.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("StoreID"));
			}

		}
		public long MallID
		{
			get
			{
				return _MallID;
			}
			set
			{
				_MallID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("MallID"));
			}

		}
		public long TID
		{
			get
			{
				return _TID;
			}
			set
			{
				_TID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TID"));
			}

		}
		public string OrderItemIDS
		{
			get
			{
				return _OrderItemIDS;
			}
			set
			{
				_OrderItemIDS = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("OrderItemIDS"));
			}

		}
		public string ProcessStatus
		{
			get
			{
				return _ProcessStatus;
			}
			set
			{
				_ProcessStatus = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ProcessStatus"));
			}

		}
		public DateTime ActionTime
		{
			get
			{
				return _ActionTime;
			}
			set
			{
				// Stored as given. No conversion between local and universal time happens here, so
				// the Kind of the incoming DateTime is kept.
				_ActionTime = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ActionTime"));
			}

		}
		public string Operator
		{
			get
			{
				return _Operator;
			}
			set
			{
				_Operator = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Operator"));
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
		public int Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Status"));
			}

		}
		public long BossID
		{
			get
			{
				return _BossID;
			}
			set
			{
				_BossID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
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
            // Strings are immutable and the other fields are value types, so copying them by
            // assignment leaves the clone fully independent of this instance. The clone has no
            // handlers, so none of these setters raise an event.
            OrderFullLinkStatusVm _OrderFullLinkStatusVm = new OrderFullLinkStatusVm();
            _OrderFullLinkStatusVm.StoreID= this.StoreID;
            _OrderFullLinkStatusVm.MallID= this.MallID;
            _OrderFullLinkStatusVm.TID= this.TID;
            _OrderFullLinkStatusVm.OrderItemIDS= this.OrderItemIDS;
            _OrderFullLinkStatusVm.ProcessStatus= this.ProcessStatus;
            _OrderFullLinkStatusVm.ActionTime= this.ActionTime;
            _OrderFullLinkStatusVm.Operator= this.Operator;
            _OrderFullLinkStatusVm.Remark= this.Remark;
            _OrderFullLinkStatusVm.Status= this.Status;
            _OrderFullLinkStatusVm.BossID= this.BossID;
            _OrderFullLinkStatusVm.ID= this.ID;
            _OrderFullLinkStatusVm.LastOperateTime= this.LastOperateTime;
            _OrderFullLinkStatusVm.IsDelete= this.IsDelete;
            return _OrderFullLinkStatusVm;
        }

        #endregion

        #region Convert

        public static implicit operator OrderFullLinkStatusVm(OrderFullLinkStatus val)
        {
            // Null maps to null rather than to an empty view model, so callers must still check
            // the result before using it.
            if (val == null)
                return null;
            // The implicit operator returns a separate object each time. A statement like
            // 'OrderFullLinkStatusVm vm = entity;' copies the values, and later edits to vm leave
            // entity unchanged.
            OrderFullLinkStatusVm _OrderFullLinkStatusVm = new OrderFullLinkStatusVm();
            _OrderFullLinkStatusVm.StoreID= val.StoreID;
            _OrderFullLinkStatusVm.MallID= val.MallID;
            _OrderFullLinkStatusVm.TID= val.TID;
            _OrderFullLinkStatusVm.OrderItemIDS= val.OrderItemIDS;
            _OrderFullLinkStatusVm.ProcessStatus= val.ProcessStatus;
            _OrderFullLinkStatusVm.ActionTime= val.ActionTime;
            _OrderFullLinkStatusVm.Operator= val.Operator;
            _OrderFullLinkStatusVm.Remark= val.Remark;
            _OrderFullLinkStatusVm.Status= val.Status;
            _OrderFullLinkStatusVm.BossID = val.BossID;
            _OrderFullLinkStatusVm.ID = val.ID;
            _OrderFullLinkStatusVm.LastOperateTime = val.LastOperateTime;
            _OrderFullLinkStatusVm.IsDelete = val.IsDelete;
            return _OrderFullLinkStatusVm;
        }

        public static implicit operator OrderFullLinkStatus(OrderFullLinkStatusVm val)
        {
            if (val == null)
                return null;
            // The returned entity has no link back to this view model. Converting the same view
            // model twice gives two distinct objects with equal values.
            OrderFullLinkStatus _OrderFullLinkStatus = new OrderFullLinkStatus();
            _OrderFullLinkStatus.StoreID= val.StoreID;
            _OrderFullLinkStatus.MallID= val.MallID;
            _OrderFullLinkStatus.TID= val.TID;
            _OrderFullLinkStatus.OrderItemIDS= val.OrderItemIDS;
            _OrderFullLinkStatus.ProcessStatus= val.ProcessStatus;
            _OrderFullLinkStatus.ActionTime= val.ActionTime;
            _OrderFullLinkStatus.Operator= val.Operator;
            _OrderFullLinkStatus.Remark= val.Remark;
            _OrderFullLinkStatus.Status= val.Status;
            _OrderFullLinkStatus.BossID = val.BossID;
            _OrderFullLinkStatus.ID = val.ID;
            _OrderFullLinkStatus.LastOperateTime = val.LastOperateTime;
            _OrderFullLinkStatus.IsDelete = val.IsDelete;
            return _OrderFullLinkStatus;
        }

        public void CopyFrom(OrderFullLinkStatusVm val)
        {
            // Passing null is a no-op: no values change and no events are raised.
            if (val == null)
                return;

            // Thirteen PropertyChanged events fire in this order, one per property, even for
            // values that did not change. A handler reacting to "StoreID" sees MallID through
            // IsDelete still holding the previous record's values.
            this.StoreID= val.StoreID;
            this.MallID= val.MallID;
            this.TID= val.TID;
            this.OrderItemIDS= val.OrderItemIDS;
            this.ProcessStatus= val.ProcessStatus;
            this.ActionTime= val.ActionTime;
            this.Operator= val.Operator;
            this.Remark= val.Remark;
            this.Status= val.Status;
            this.BossID = val.BossID;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }

        #endregion
    }
}
