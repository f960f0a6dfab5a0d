/*
 * Keeps six values (a long express identifier, a string region identifier, a string remark, a long
 * ID, a timestamp and an int flag) as a bindable object. Every setter stores the value and then
 * raises PropertyChanged with the property's name, without comparing against the old value. The
 * two implicit operators map to and from ExpressNoService member by member, Clone builds an
 * independent copy, and CopyFrom overwrites this instance from another. These four blocks list the
 * same six members in the same order, so adding a member means updating all four.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    public class ExpressNoServiceVm : INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 字段与属性_私有变量及公有访问属性

        /// <summary>
        ///		快递公司编号
        /// </summary>
        private long _ExpressID;

        /// <summary>
        ///		地区编号
        /// </summary>
        private string _RegionID;

        /// <summary>
        ///		备注
        /// </summary>
        private string _Remark;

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
        ///		快递公司编号
        /// </summary>
        public long ExpressID
        {
            get { return _ExpressID; }
            set
            {
				_ExpressID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ExpressID"));
		    	}
            }
        }

        /// <summary>
        ///		地区编号
        /// </summary>
        public string RegionID
        {
            get { return _RegionID; }
            // Stored as given, including null or empty; the conversions and copies pass the same
            // string reference on.
            set
            {
				_RegionID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("RegionID"));
		    	}
            }
        }

        /// <summary>
        ///		备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set
            {
				_Remark = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("Remark"));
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
            // DateTime is a value type, so the whole timestamp, its Kind included, is copied, and
            // later changes to the source cannot reach it.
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
            // Filling the fresh object raises no events, because nothing has subscribed to it yet.
            ExpressNoServiceVm entity = new ExpressNoServiceVm();
            entity.ExpressID = this.ExpressID;
            entity.RegionID = this.RegionID;
            entity.Remark = this.Remark;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;
            return entity;
        }

        /// <summary>
        /// 隐式的从BLL转换到VM类型
        /// </summary>
        public static implicit operator ExpressNoServiceVm(ExpressNoService val)
        {
            // Null in gives null out; a non-null model is read once per member, and its later
            // changes do not show in the returned view model.
            if (null == val) return null;
            
            ExpressNoServiceVm vm = new ExpressNoServiceVm();
            vm.ExpressID = val.ExpressID;
            vm.RegionID = val.RegionID;
            vm.Remark = val.Remark;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 隐式的从VM转换成BLL类型
        /// </summary>
        public static implicit operator ExpressNoService(ExpressNoServiceVm val)
        {
            // Each call builds a new model object, so converting the same view model twice gives
            // two distinct objects holding equal values.
            if (null == val) return null;

            ExpressNoService vm = new ExpressNoService();
            vm.ExpressID = val.ExpressID;
            vm.RegionID = val.RegionID;
            vm.Remark = val.Remark;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 从指定实例复制属性值
        /// </summary>
        public void CopyFrom(ExpressNoServiceVm val)
        {
            // A null source is ignored silently; for a non-null one, handlers on this instance
            // receive six notifications, ExpressID first and IsDelete last.
            if (null == val) return;
            this.ExpressID = val.ExpressID;
            this.RegionID = val.RegionID;
            this.Remark = val.Remark;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
