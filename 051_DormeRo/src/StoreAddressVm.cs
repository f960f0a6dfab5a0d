/*
 * Holds a record pairing a StoreID with an AddressID, plus two int flags and a string IDInMall, as
 * a bindable object whose ten properties each raise PropertyChanged with their own name on every
 * set. An implicit conversion turns the database model into this type, and a second one turns it
 * back into a new model. Clone makes a detached copy, and CopyFrom writes a copy's values back
 * through the setters. The four copying members must list the same ten properties.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
	
	///<summary>
	///店铺地址库ViewModel
	///</summary>
	public class StoreAddressVm: INotifyPropertyChanged,ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		
		private long _StoreID;
		private long _AddressID;
		/// <summary>
		/// Both flags are ints, not bools, and the setters accept any value; nothing in this class
		/// keeps a flag set on only one record.
		/// </summary>
		private int _IsDefaultSend;
		private int _IsDefaultRefund;
		/// <summary>
		/// IDInMall is a string, unlike the long IDs, and stays null until it is assigned,
		/// converted or copied.
		/// </summary>
		private string _IDInMall;
		private string _Remark;
		private long _BossID;
		private long _ID;
		private DateTime _LastOperateTime;
		private int _IsDelete;
	  	
		
		
		/// <summary>
		/// 店铺ID
		/// </summary>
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
		
		/// <summary>
		/// 地址库ID
		/// </summary>
		public long AddressID
		{
			get
			{
				return _AddressID;
			}
			set
			{
				_AddressID = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("AddressID"));
			}
		}
		
		/// <summary>
		/// 是否默认发货
		/// </summary>
		public int IsDefaultSend
		{
			get
			{
				return _IsDefaultSend;
			}
			set
			{
				// The value is stored and then announced; the event fires on every set, including
				// one that repeats the current value.
				_IsDefaultSend = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("IsDefaultSend"));
			}
		}
		
		/// <summary>
		/// 是否默认退货
		/// </summary>
		public int IsDefaultRefund
		{
			get
			{
				return _IsDefaultRefund;
			}
			set
			{
				_IsDefaultRefund = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("IsDefaultRefund"));
			}
		}
		
		/// <summary>
		/// 对应网店的地址ID
		/// </summary>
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
		
		/// <summary>
		/// 备注
		/// </summary>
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
		
		/// <summary>
		/// 老板ID
		/// </summary>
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
		
		/// <summary>
		/// ID
		/// </summary>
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
		
		/// <summary>
		/// 最近操作时间
		/// </summary>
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
		
		/// <summary>
		/// 是否删除
		/// </summary>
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
	  	
		///<summary>
		///复制
		///</summary>
		public object Clone()
		{
			// The new instance has no subscribers, so it receives the ten values silently and this
			// instance's handlers are not copied.
			StoreAddressVm vm = new StoreAddressVm();
			
			vm.StoreID = this.StoreID;
			vm.AddressID = this.AddressID;
			vm.IsDefaultSend = this.IsDefaultSend;
			vm.IsDefaultRefund = this.IsDefaultRefund;
			vm.IDInMall = this.IDInMall;
			vm.Remark = this.Remark;
			vm.BossID = this.BossID;
			vm.ID = this.ID;
			vm.LastOperateTime = this.LastOperateTime;
			vm.IsDelete = this.IsDelete;
	  	
			return vm;
		}
		
		/// <summary>
		/// 隐式转换
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		public static implicit operator StoreAddressVm(PriteLio.DbModel.StoreAddress val)
		{
			// A null model converts to a null view model, so the result of an implicit assignment
			// must be checked.
			if(val == null)
				return null;
			
			StoreAddressVm vm = new StoreAddressVm();
			
			vm.StoreID = val.StoreID;
			vm.AddressID = val.AddressID;
			vm.IsDefaultSend = val.IsDefaultSend;
			vm.IsDefaultRefund = val.IsDefaultRefund;
			vm.IDInMall = val.IDInMall;
			vm.Remark = val.Remark;
			vm.BossID = val.BossID;
			vm.ID = val.ID;
			vm.LastOperateTime = val.LastOperateTime;
			vm.IsDelete = val.IsDelete;
	  	
			return vm;
		}
		
		/// <summary>
		/// 隐式转换
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		public static implicit operator PriteLio.DbModel.StoreAddress(StoreAddressVm val)
		{
			// The returned model is a new object filled from the current values and is detached
			// from this view model afterwards.
			if(val == null)
				return null;
			
			PriteLio.DbModel.StoreAddress model = new PriteLio.DbModel.StoreAddress();
			
			model.StoreID = val.StoreID;
			model.AddressID = val.AddressID;
			model.IsDefaultSend = val.IsDefaultSend;
			model.IsDefaultRefund = val.IsDefaultRefund;
			model.IDInMall = val.IDInMall;
			model.Remark = val.Remark;
			model.BossID = val.BossID;
			model.ID = val.ID;
			model.LastOperateTime = val.LastOperateTime;
			model.IsDelete = val.IsDelete;
	  	
			return model;
		}
		
		///<summary>
		///从传入的ViewModel复制
		///</summary>
		public void CopyFrom(StoreAddressVm val)
		{
			// With a null source nothing changes and no events are raised.
			if(val == null)
				return;
			
			// The setters run on this possibly bound instance, giving ten PropertyChanged events
			// in this order, one per property, even where the value is the same.
			this.StoreID = val.StoreID;
			this.AddressID = val.AddressID;
			this.IsDefaultSend = val.IsDefaultSend;
			this.IsDefaultRefund = val.IsDefaultRefund;
			this.IDInMall = val.IDInMall;
			this.Remark = val.Remark;
			this.BossID = val.BossID;
			this.ID = val.ID;
			this.LastOperateTime = val.LastOperateTime;
			this.IsDelete = val.IsDelete;
	  	
		}
	}
}
