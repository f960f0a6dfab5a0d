/*
 * Holds one operation-log entry as a bindable object: ten properties, each raising PropertyChanged
 * with its own name whenever it is set. Entries come from the database model through an implicit
 * conversion. They can be cloned for editing, copied back into a bound instance with CopyFrom, and
 * turned into a new database model by the reverse conversion. Every copying member names the same
 * ten properties, so a new property must be added to all four or it reverts to its default.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
	
	///<summary>
	///操作员操作日志ViewModel
	///</summary>
	public class OperLogVm: INotifyPropertyChanged,ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		
		private string _NickName;
		/// <summary>
		/// OperTime and LastOperateTime are separate fields; each is copied on its own, and neither
		/// is filled in by this class, so both stay at DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _OperTime;
		private string _ModuleName;
		private string _Result;
		private string _Description;
		private string _Remark;
		private long _BossID;
		private long _ID;
		private DateTime _LastOperateTime;
		private int _IsDelete;
	  	
		
		
		/// <summary>
		/// 操作员昵称
		/// </summary>
		public string NickName
		{
			get
			{
				return _NickName;
			}
			set
			{
				_NickName = value;
				// Skipped when nothing is subscribed, which is why copies built on fresh instances
				// raise no events.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("NickName"));
			}
		}
		
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime OperTime
		{
			get
			{
				return _OperTime;
			}
			set
			{
				_OperTime = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("OperTime"));
			}
		}
		
		/// <summary>
		/// 模块
		/// </summary>
		public string ModuleName
		{
			get
			{
				return _ModuleName;
			}
			set
			{
				_ModuleName = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("ModuleName"));
			}
		}
		
		/// <summary>
		/// 操作结果
		/// </summary>
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				// Result is held as free text; the setter neither checks nor normalises it.
				_Result = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Result"));
			}
		}
		
		/// <summary>
		/// 描述
		/// </summary>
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
			// The new instance has no handlers, so the ten assignments below copy values silently
			// and the clone does not inherit this instance's subscribers.
			OperLogVm vm = new OperLogVm();
			
			vm.NickName = this.NickName;
			vm.OperTime = this.OperTime;
			vm.ModuleName = this.ModuleName;
			vm.Result = this.Result;
			vm.Description = this.Description;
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
		public static implicit operator OperLogVm(PriteLio.DbModel.OperLog val)
		{
			// A null log model converts to null rather than throwing, so the caller must check the
			// result.
			if(val == null)
				return null;
			
			OperLogVm vm = new OperLogVm();
			
			vm.NickName = val.NickName;
			vm.OperTime = val.OperTime;
			vm.ModuleName = val.ModuleName;
			vm.Result = val.Result;
			vm.Description = val.Description;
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
		public static implicit operator PriteLio.DbModel.OperLog(OperLogVm val)
		{
			// Null in, null out; otherwise the caller gets a fresh model object, so later edits to
			// this view model do not change it.
			if(val == null)
				return null;
			
			PriteLio.DbModel.OperLog model = new PriteLio.DbModel.OperLog();
			
			model.NickName = val.NickName;
			model.OperTime = val.OperTime;
			model.ModuleName = val.ModuleName;
			model.Result = val.Result;
			model.Description = val.Description;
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
		public void CopyFrom(OperLogVm val)
		{
			// With a null source nothing is copied and no event fires.
			if(val == null)
				return;
			
			// Goes through the setters, so a bound instance receives ten PropertyChanged events in
			// this order, one per property, whether or not the value differs.
			this.NickName = val.NickName;
			this.OperTime = val.OperTime;
			this.ModuleName = val.ModuleName;
			this.Result = val.Result;
			this.Description = val.Description;
			this.Remark = val.Remark;
			this.BossID = val.BossID;
			this.ID = val.ID;
			this.LastOperateTime = val.LastOperateTime;
			this.IsDelete = val.IsDelete;
	  	
		}
	}
}
