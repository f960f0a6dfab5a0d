/*
 * Holds a printer's paper and margin settings as a bindable object: fourteen properties, each of
 * which stores its field and raises PropertyChanged with its own name on every set. Values come
 * from the database model through an implicit conversion and can be edited on a Clone. CopyFrom
 * copies them back into a bound instance, and the reverse conversion sends them out as a new
 * database model. The layout values are plain ints with no validation in any member, so negative
 * offsets or paddings larger than the paper are stored as given. Each of the four copying members
 * lists all fourteen properties, and they must be kept in step when one is added.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
	
	///<summary>
	///打印机ViewModel
	///</summary>
	public class PrinterInfoVm: INotifyPropertyChanged,ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		
		private string _Name;
		/// <summary>
		/// Offsets, paper size, paper type and paddings all hold 0 on a new instance until a
		/// conversion or CopyFrom fills them.
		/// </summary>
		private int _XOffset;
		private int _YOffset;
		private int _PaperType;
		private int _PaperWidth;
		/// <summary>
		/// The field and property are spelled PaperHight, and the setter's event string uses that
		/// same spelling, so binding paths must use it as written.
		/// </summary>
		private int _PaperHight;
		private int _LeftPadding;
		private int _RightPadding;
		private int _TopPadding;
		private int _BottomPadding;
		private long _BossID;
		private long _ID;
		private DateTime _LastOperateTime;
		private int _IsDelete;
	  	
		
		
		/// <summary>
		/// name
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
		/// x
		/// </summary>
		public int XOffset
		{
			get
			{
				return _XOffset;
			}
			set
			{
				_XOffset = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("XOffset"));
			}
		}
		
		/// <summary>
		/// y
		/// </summary>
		public int YOffset
		{
			get
			{
				return _YOffset;
			}
			set
			{
				_YOffset = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("YOffset"));
			}
		}
		
		/// <summary>
		/// paperType
		/// </summary>
		public int PaperType
		{
			get
			{
				return _PaperType;
			}
			set
			{
				_PaperType = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("PaperType"));
			}
		}
		
		/// <summary>
		/// 纸宽
		/// </summary>
		public int PaperWidth
		{
			get
			{
				return _PaperWidth;
			}
			set
			{
				_PaperWidth = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("PaperWidth"));
			}
		}
		
		/// <summary>
		/// 纸高
		/// </summary>
		public int PaperHight
		{
			get
			{
				return _PaperHight;
			}
			set
			{
				// Field first, then the event, so a handler that re-reads PaperHight sees the new
				// value; the event is raised even when the value is unchanged.
				_PaperHight = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("PaperHight"));
			}
		}
		
		/// <summary>
		/// 左填充
		/// </summary>
		public int LeftPadding
		{
			get
			{
				return _LeftPadding;
			}
			set
			{
				_LeftPadding = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("LeftPadding"));
			}
		}
		
		/// <summary>
		/// 右填充
		/// </summary>
		public int RightPadding
		{
			get
			{
				return _RightPadding;
			}
			set
			{
				_RightPadding = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("RightPadding"));
			}
		}
		
		/// <summary>
		/// 上填充
		/// </summary>
		public int TopPadding
		{
			get
			{
				return _TopPadding;
			}
			set
			{
				_TopPadding = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("TopPadding"));
			}
		}
		
		/// <summary>
		/// 下填充
		/// </summary>
		public int BottomPadding
		{
			get
			{
				return _BottomPadding;
			}
			set
			{
				_BottomPadding = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("BottomPadding"));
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
			// The fresh instance has no subscribers, so the fourteen sets below raise nothing and
			// this instance's handlers stay with the original only.
			PrinterInfoVm vm = new PrinterInfoVm();
			
			// Every field is a string or a value type, so the clone shares no mutable state and
			// can be edited without affecting the original.
			vm.Name = this.Name;
			vm.XOffset = this.XOffset;
			vm.YOffset = this.YOffset;
			vm.PaperType = this.PaperType;
			vm.PaperWidth = this.PaperWidth;
			vm.PaperHight = this.PaperHight;
			vm.LeftPadding = this.LeftPadding;
			vm.RightPadding = this.RightPadding;
			vm.TopPadding = this.TopPadding;
			vm.BottomPadding = this.BottomPadding;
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
		public static implicit operator PrinterInfoVm(PriteLio.DbModel.PrinterInfo val)
		{
			// A null model gives null rather than an exception, so callers converting a value that
			// may be null must check the result.
			if(val == null)
				return null;
			
			PrinterInfoVm vm = new PrinterInfoVm();
			
			vm.Name = val.Name;
			vm.XOffset = val.XOffset;
			vm.YOffset = val.YOffset;
			vm.PaperType = val.PaperType;
			vm.PaperWidth = val.PaperWidth;
			vm.PaperHight = val.PaperHight;
			vm.LeftPadding = val.LeftPadding;
			vm.RightPadding = val.RightPadding;
			vm.TopPadding = val.TopPadding;
			vm.BottomPadding = val.BottomPadding;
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
		public static implicit operator PriteLio.DbModel.PrinterInfo(PrinterInfoVm val)
		{
			// Builds a separate model from the current values, so later changes to this view model
			// do not show up in the returned object.
			if(val == null)
				return null;
			
			PriteLio.DbModel.PrinterInfo model = new PriteLio.DbModel.PrinterInfo();
			
			model.Name = val.Name;
			model.XOffset = val.XOffset;
			model.YOffset = val.YOffset;
			model.PaperType = val.PaperType;
			model.PaperWidth = val.PaperWidth;
			model.PaperHight = val.PaperHight;
			model.LeftPadding = val.LeftPadding;
			model.RightPadding = val.RightPadding;
			model.TopPadding = val.TopPadding;
			model.BottomPadding = val.BottomPadding;
			model.BossID = val.BossID;
			model.ID = val.ID;
			model.LastOperateTime = val.LastOperateTime;
			model.IsDelete = val.IsDelete;
	  	
			return model;
		}
		
		///<summary>
		///从传入的ViewModel复制
		///</summary>
		public void CopyFrom(PrinterInfoVm val)
		{
			// A null source is ignored, leaving every setting as it was.
			if(val == null)
				return;
			
			// Each assignment runs a setter, so a bound instance sees fourteen PropertyChanged
			// events in this order, even for unchanged values; a handler fired after XOffset but
			// before YOffset sees a mix of old and new settings.
			this.Name = val.Name;
			this.XOffset = val.XOffset;
			this.YOffset = val.YOffset;
			this.PaperType = val.PaperType;
			this.PaperWidth = val.PaperWidth;
			this.PaperHight = val.PaperHight;
			this.LeftPadding = val.LeftPadding;
			this.RightPadding = val.RightPadding;
			this.TopPadding = val.TopPadding;
			this.BottomPadding = val.BottomPadding;
			this.BossID = val.BossID;
			this.ID = val.ID;
			this.LastOperateTime = val.LastOperateTime;
			this.IsDelete = val.IsDelete;
	  	
		}
	}
}
