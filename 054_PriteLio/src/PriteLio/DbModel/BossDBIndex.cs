/*
 * Maps one BossDBIndex row to an object and back: DBIndex and LoadingValue are declared here,
 * while ID, BossID, LastOperateTime and IsDelete come from the base class. A static name-to-number
 * table drives both GetFieldValue and SetFieldValue, and the DataReaderRead overloads and
 * DataReaderParser push each reader column through SetFieldValue by its column name.
 * GetFieldNameValueDict and GetReplaceSql supply the values and the parameterised statement for
 * writing a row back.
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
    public class BossDBIndex : BaseEntityWithBossID, IEntity
    {
        #region 属性

        public virtual int DBIndex { get; set; }

        public virtual double LoadingValue { get; set; }

        #endregion

        #region ToString方法
        /// <summary>
        /// ToString方法
        /// </summary>
        public override string ToString()
        {
            // Produces a bracketed name:value list such as [ID:5,BossID:2,DBIndex:3,...]; the
            // double and DateTime parts use their default text, which follows the current culture.
            StringBuilder sb = new StringBuilder();

            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("BossID").Append(":").Append(BossID).Append(",");
            sb.Append("DBIndex").Append(":").Append(DBIndex).Append(",");
            sb.Append("LoadingValue").Append(":").Append(LoadingValue).Append(",");
            sb.Append("LastOperateTime").Append(":").Append(LastOperateTime).Append(",");
            sb.Append("IsDelete").Append(":").Append(IsDelete);
            sb.Append("]");

            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// The id comes back boxed, so two results compared with == on object compare references,
        /// not numbers.
        /// </summary>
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
            // obj must be a non-null BossDBIndex; for any other type the as-cast gives null and
            // the next line throws NullReferenceException.
            BossDBIndex o = obj as BossDBIndex;
            ID = o.ID;
            BossID = o.BossID;
            DBIndex = o.DBIndex;
            LoadingValue = o.LoadingValue;
            LastOperateTime = o.LastOperateTime;
            IsDelete = o.IsDelete;
        }
        #endregion

        #region IEntity实现

        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict; null until that method
        /// first runs.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 当前对象属性名称与value值的字典表，通过调用GetFieldNameValueDict产生,注意如果调用DataReaderRead方法时，会清空该缓存
        /// </summary>		
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "DBIndex", 2 },
                { "LoadingValue", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

        /// <summary>
        /// 根据属性名称获取属性值，如果不存在，返回null
        /// </summary>
        public virtual object GetFieldValue(String fieldName)
        {
            // Lookup is case-sensitive because the dictionary uses the default string comparer, so
            // "dbindex" returns null just like an unknown or null name.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            // The numbers in AllFieldNameDict are the case labels here and in SetFieldValue; a new
            // column needs an entry in the table and a case in both switches.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return ID;
                case 1: return BossID;
                case 2: return DBIndex;
                case 3: return LoadingValue;
                case 4: return LastOperateTime;
                case 5: return IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// 根据属性名称设置属性值,如果不存在，则什么也不做
        /// </summary>
        public virtual void SetFieldValue(String fieldName, Object value)
        {
            // Unknown and null names are ignored, which is how reader columns without a matching
            // property get skipped.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the current value in place rather than resetting it; a
                    // value Convert cannot handle, such as a non-numeric string, throws.
                    if (value != null && !(value is DBNull)) ID = System.Convert.ToInt64(value); break;
                case 1:
                    if (value != null && !(value is DBNull)) BossID = System.Convert.ToInt64(value); break;
                case 2:
                    // Example: a database integer 3 arrives boxed and Convert.ToInt32 returns 3; a
                    // number outside the int range throws OverflowException.
                    if (value != null && !(value is DBNull)) DBIndex = System.Convert.ToInt32(value); break;
                case 3:
                    if (value != null && !(value is DBNull)) LoadingValue = System.Convert.ToDouble(value); break;
                case 4:
                    if (value != null && !(value is DBNull)) LastOperateTime = System.Convert.ToDateTime(value); break;
                case 5:
                    if (value != null && !(value is DBNull)) IsDelete = System.Convert.ToInt32(value); break;
                default: break;
            }
        }

        /// <summary>
        /// 获取所有属性名称列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list each call, so callers may change it without touching the shared
            // static table.
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// 数据读取器解析 传入参数为对象及属性名称和属性值
        /// </summary>
        public static void DataReaderRead(BossDBIndex obj, IDataReader reader, String fieldName, int index)
        {
            // The reader must already sit on a row after a successful Read; the raw database value
            // is converted later by SetFieldValue.
            object value = reader.GetValue(index); //值的类型与数据库中类型相同
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 数据读取器解析 传入参数为属性名称和属性值
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, String fieldName, int index)
        {
            // The extra object argument makes this call resolve to the static overload, which
            // calls the virtual SetFieldValue.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 数据读取器解析
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Index i ties each column name to its own value; columns absent from the table are
            // skipped.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 数据读取器数据解析器
        /// </summary>
        public static List<BossDBIndex> DataReaderParser(IDataReader reader)
        {
            List<BossDBIndex> list = new List<BossDBIndex>();
            // Reads until Read returns false, one new object per row; an empty result gives an
            // empty list, and the reader is left at its end without being closed.
            while (reader.Read())
            {
                BossDBIndex obj = new BossDBIndex();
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
            // Clearing the old dictionary before replacing it empties any dictionary handed out
            // earlier, so use a result before calling again.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            FieldNameValueDict = new Dictionary<string, object>
             {
                 { "ID", ID },
                 { "BossID", BossID },
                 { "DBIndex", DBIndex },
                 { "LoadingValue", LoadingValue },
                 { "LastOperateTime", LastOperateTime },
                 { "IsDelete", IsDelete },
             };
            return FieldNameValueDict;
        }

        /// <summary>
        /// 获取自动递增SQL实现
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // replace into inserts the row or replaces the one with the same key; LastOperateTime
            // is left out of the column list, and each :name parameter matches a key of
            // GetFieldNameValueDict.
            StringBuilder sb = new StringBuilder();
            sb.Append("replace into BossDBIndex");
            sb.Append(" (");
            sb.Append("ID,BossID,DBIndex,LoadingValue,IsDelete)");
            sb.Append(" values(:ID,:BossID,:DBIndex,:LoadingValue,:IsDelete)");
            return sb.ToString();
        }
        #endregion
    }
}
