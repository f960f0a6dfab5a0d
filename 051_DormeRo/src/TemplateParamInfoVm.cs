/*
 * Holds 28 values (long identifiers, several strings, int coordinates and sizes, int font and
 * style settings, int list-print options and a timestamp) as a bindable object. Each setter stores
 * its value and raises PropertyChanged with its own property name, so every assignment is
 * reported. TemplateParamInfo models convert to and from this class through two implicit
 * operators, Clone copies it into an independent object, and CopyFrom overwrites it in place. All
 * four copy blocks list the same 28 members in the same order, and a member missing from one block
 * would be lost on that path.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    /// <summary>
    /// The member order in the copy blocks follows the field declarations, so the events CopyFrom
    /// raises arrive in that same order.
    /// </summary>
    public class TemplateParamInfoVm : INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Shared by all 28 setters; handlers receive the property name as a string and must match
        /// it exactly, case included.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 字段与属性_私有变量及公有访问属性

        /// <summary>
        ///		模板编号
        /// </summary>
        private long _TemplateID;

        /// <summary>
        ///		名称
        /// </summary>
        private string _Name;

        /// <summary>
        ///		对象名称
        /// </summary>
        private string _ObjectAttr;

        /// <summary>
        ///		标题
        /// </summary>
        private string _Title;

        /// <summary>
        ///		参数类型编号
        /// </summary>
        private long _ParamTypeID;

        /// <summary>
        ///		上级组件
        /// </summary>
        private long _ParentID;

        /// <summary>
        ///		横坐标
        /// </summary>
        private int _XPos;

        /// <summary>
        ///		纵坐标
        /// </summary>
        private int _YPos;

        /// <summary>
        ///		组件宽度
        /// </summary>
        private int _Width;

        /// <summary>
        ///		组件高度
        /// </summary>
        private int _Height;

        /// <summary>
        ///		图片相对路径。如：/Images/BarCode.bmp
        /// </summary>
        private string _PicURL;

        /// <summary>
        ///		字体名称
        /// </summary>
        private string _Font;

        /// <summary>
        ///		字体大小
        /// </summary>
        private int _FontSize;

        /// <summary>
        ///		字体颜色
        /// </summary>
        private int _Color;

        /// <summary>
        ///		字体加粗
        /// </summary>
        private int _Bold;

        /// <summary>
        ///		字体倾斜
        /// </summary>
        private int _Italics;

        /// <summary>
        ///		字体下划线
        /// </summary>
        private int _Underline;

        /// <summary>
        ///		内容对齐方式
        /// </summary>
        private int _Alignment;

        /// <summary>
        ///		列表打印-竖排模式-显示行号
        /// </summary>
        private int _ShowRow;

        /// <summary>
        ///		列表打印-横排模式-显示列号
        /// </summary>
        private int _ShowCol;

        /// <summary>
        ///		列表打印-横排模式-合并行数
        /// </summary>
        private int _ShowRowSpan;

        /// <summary>
        ///		列表打印-横排模式-合并列数
        /// </summary>
        private int _ShowColSpan;

        /// <summary>
        ///		组件类型
        /// </summary>
        private int _ControlType;

        /// <summary>
        ///		是否隐藏
        /// </summary>
        private int _IsHide;

        /// <summary>
        ///		所属商家
        /// </summary>
        private long _BossID;

        /// <summary>
        ///		编号
        /// </summary>
        private long _ID;

        /// <summary>
        ///		最后操作时间
        /// </summary>
        private DateTime _LastOperateTime;

        /// <summary>
        ///		是否已删除
        /// </summary>
        private int _IsDelete;

        /// <summary>
        ///		模板编号
        /// </summary>
        public long TemplateID
        {
            get { return _TemplateID; }
            // Any long, zero and negatives included, is stored and announced; nothing here
            // validates it.
            set
            {
				_TemplateID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("TemplateID"));
		    	}
            }
        }

        /// <summary>
        ///		名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            // Name, ObjectAttr and Title are separate strings; setting one never fills in another,
            // and each may be null.
            set
            {
				_Name = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Name"));
		    	}
            }
        }

        /// <summary>
        ///		对象名称
        /// </summary>
        public string ObjectAttr
        {
            get { return _ObjectAttr; }
            set
            {
				_ObjectAttr = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ObjectAttr"));
		    	}
            }
        }

        /// <summary>
        ///		标题
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set
            {
				_Title = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Title"));
		    	}
            }
        }

        /// <summary>
        ///		参数类型编号
        /// </summary>
        public long ParamTypeID
        {
            get { return _ParamTypeID; }
            // Stored as a long and passed unchanged through the conversions; this class does not
            // look it up or check it.
            set
            {
				_ParamTypeID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ParamTypeID"));
		    	}
            }
        }

        /// <summary>
        ///		上级组件
        /// </summary>
        public long ParentID
        {
            get { return _ParentID; }
            // ParentID is a plain long that this class does not compare with ID or any other
            // member.
            set
            {
				_ParentID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ParentID"));
		    	}
            }
        }

        /// <summary>
        ///		横坐标
        /// </summary>
        public int XPos
        {
            get { return _XPos; }
            // Coordinates are ints with no bounds check, so negative positions are kept; XPos and
            // YPos are set and reported separately, so a handler may see one updated before the
            // other.
            set
            {
				_XPos = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("XPos"));
		    	}
            }
        }

        /// <summary>
        ///		纵坐标
        /// </summary>
        public int YPos
        {
            get { return _YPos; }
            set
            {
				_YPos = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("YPos"));
		    	}
            }
        }

        /// <summary>
        ///		组件宽度
        /// </summary>
        public int Width
        {
            get { return _Width; }
            // Zero or negative widths are stored without complaint, and the same holds for Height.
            set
            {
				_Width = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Width"));
		    	}
            }
        }

        /// <summary>
        ///		组件高度
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set
            {
				_Height = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Height"));
		    	}
            }
        }

        /// <summary>
        ///		图片相对路径。如：/Images/BarCode.bmp
        /// </summary>
        public string PicURL
        {
            get { return _PicURL; }
            // The path string is stored exactly as given, with no normalising of slashes and no
            // check that the file exists.
            set
            {
				_PicURL = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("PicURL"));
		    	}
            }
        }

        /// <summary>
        ///		字体名称
        /// </summary>
        public string Font
        {
            get { return _Font; }
            // Font holds only a name string; size, color and style live in their own members and
            // are set and reported separately.
            set
            {
				_Font = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Font"));
		    	}
            }
        }

        /// <summary>
        ///		字体大小
        /// </summary>
        public int FontSize
        {
            get { return _FontSize; }
            // An int with no range limits, so zero is accepted.
            set
            {
				_FontSize = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("FontSize"));
		    	}
            }
        }

        /// <summary>
        ///		字体颜色
        /// </summary>
        public int Color
        {
            get { return _Color; }
            // Color is held as a single int and copied unchanged on every path; this class does no
            // packing or unpacking of channels.
            set
            {
				_Color = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Color"));
		    	}
            }
        }

        /// <summary>
        ///		字体加粗
        /// </summary>
        public int Bold
        {
            get { return _Bold; }
            // Bold, Italics and Underline are ints rather than bools, so any integer value
            // survives the conversions unchanged.
            set
            {
				_Bold = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Bold"));
		    	}
            }
        }

        /// <summary>
        ///		字体倾斜
        /// </summary>
        public int Italics
        {
            get { return _Italics; }
            set
            {
				_Italics = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Italics"));
		    	}
            }
        }

        /// <summary>
        ///		字体下划线
        /// </summary>
        public int Underline
        {
            get { return _Underline; }
            set
            {
				_Underline = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Underline"));
		    	}
            }
        }

        /// <summary>
        ///		内容对齐方式
        /// </summary>
        public int Alignment
        {
            get { return _Alignment; }
            // Alignment is a raw int; this class gives its values no meaning and copies whatever
            // it holds.
            set
            {
				_Alignment = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Alignment"));
		    	}
            }
        }

        /// <summary>
        ///		列表打印-竖排模式-显示行号
        /// </summary>
        public int ShowRow
        {
            get { return _ShowRow; }
            // The four list-print members are independent ints; setting ShowRowSpan or ShowColSpan
            // does not adjust ShowRow or ShowCol.
            set
            {
				_ShowRow = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ShowRow"));
		    	}
            }
        }

        /// <summary>
        ///		列表打印-横排模式-显示列号
        /// </summary>
        public int ShowCol
        {
            get { return _ShowCol; }
            set
            {
				_ShowCol = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ShowCol"));
		    	}
            }
        }

        /// <summary>
        ///		列表打印-横排模式-合并行数
        /// </summary>
        public int ShowRowSpan
        {
            get { return _ShowRowSpan; }
            // A span of zero or less is stored as is.
            set
            {
				_ShowRowSpan = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ShowRowSpan"));
		    	}
            }
        }

        /// <summary>
        ///		列表打印-横排模式-合并列数
        /// </summary>
        public int ShowColSpan
        {
            get { return _ShowColSpan; }
            set
            {
				_ShowColSpan = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ShowColSpan"));
		    	}
            }
        }

        /// <summary>
        ///		组件类型
        /// </summary>
        public int ControlType
        {
            get { return _ControlType; }
            // Any int is accepted, and changing it does not reset the layout, font or list-print
            // members.
            set
            {
				_ControlType = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ControlType"));
		    	}
            }
        }

        /// <summary>
        ///		是否隐藏
        /// </summary>
        public int IsHide
        {
            get { return _IsHide; }
            // Setting this int changes no other member and raises a single event for IsHide.
            set
            {
				_IsHide = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("IsHide"));
		    	}
            }
        }

        /// <summary>
        ///		所属商家
        /// </summary>
        public long BossID
        {
            get { return _BossID; }
            // BossID, ID, LastOperateTime and IsDelete are copied by every path like the other
            // members, so a clone or CopyFrom target carries the same ID as its source.
            set
            {
				_BossID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
		    	}
            }
        }

        /// <summary>
        ///		编号
        /// </summary>
        public long ID
        {
            get { return _ID; }
            set
            {
				_ID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ID"));
		    	}
            }
        }

        /// <summary>
        ///		最后操作时间
        /// </summary>
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            // No other setter updates this timestamp; it changes only when assigned directly or by
            // one of the copy paths.
            set
            {
				_LastOperateTime = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
		    	}
            }
        }

        /// <summary>
        ///		是否已删除
        /// </summary>
        public int IsDelete
        {
            get { return _IsDelete; }
            // Setting the int flag only stores and announces it; the object stays usable and all
            // other members keep their values.
            set
            {
				_IsDelete = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
		    	}
            }
        }

        #endregion

        /// <summary>
        /// 创建一个新实例
        /// </summary>
        public object Clone()
        {
            // The copy is created without handlers, so its 28 assignments raise nothing; the five
            // string members are shared by reference, which cannot leak edits since strings are
            // immutable.
            TemplateParamInfoVm entity = new TemplateParamInfoVm();
            entity.TemplateID = this.TemplateID;
            entity.Name = this.Name;
            entity.ObjectAttr = this.ObjectAttr;
            entity.Title = this.Title;
            entity.ParamTypeID = this.ParamTypeID;
            entity.ParentID = this.ParentID;
            entity.XPos = this.XPos;
            entity.YPos = this.YPos;
            entity.Width = this.Width;
            entity.Height = this.Height;
            entity.PicURL = this.PicURL;
            entity.Font = this.Font;
            entity.FontSize = this.FontSize;
            entity.Color = this.Color;
            entity.Bold = this.Bold;
            entity.Italics = this.Italics;
            entity.Underline = this.Underline;
            entity.Alignment = this.Alignment;
            entity.ShowRow = this.ShowRow;
            entity.ShowCol = this.ShowCol;
            entity.ShowRowSpan = this.ShowRowSpan;
            entity.ShowColSpan = this.ShowColSpan;
            entity.ControlType = this.ControlType;
            entity.IsHide = this.IsHide;
            entity.BossID = this.BossID;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;
            // Returned as object to satisfy ICloneable, so callers cast back to
            // TemplateParamInfoVm.
            return entity;
        }

        /// <summary>
        /// 隐式的从BLL转换到VM类型
        /// </summary>
        public static implicit operator TemplateParamInfoVm(TemplateParamInfo val)
        {
            // A null model converts to null, so assigning a possibly null TemplateParamInfo to
            // this type gives null rather than an exception.
            if (null == val) return null;
            
            // Reads each of the 28 model members once; the result is a snapshot and is not linked
            // to the model afterwards.
            TemplateParamInfoVm vm = new TemplateParamInfoVm();
            vm.TemplateID = val.TemplateID;
            vm.Name = val.Name;
            vm.ObjectAttr = val.ObjectAttr;
            vm.Title = val.Title;
            vm.ParamTypeID = val.ParamTypeID;
            vm.ParentID = val.ParentID;
            vm.XPos = val.XPos;
            vm.YPos = val.YPos;
            vm.Width = val.Width;
            vm.Height = val.Height;
            vm.PicURL = val.PicURL;
            vm.Font = val.Font;
            vm.FontSize = val.FontSize;
            vm.Color = val.Color;
            vm.Bold = val.Bold;
            vm.Italics = val.Italics;
            vm.Underline = val.Underline;
            vm.Alignment = val.Alignment;
            vm.ShowRow = val.ShowRow;
            vm.ShowCol = val.ShowCol;
            vm.ShowRowSpan = val.ShowRowSpan;
            vm.ShowColSpan = val.ShowColSpan;
            vm.ControlType = val.ControlType;
            vm.IsHide = val.IsHide;
            vm.BossID = val.BossID;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 隐式的从VM转换成BLL类型
        /// </summary>
        public static implicit operator TemplateParamInfo(TemplateParamInfoVm val)
        {
            // Null maps to null here too; for non-null input this operator copies back the same 28
            // members that the forward operator reads.
            if (null == val) return null;

            // Because a new model object is built, the view model's handlers never see changes
            // made to the returned model.
            TemplateParamInfo vm = new TemplateParamInfo();
            vm.TemplateID = val.TemplateID;
            vm.Name = val.Name;
            vm.ObjectAttr = val.ObjectAttr;
            vm.Title = val.Title;
            vm.ParamTypeID = val.ParamTypeID;
            vm.ParentID = val.ParentID;
            vm.XPos = val.XPos;
            vm.YPos = val.YPos;
            vm.Width = val.Width;
            vm.Height = val.Height;
            vm.PicURL = val.PicURL;
            vm.Font = val.Font;
            vm.FontSize = val.FontSize;
            vm.Color = val.Color;
            vm.Bold = val.Bold;
            vm.Italics = val.Italics;
            vm.Underline = val.Underline;
            vm.Alignment = val.Alignment;
            vm.ShowRow = val.ShowRow;
            vm.ShowCol = val.ShowCol;
            vm.ShowRowSpan = val.ShowRowSpan;
            vm.ShowColSpan = val.ShowColSpan;
            vm.ControlType = val.ControlType;
            vm.IsHide = val.IsHide;
            vm.BossID = val.BossID;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 从指定实例复制属性值
        /// </summary>
        public void CopyFrom(TemplateParamInfoVm val)
        {
            // A null source is ignored without raising anything; otherwise this instance raises 28
            // events, even for unchanged members, so a bound view may refresh many times for one
            // copy.
            if (null == val) return;
            // During the copy, a handler reacting to TemplateID still sees every later member,
            // such as Width or IsDelete, holding its previous value until that member's own
            // assignment runs.
            this.TemplateID = val.TemplateID;
            this.Name = val.Name;
            this.ObjectAttr = val.ObjectAttr;
            this.Title = val.Title;
            this.ParamTypeID = val.ParamTypeID;
            this.ParentID = val.ParentID;
            this.XPos = val.XPos;
            this.YPos = val.YPos;
            this.Width = val.Width;
            this.Height = val.Height;
            this.PicURL = val.PicURL;
            this.Font = val.Font;
            this.FontSize = val.FontSize;
            this.Color = val.Color;
            this.Bold = val.Bold;
            this.Italics = val.Italics;
            this.Underline = val.Underline;
            this.Alignment = val.Alignment;
            this.ShowRow = val.ShowRow;
            this.ShowCol = val.ShowCol;
            this.ShowRowSpan = val.ShowRowSpan;
            this.ShowColSpan = val.ShowColSpan;
            this.ControlType = val.ControlType;
            this.IsHide = val.IsHide;
            this.BossID = val.BossID;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            // IsDelete is copied last, so its event is the final one raised, and by then all 28
            // members match the source.
            this.IsDelete = val.IsDelete;
        }
    }
}
