/*
 * Holds an operator record as a bindable object: each of its eighteen properties stores a private
 * field and raises PropertyChanged with its own name on every set. Values come in from the
 * database model through one implicit conversion and go back out through the other, which builds a
 * new model object for any non-null input. Clone gives an independent copy for editing, and
 * CopyFrom pushes values from such a copy into an existing instance so that bound views are
 * notified. All four copying members list the same eighteen properties, so a property added to the
 * class must be added to each of them or it comes out as its type's default.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
	
	///<summary>
	///操作员ViewModel
	///</summary>
	public class EmployeeInfoVm: INotifyPropertyChanged,ICloneable
	{
		/// <summary>
		/// Raised with the property name as a string literal, so each setter's literal must match
		/// its property name exactly for bound views to refresh; renaming a property means changing
		/// its literal too.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Backing fields start at their type defaults until a setter, a conversion or CopyFrom
		/// fills them: null for strings, 0 for the IDs and IsDelete, and DateTime.MinValue for the
		/// two times.
		/// </summary>
		private string _NickName;
		private long _RoleID;
		private string _Name;
		private string _JobNumber;
		private string _Password;
		private string _Telephone;
		private string _Mobile;
		private string _EMail;
		private string _WangWang;
		private string _QQ;
		private string _OtherContact;
		private DateTime _CreateTime;
		private string _CreaterNickName;
		private string _Remark;
		private long _BossID;
		private long _ID;
		private DateTime _LastOperateTime;
		private int _IsDelete;
	  	
		
		
		/// <summary>
		/// 昵称
		/// </summary>
		public string NickName
		{
			get
			{
				return _NickName;
			}
			set
			{
				// The field is written before the event is raised, so a handler that reads
				// NickName back already sees the new value; the event fires even when the value
				// has not changed.
				_NickName = value;
				// With no subscribers the event field is null and the notification is skipped,
				// which is the case for the fresh instances built in Clone and the conversions.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("NickName"));
			}
		}
		
		/// <summary>
		/// 操作员角色ID,值为-1时表示角色是系统管理员，拥有最高的权限
		/// </summary>
		public long RoleID
		{
			get
			{
				return _RoleID;
			}
			set
			{
				_RoleID = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("RoleID"));
			}
		}
		
		/// <summary>
		/// 真名
		/// </summary>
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
		
		/// <summary>
		/// 工号
		/// </summary>
		public string JobNumber
		{
			get
			{
				return _JobNumber;
			}
			set
			{
				_JobNumber = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("JobNumber"));
			}
		}
		
		/// <summary>
		/// 密码
		/// </summary>
		public string Password
		{
			get
			{
				return _Password;
			}
			set
			{
				_Password = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Password"));
			}
		}
		
		/// <summary>
		/// 座机
		/// </summary>
		public string Telephone
		{
			get
			{
				return _Telephone;
			}
			set
			{
				_Telephone = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Telephone"));
			}
		}
		
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			get
			{
				return _Mobile;
			}
			set
			{
				_Mobile = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Mobile"));
			}
		}
		
		/// <summary>
		/// EMail
		/// </summary>
		public string EMail
		{
			get
			{
				return _EMail;
			}
			set
			{
				_EMail = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("EMail"));
			}
		}
		
		/// <summary>
		/// 旺旺
		/// </summary>
		public string WangWang
		{
			get
			{
				return _WangWang;
			}
			set
			{
				_WangWang = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("WangWang"));
			}
		}
		
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			get
			{
				return _QQ;
			}
			set
			{
				_QQ = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("QQ"));
			}
		}
		
		/// <summary>
		/// 其他联系方式
		/// </summary>
		public string OtherContact
		{
			get
			{
				return _OtherContact;
			}
			set
			{
				_OtherContact = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("OtherContact"));
			}
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
				_CreateTime = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("CreateTime"));
			}
		}
		
		/// <summary>
		/// 创建者昵称
		/// </summary>
		public string CreaterNickName
		{
			get
			{
				return _CreaterNickName;
			}
			set
			{
				_CreaterNickName = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("CreaterNickName"));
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
				// Any int is stored; no range is enforced here.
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
			// The copy is built on a new instance with no subscribers, so none of the sets below
			// raise events and this instance's handlers are not carried over. The result is
			// returned as object, so callers cast it back.
			EmployeeInfoVm vm = new EmployeeInfoVm();
			
			// Strings are copied as references, which is harmless because .NET strings are
			// immutable, and the other fields are value types, so the clone shares no mutable
			// state with the original.
			vm.NickName = this.NickName;
			vm.RoleID = this.RoleID;
			vm.Name = this.Name;
			vm.JobNumber = this.JobNumber;
			vm.Password = this.Password;
			vm.Telephone = this.Telephone;
			vm.Mobile = this.Mobile;
			vm.EMail = this.EMail;
			vm.WangWang = this.WangWang;
			vm.QQ = this.QQ;
			vm.OtherContact = this.OtherContact;
			vm.CreateTime = this.CreateTime;
			vm.CreaterNickName = this.CreaterNickName;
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
		public static implicit operator EmployeeInfoVm(PriteLio.DbModel.EmployeeInfo val)
		{
			// A null model converts to a null view model instead of throwing, so the result of an
			// implicit assignment must be checked.
			if(val == null)
				return null;
			
			// Each conversion creates a new instance, so edits to the result do not touch the
			// source model.
			EmployeeInfoVm vm = new EmployeeInfoVm();
			
			vm.NickName = val.NickName;
			vm.RoleID = val.RoleID;
			vm.Name = val.Name;
			vm.JobNumber = val.JobNumber;
			vm.Password = val.Password;
			vm.Telephone = val.Telephone;
			vm.Mobile = val.Mobile;
			vm.EMail = val.EMail;
			vm.WangWang = val.WangWang;
			vm.QQ = val.QQ;
			vm.OtherContact = val.OtherContact;
			vm.CreateTime = val.CreateTime;
			vm.CreaterNickName = val.CreaterNickName;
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
		public static implicit operator PriteLio.DbModel.EmployeeInfo(EmployeeInfoVm val)
		{
			// Null gives null; otherwise a new model is filled from the eighteen properties, a
			// snapshot detached from this view model.
			if(val == null)
				return null;
			
			PriteLio.DbModel.EmployeeInfo model = new PriteLio.DbModel.EmployeeInfo();
			
			model.NickName = val.NickName;
			model.RoleID = val.RoleID;
			model.Name = val.Name;
			model.JobNumber = val.JobNumber;
			model.Password = val.Password;
			model.Telephone = val.Telephone;
			model.Mobile = val.Mobile;
			model.EMail = val.EMail;
			model.WangWang = val.WangWang;
			model.QQ = val.QQ;
			model.OtherContact = val.OtherContact;
			model.CreateTime = val.CreateTime;
			model.CreaterNickName = val.CreaterNickName;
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
		public void CopyFrom(EmployeeInfoVm val)
		{
			// A null source leaves this instance untouched, with no events raised.
			if(val == null)
				return;
			
			// Unlike Clone, this writes through the setters of an instance that may already be
			// bound, so each of the eighteen assignments raises PropertyChanged in this order,
			// even for unchanged values; a handler can see the object half-copied between events.
			this.NickName = val.NickName;
			this.RoleID = val.RoleID;
			this.Name = val.Name;
			this.JobNumber = val.JobNumber;
			this.Password = val.Password;
			this.Telephone = val.Telephone;
			this.Mobile = val.Mobile;
			this.EMail = val.EMail;
			this.WangWang = val.WangWang;
			this.QQ = val.QQ;
			this.OtherContact = val.OtherContact;
			this.CreateTime = val.CreateTime;
			this.CreaterNickName = val.CreaterNickName;
			this.Remark = val.Remark;
			this.BossID = val.BossID;
			this.ID = val.ID;
			this.LastOperateTime = val.LastOperateTime;
			// IsDelete is copied last, so a handler reacting to its change sees every other
			// property already updated.
			this.IsDelete = val.IsDelete;
	  	
		}
	}
}
