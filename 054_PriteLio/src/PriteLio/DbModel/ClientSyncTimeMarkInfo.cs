/*
 * Maps a ClientSyncTimeMarkInfo row, which links a sync type and a store to the inherited ID,
 * BossID and LastOperateTime, to an object and back. SyncType is length-limited in its setter, and
 * every route that assigns it (CopyFrom, SetFieldValue, and so reader loading) goes through that
 * setter. A static name-to-number table drives both GetFieldValue and SetFieldValue; the reader
 * methods pass each column name and value to SetFieldValue. GetFieldNameValueDict and
 * GetReplaceSql supply the values and the statement for saving a row.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

#endregion

namespace PriteLio.DbModel
{
    [Serializable]
    public class ClientSyncTimeMarkInfo : BaseEntityWithBossID, IEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing store for SyncType; only the property setter writes it, so the length rule holds
        /// for every stored value.
        /// </summary>
        private string _SyncType;

        #endregion

        #region 属性

        /// <summary>
        /// 同步类型
        /// </summary>
        public static readonly int SYNCTYPE_MAX_LEN = 20;

        public virtual string SyncType
        {
            set
            {
                // Null, empty and values up to SYNCTYPE_MAX_LEN characters are kept as given; a
                // longer value is cut down to a leading substring, so reading SyncType back may
                // not return exactly what was set.
                _SyncType = (string.IsNullOrEmpty(value) || value.Length <= SYNCTYPE_MAX_LEN) ? value : value.Substring(0, SYNCTYPE_MAX_LEN - 1);
            }
            get { return _SyncType; }
        }

        /// <summary>
        /// A plain long with no checks; 0 until assigned or read from a row.
        /// </summary>
        private long _StoreID;
        public virtual long StoreID
        {
            set { _StoreID = value; }
            get { return _StoreID; }
        }
        
        #endregion

        #region ToString方法
        /// <summary>
        /// ToString方法
        /// </summary>
        public override string ToString()
        {
            // Prints ID, BossID, SyncType, LastOperateTime and StoreID in that order; a null
            // SyncType prints as nothing between the colon and comma.
            StringBuilder sb = new StringBuilder();

            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("BossID").Append(":").Append(BossID).Append(",");
            sb.Append("SyncType").Append(":").Append(SyncType).Append(",");
            sb.Append("LastOperateTime").Append(":").Append(LastOperateTime).Append(",");
            sb.Append("StoreID").Append(":").Append(StoreID);
            sb.Append("]");

            return sb.ToString();
        }
        #endregion

        public virtual object GetID()
        {
            return ID;
        }

        #region 拷贝实体对象
        /// <summary>
        /// 拷贝实体对象
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a non-null ClientSyncTimeMarkInfo; otherwise the as-cast yields null and
            // the following line throws.
            ClientSyncTimeMarkInfo o = obj as ClientSyncTimeMarkInfo;
            ID = o.ID;
            BossID = o.BossID;
            // Assigning through the setter reapplies the length rule; a value already within the
            // limit is unchanged.
            SyncType = o.SyncType;
            LastOperateTime = o.LastOperateTime;
            StoreID = o.StoreID;
        }
        #endregion

        #region IEntity实现

        /// <summary>
        /// Cache for the last dictionary built by GetFieldNameValueDict; null until then.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 当前对象属性名称与value值的字典表，通过调用GetFieldNameValueDict产生,注意如果调用DataReaderRead方法时，会清空该缓存
        /// </summary>		
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "SyncType", 2 },
                { "LastOperateTime", 3 },
                { "StoreID", 4 },
            };

        /// <summary>
        /// 根据属性名称获取属性值，如果不存在，返回null
        /// </summary>
        public virtual object GetFieldValue(String fieldName)
        {
            // Names are matched case-sensitively against the table, and a null name returns null
            // without a lookup.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            switch (AllFieldNameDict[fieldName])
            {
                case 0: return ID;
                case 1: return BossID;
                // A null SyncType also returns null, so a null result does not show whether the
                // name was unknown or the value was empty.
                case 2: return SyncType;
                case 3: return LastOperateTime;
                case 4: return StoreID;
                default: return null;
            }
        }

        /// <summary>
        /// 根据属性名称设置属性值,如果不存在，则什么也不做
        /// </summary>
        public virtual void SetFieldValue(String fieldName, Object value)
        {
            // Names not in the table, including differently cased ones, are dropped without error.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull keep the present value, so loading a row with a null ID
                    // leaves the old ID in place.
                    if (value != null && !(value is DBNull)) ID = System.Convert.ToInt64(value); break;
                case 1:
                    if (value != null && !(value is DBNull)) BossID = System.Convert.ToInt64(value); break;
                case 2:
                    // ToString on the raw value then passes through the setter, so an over-long
                    // database value is cut down the same way.
                    if (value != null && !(value is DBNull)) SyncType = value.ToString(); break;
                case 3:
                    // Convert.ToDateTime accepts a DateTime directly and parses strings by the
                    // current culture; unparsable text throws FormatException.
                    if (value != null && !(value is DBNull)) LastOperateTime = System.Convert.ToDateTime(value); break;
                case 4:
                    if (value != null && !(value is DBNull)) StoreID = System.Convert.ToInt64(value); break;
                default: break;
            }
        }

        /// <summary>
        /// 获取所有属性名称列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Each call returns a separate list built from the shared table's keys.
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// 数据读取器解析 传入参数为对象及属性名称和属性值
        /// </summary>
        public static void DataReaderRead(ClientSyncTimeMarkInfo obj, IDataReader reader, String fieldName, int index)
        {
            // GetValue is only valid while the reader is on a row; typing is left to
            // SetFieldValue.
            object value = reader.GetValue(index); //值的类型与数据库中类型相同
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 数据读取器解析 传入参数为属性名称和属性值
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, String fieldName, int index)
        {
            // Forwards to the static overload with this object as the target.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 数据读取器解析
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Walks the current row's columns by position and passes each column's own name, so
            // the column order in the query does not matter.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 数据读取器数据解析器
        /// </summary>
        public static List<ClientSyncTimeMarkInfo> DataReaderParser(IDataReader reader)
        {
            List<ClientSyncTimeMarkInfo> list = new List<ClientSyncTimeMarkInfo>();
            // One object per row until the reader runs out; no rows gives an empty list, and the
            // reader is not closed here.
            while (reader.Read())
            {
                ClientSyncTimeMarkInfo obj = new ClientSyncTimeMarkInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// 从FieldNameValueDict缓存中 获取字段值字典表
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // A caller still holding the previous dictionary sees it emptied by this call.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            FieldNameValueDict = new Dictionary<string, object>
             {
                 { "ID", ID },
                 { "BossID", BossID },
                 { "SyncType", SyncType },
                 { "LastOperateTime", LastOperateTime },
                 { "StoreID", StoreID },
             };
            return FieldNameValueDict;
        }

        /// <summary>
        /// 获取自动递增SQL实现
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("replace into ClientSyncTimeMarkInfo");
            sb.Append(" (");
            // Writes ID, BossID, SyncType and StoreID only; LastOperateTime is not in the column
            // list, and the :name parameters match keys of GetFieldNameValueDict.
            sb.Append("ID,BossID,SyncType,StoreID)");
            sb.Append(" values(:ID,:BossID,:SyncType,:StoreID)");
            return sb.ToString();
        }
        #endregion
    }
}
