/*
 * Defines the base classes for table entities. BaseEntity holds the ID key, the last modified time
 * and the deleted flag. BaseEntityWithBossID adds a seller ID. Every property is virtual and
 * simply reads or writes its own backing field.
 */
using System;

namespace PriteLio.DbModel
{   
    /// <summary>
    /// 所有表必有的字段
    /// </summary>
    [Serializable]
    public abstract class BaseEntity
    {
        /// <summary>
        /// Backing field for ID. The setter does no checks, so any long, including 0 or a negative
        /// value, is stored as given.
        /// </summary>
        private long _ID;
        /// <summary>
        /// 主键
        /// </summary>
        /// 外部不允许修改,只有进程服务里面会修改.
        public virtual long ID 
        {
            get { return _ID; } 
            set { _ID = value; }
        }

        private DateTime _LastOperateTime;
        /// <summary>
        /// 最后修改时间,插入时为现在
        /// </summary>
        public virtual DateTime LastOperateTime 
        {
            get { return _LastOperateTime; } 
            set { _LastOperateTime = value; }
        }

        /// <summary>
        /// A plain int flag with no range checks; this class gives no meaning to any particular
        /// value.
        /// </summary>
        private int _IsDelete;
        /// <summary>
        /// 是否已经被删除
        /// </summary>
        public virtual int IsDelete 
        {
            get { return _IsDelete; } 
            set { _IsDelete = value; }
        }
    }

    /// <summary>
    /// For tables whose rows belong to one seller. It keeps every base member and adds only BossID,
    /// so entities such as WayBillStatus inherit four properties in all.
    /// </summary>
    [Serializable]
    public abstract class BaseEntityWithBossID : BaseEntity
    {
        private long _BossID;
        /// <summary>
        /// 卖家ID
        /// </summary>
        public virtual long BossID 
        {
            get { return _BossID; } 
            set { _BossID = value; }
        }
    }
}
