/*
 * Two view models wrap a seller record and a login result so that UI bindings can watch them for
 * changes. Each property setter stores the new value and then raises PropertyChanged with the
 * property's own name. Clone builds a new instance through those setters. Implicit operators
 * convert to and from the matching PriteLio types one field at a time, and turn null into null.
 * CopyFrom overwrites an existing instance in place, so anything subscribed to it stays attached
 * and is told about each field.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
	/// <summary>
	/// Holds the eight fields of PriteLio.DbModel.SellerInfo. Clone, both conversions and CopyFrom
	/// must each list all eight, or a field will be silently dropped.
	/// </summary>
	public class SellerInfoVm : INotifyPropertyChanged, ICloneable
	{
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Every setter checks this event for null, so an instance with no subscribers raises
		/// nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		private long _MallID;

		public long MallID
		{
			get { return _MallID; }
			set
			{
				// There is no equality check, so setting a property to the value it already has
				// still raises PropertyChanged.
				_MallID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("MallID"));

			}
		}


		private string _Nickname;

		public string Nickname
		{
			get { return _Nickname; }
			set
			{
				_Nickname = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("Nickname"));

			}
		}


		private string _IDInMall;

		public string IDInMall
		{
			get { return _IDInMall; }
			set
			{
				_IDInMall = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("IDInMall"));

			}
		}


		private string _Remark;

		public string Remark
		{
			get { return _Remark; }
			set
			{
				_Remark = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("Remark"));

			}
		}


		private long _BossID;

		public long BossID
		{
			get { return _BossID; }
			set
			{
				_BossID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("BossID"));

			}
		}


		private long _ID;

		public long ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("ID"));

			}
		}


		/// <summary>
		/// An instance that has never been assigned keeps default(DateTime), which is
		/// DateTime.MinValue, until a conversion or CopyFrom sets it.
		/// </summary>
		private DateTime _LastOperateTime;

		public DateTime LastOperateTime
		{
			get { return _LastOperateTime; }
			set
			{
				_LastOperateTime = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));

			}
		}


		private Int32 _IsDelete;

		public Int32 IsDelete
		{
			get { return _IsDelete; }
			set
			{
				_IsDelete = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));

			}
		}


		#region ICloneable Members

		/// <summary>
		/// The result is typed object, so callers must cast it to SellerInfoVm. The copy starts
		/// with no subscribers, so its initializer raises no events, and the copy and the original
		/// then change independently.
		/// </summary>
		public object Clone()
		{
			return new SellerInfoVm()
			{
				MallID = this.MallID,

				Nickname = this.Nickname,

				IDInMall = this.IDInMall,

				Remark = this.Remark,

				BossID = this.BossID,

				ID = this.ID,

				LastOperateTime = this.LastOperateTime,

				IsDelete = this.IsDelete,

			};
		}

		#endregion

		/// <summary>
		/// Lets a database entity be assigned straight to a SellerInfoVm variable. A null entity
		/// gives a null view model instead of throwing.
		/// </summary>
		public static implicit operator SellerInfoVm(PriteLio.DbModel.SellerInfo val)
		{
			if (val == null) return null;
			return new SellerInfoVm()
			{
				MallID = val.MallID,

				Nickname = val.Nickname,

				IDInMall = val.IDInMall,

				Remark = val.Remark,

				BossID = val.BossID,

				ID = val.ID,

				LastOperateTime = val.LastOperateTime,

				IsDelete = val.IsDelete,

			};
		}

		/// <summary>
		/// Builds a new entity on every conversion. Changes made to that entity later do not reach
		/// this view model.
		/// </summary>
		public static implicit operator PriteLio.DbModel.SellerInfo(SellerInfoVm val)
		{
			if (val == null) return null;
			return new PriteLio.DbModel.SellerInfo()
			{
				MallID = val.MallID,

				Nickname = val.Nickname,

				IDInMall = val.IDInMall,

				Remark = val.Remark,

				BossID = val.BossID,

				ID = val.ID,

				LastOperateTime = val.LastOperateTime,

				IsDelete = val.IsDelete,

			};
		}

		/// <summary>
		/// Use this instead of replacing the object when bindings hold a reference to it. A
		/// non-null argument raises PropertyChanged eight times, once per property in the order
		/// listed. A null argument leaves everything unchanged and raises nothing.
		/// </summary>
		public void CopyFrom(SellerInfoVm val)
		{
			if (val == null) return;
			MallID = val.MallID;

			Nickname = val.Nickname;

			IDInMall = val.IDInMall;

			Remark = val.Remark;

			BossID = val.BossID;

			ID = val.ID;

			LastOperateTime = val.LastOperateTime;

			IsDelete = val.IsDelete;

		}
	}


	/// <summary>
	/// Follows the same pattern as SellerInfoVm, over the seven fields of
	/// PriteLio.Service.LoginResultInfo.
	/// </summary>
	public class LoginResultInfoVm : INotifyPropertyChanged, ICloneable
	{
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		private long _BossID;

		public long BossID
		{
			get { return _BossID; }
			set
			{
				_BossID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("BossID"));

			}
		}


		private long _EmployeeID;

		public long EmployeeID
		{
			get { return _EmployeeID; }
			set
			{
				_EmployeeID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("EmployeeID"));

			}
		}


		private string _EmployeeName;

		public string EmployeeName
		{
			get { return _EmployeeName; }
			set
			{
				_EmployeeName = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("EmployeeName"));

			}
		}


		private string _SessionID;

		public string SessionID
		{
			get { return _SessionID; }
			set
			{
				_SessionID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("SessionID"));

			}
		}


		private long _RoleID;

		public long RoleID
		{
			get { return _RoleID; }
			set
			{
				_RoleID = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("RoleID"));

			}
		}


		private string _RoleName;

		public string RoleName
		{
			get { return _RoleName; }
			set
			{
				_RoleName = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("RoleName"));

			}
		}


		private string _Permissions;

		public string Permissions
		{
			get { return _Permissions; }
			set
			{
				_Permissions = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("Permissions"));

			}
		}


		#region ICloneable Members

		/// <summary>
		/// Returns a detached copy with no subscribers, and callers must cast it. SessionID and
		/// Permissions are strings, so the original and the copy can share them without one
		/// affecting the other.
		/// </summary>
		public object Clone()
		{
			return new LoginResultInfoVm()
			{
				BossID = this.BossID,

				EmployeeID = this.EmployeeID,

				EmployeeName = this.EmployeeName,

				SessionID = this.SessionID,

				RoleID = this.RoleID,

				RoleName = this.RoleName,

				Permissions = this.Permissions,

			};
		}

		#endregion

		/// <summary>
		/// Maps a service login result into a bindable object. Null maps to null.
		/// </summary>
		public static implicit operator LoginResultInfoVm(PriteLio.Service.LoginResultInfo val)
		{
			if (val == null) return null;
			return new LoginResultInfoVm()
			{
				BossID = val.BossID,

				EmployeeID = val.EmployeeID,

				EmployeeName = val.EmployeeName,

				SessionID = val.SessionID,

				RoleID = val.RoleID,

				RoleName = val.RoleName,

				Permissions = val.Permissions,

			};
		}

		/// <summary>
		/// Creates a new service object on each conversion and copies all seven fields.
		/// </summary>
		public static implicit operator PriteLio.Service.LoginResultInfo(LoginResultInfoVm val)
		{
			if (val == null) return null;
			return new PriteLio.Service.LoginResultInfo()
			{
				BossID = val.BossID,

				EmployeeID = val.EmployeeID,

				EmployeeName = val.EmployeeName,

				SessionID = val.SessionID,

				RoleID = val.RoleID,

				RoleName = val.RoleName,

				Permissions = val.Permissions,

			};
		}

		/// <summary>
		/// Updates the object in place so its existing subscribers are kept. It raises seven
		/// PropertyChanged events, one per field, and does nothing when the argument is null.
		/// </summary>
		public void CopyFrom(LoginResultInfoVm val)
		{
			if (val == null) return;
			BossID = val.BossID;

			EmployeeID = val.EmployeeID;

			EmployeeName = val.EmployeeName;

			SessionID = val.SessionID;

			RoleID = val.RoleID;

			RoleName = val.RoleName;

			Permissions = val.Permissions;

		}
	}


}
