/*
 * Holds six values (an int index, a double load figure, two long identifiers, a timestamp and an
 * int flag) as an object a view can bind to and watch for edits. Each setter stores its value and
 * then raises PropertyChanged with its own property name. Two implicit operators convert to and
 * from BossDBIndex, Clone builds an independent copy, and CopyFrom overwrites this instance in
 * place. All four of these copy the same six members one by one, so a member added to the class
 * must also be added to each of those four copy blocks, or that path drops it.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    public class BossDBIndexVm : INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Null until a handler subscribes; every setter checks for null before raising it, so
        /// values can be set on an instance nobody watches without error.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 字段与属性_私有变量及公有访问属性

        /// <summary>
        ///		商家数据库索引
        /// </summary>
        private int _DBIndex;

        /// <summary>
        ///		数据库负载量
        /// </summary>
        private double _LoadingValue;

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
        ///		商家数据库索引
        /// </summary>
        public int DBIndex
        {
            get { return _DBIndex; }
            // Raises the event on every assignment, even when the new index equals the old one; no
            // range check is made, so zero and negative indexes are stored as given.
            set
            {
				_DBIndex = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("DBIndex"));
		    	}
            }
        }

        /// <summary>
        ///		数据库负载量
        /// </summary>
        public double LoadingValue
        {
            get { return _LoadingValue; }
            // Any double is stored unchanged, NaN and infinities included, and every copy path
            // passes it on exactly.
            set
            {
				_LoadingValue = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("LoadingValue"));
		    	}
            }
        }

        /// <summary>
        ///		所属商家
        /// </summary>
        public long BossID
        {
            get { return _BossID; }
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
            // The new object has no subscribers yet, so its six assignments raise nothing, and
            // handlers on this instance are not carried over to the copy.
            BossDBIndexVm entity = new BossDBIndexVm();
            entity.DBIndex = this.DBIndex;
            entity.LoadingValue = this.LoadingValue;
            entity.BossID = this.BossID;
            entity.ID = this.ID;
            entity.LastOperateTime = this.LastOperateTime;
            entity.IsDelete = this.IsDelete;
            return entity;
        }

        /// <summary>
        /// 隐式的从BLL转换到VM类型
        /// </summary>
        public static implicit operator BossDBIndexVm(BossDBIndex val)
        {
            // A null model converts to a null view model instead of throwing, so callers still get
            // null back for a missing row.
            if (null == val) return null;
            
            BossDBIndexVm vm = new BossDBIndexVm();
            vm.DBIndex = val.DBIndex;
            vm.LoadingValue = val.LoadingValue;
            vm.BossID = val.BossID;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 隐式的从VM转换成BLL类型
        /// </summary>
        public static implicit operator BossDBIndex(BossDBIndexVm val)
        {
            if (null == val) return null;

            // Builds a fresh model object, so later edits to the result never reach this view
            // model or its handlers.
            BossDBIndex vm = new BossDBIndex();
            vm.DBIndex = val.DBIndex;
            vm.LoadingValue = val.LoadingValue;
            vm.BossID = val.BossID;
            vm.ID = val.ID;
            vm.LastOperateTime = val.LastOperateTime;
            vm.IsDelete = val.IsDelete;
            return vm;
        }

        /// <summary>
        /// 从指定实例复制属性值
        /// </summary>
        public void CopyFrom(BossDBIndexVm val)
        {
            // A null source leaves this instance unchanged and raises nothing; otherwise six
            // events fire in copy order, DBIndex first and IsDelete last, so a handler reacting to
            // an early one still sees later members holding their old values.
            if (null == val) return;
            this.DBIndex = val.DBIndex;
            this.LoadingValue = val.LoadingValue;
            this.BossID = val.BossID;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
    }
}
