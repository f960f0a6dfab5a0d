/*
 * Holds one sync checkpoint row: a capped sync-type string, two capped modified-time strings, a
 * group id and the inherited ID, and moves it to and from a database table. A static map from
 * column name to slot number drives GetFieldValue and SetFieldValue. The IDataReader overloads
 * funnel every column through SetFieldValue by name, which skips unknown columns and ignores null
 * or DBNull values. For writing, GetFieldNameValueDict and GetReplaceSql are used as a pair: the
 * dictionary keys match the named placeholders in the statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// ID is inherited from BaseEntity and set through Convert.ToInt64 below, so it takes a long.
    /// </summary>
    [System.Serializable]
    public class SyncTimeMarkInfo : BaseEntity, IEntity
    {
        /// <summary>
        /// Last dictionary from GetFieldNameValueDict; emptied on the next call, so an earlier
        /// returned dictionary does not stay filled.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        public SyncTimeMarkInfo()
        { }
        #region Attributes


        /// <summary>
        /// Values up to 20 characters are stored as given; longer ones keep one character under the
        /// limit, e.g. a 25-character SyncType becomes its first 19 characters.
        /// </summary>
        public static readonly int SYNCTYPE_MAX_LEN = 20;     
        private string _SyncType;
        /// <summary>
        /// 同步类型
        /// </summary>    
        public virtual string SyncType
        {
            get
            {
                return _SyncType;
            }
            set
            {
                // Null and empty strings fall to the else branch and are stored as they are.
                if (!(string.IsNullOrEmpty(value) || value.Length <= SYNCTYPE_MAX_LEN))
                {
                    _SyncType = value.Substring(0, SYNCTYPE_MAX_LEN - 1);
                }
                else
                {
                    _SyncType = value;
                }
            }
        }
        /// <summary>
        /// The modified times are kept as text, not DateTime, and capped at 24: a 24-character
        /// value is kept whole, a 26-character value keeps its first 23 characters.
        /// </summary>
        public static readonly int JDPMODIFIED_MAX_LEN = 24;     
        private string _JdpModified;
        /// <summary>
        /// jdp_modified时间
        /// </summary>    
        public virtual string JdpModified
        {
            get
            {
                return _JdpModified;
            }
            set
            {
                if (!(string.IsNullOrEmpty(value) || value.Length <= JDPMODIFIED_MAX_LEN))
                {
                    _JdpModified = value.Substring(0, JDPMODIFIED_MAX_LEN - 1);
                }
                else
                {
                    _JdpModified = value;
                }
            }
        }
        /// <summary>
        /// Same 24-character cap and cut-to-23 rule as JdpModified.
        /// </summary>
        public static readonly int TOPMODIFIED_MAX_LEN = 24;     
        private string _TopModified;
        /// <summary>
        /// 淘宝返回的记录时最大的一条的modified时间
        /// </summary>    
        public virtual string TopModified
        {
            get
            {
                return _TopModified;
            }
            set
            {
                if (!(string.IsNullOrEmpty(value) || value.Length <= TOPMODIFIED_MAX_LEN))
                {
                    _TopModified = value.Substring(0, TOPMODIFIED_MAX_LEN - 1);
                }
                else
                {
                    _TopModified = value;
                }
            }
        }
        /// <summary>
        /// 同步GroupID
        /// </summary>    
        public virtual long GroupID { get; set; }

        #endregion
        #region ToString

        /// <summary>
        /// Gives text like [ID:1,SyncType:t,JdpModified:j,TopModified:m,GroupID:3]; a null string
        /// appends nothing after its label and colon.
        /// </summary>
        public override string ToString()
        {

            StringBuilder builder = new StringBuilder();
            builder.Append("[");
            builder.Append("ID");
            builder.Append(":");
            builder.Append(this.ID);
            builder.Append(",");
            builder.Append("SyncType");
            builder.Append(":");
            builder.Append(this.SyncType);
            builder.Append(",");
            builder.Append("JdpModified");
            builder.Append(":");
            builder.Append(this.JdpModified);
            builder.Append(",");
            builder.Append("TopModified");
            builder.Append(":");
            builder.Append(this.TopModified);
            builder.Append(",");
            builder.Append("GroupID");
            builder.Append(":");
            builder.Append(this.GroupID);
            builder.Append("]");
            return builder.ToString();

        }

        #endregion
        #region GetID

        public virtual object GetID()
        {
            return this.ID;
        }

        #endregion

        #region CopyFrom

        /// <summary>
        /// obj must be a SyncTimeMarkInfo: the as-cast yields null for any other type or null, and
        /// the next line then throws NullReferenceException. Strings pass through the setters
        /// again, so the caps still hold.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            SyncTimeMarkInfo entity = obj as SyncTimeMarkInfo;

            this.ID = entity.ID;
            this.SyncType = entity.SyncType;
            this.JdpModified = entity.JdpModified;
            this.TopModified = entity.TopModified;
            this.GroupID = entity.GroupID;
        }

        #endregion
        #region DataReaderRead

        //对象属性的字典表，键为映射到DB的属性名
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
		{
			{ "ID", 0 }, { "SyncType", 1 }, { "JdpModified", 2 }, { "TopModified", 3 }, { "GroupID", 4 }};

        //获取AllFieldNameDict的键集
        public static List<string> GetAllFieldNameList()
        {
            // Returns a fresh copy of the five mapped names; changing it leaves the map as it is.
            return AllFieldNameDict.Keys.ToList();
        }

        //获取类实例的属性值
        public virtual object GetFieldValue(string fieldName)
        {
            // Null or unmapped names return null; a mapped name selects its slot, e.g.
            // "TopModified" gives 3 and returns TopModified. Matching is case-sensitive.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.SyncType;
                case 2:
                    return this.JdpModified;
                case 3:
                    return this.TopModified;
                case 4:
                    return this.GroupID;
                default:
                    return null;
            }
        }

        //设置类实例的属性值
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // The return sits outside the if, so a null or DBNull value returns without
                    // changing ID; a non-numeric string makes Convert.ToInt64 throw.
                    if (!(value == null || value is System.DBNull)) this.ID = Convert.ToInt64(value); return;
                case 1:
                    // Any non-null value is turned into text with ToString before the length cap
                    // applies, so a date column arrives in its ToString form.
                    if (!(value == null || value is System.DBNull)) this.SyncType = value.ToString(); return;
                case 2:
                    if (!(value == null || value is System.DBNull)) this.JdpModified = value.ToString(); return;
                case 3:
                    if (!(value == null || value is System.DBNull)) this.TopModified = value.ToString(); return;
                case 4:
                    // GroupID follows the same numeric path as ID, so a decimal or string column
                    // is converted to long as well.
                    if (!(value == null || value is System.DBNull)) this.GroupID = Convert.ToInt64(value); return;
                default:
                    return;
            }
        }

        //根据IDataReadr中某个属性的值设置到对象属性中
        public static void DataReaderRead(SyncTimeMarkInfo obj, IDataReader reader, string fieldName, int index)
        {
            // The value is taken by position but applied by name, so the index and fieldName must
            // refer to the same column.
            var value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        //根据IDataReadr的某个属性值设置到对象属性中
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Routes the instance call to the static overload, so both paths share one
            // SetFieldValue step.
            DataReaderRead((SyncTimeMarkInfo)this, reader, fieldName, index);
        }

        //通过IDataReader填充本类实例
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Fills only the row the reader is already on; Read() must have returned true first.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        //用IDataReader填充对象属性
        public static List<SyncTimeMarkInfo> DataReaderParser(IDataReader reader)
        {
            // Reads until Read() returns false, making a new object per row; with no rows the list
            // is empty, and properties missing from the result set keep their defaults.
            var list = new List<SyncTimeMarkInfo>();
            //重复读入对象属性
            while (reader.Read())
            {
                var obj = new SyncTimeMarkInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }
        #endregion


        #region GetFieldNameValueDict

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the old dictionary before building a new one means only the latest result
            // holds values.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }

            var obj = this;
            var dict = new Dictionary<string, object>() {
				{"ID",obj.ID},
				{"SyncType",obj.SyncType},
				{"JdpModified",obj.JdpModified},
				{"TopModified",obj.TopModified},
				{"GroupID",obj.GroupID},
			};
            // The new dictionary is stored so the next call can clear it.
            obj.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }

        #endregion

        #region Replace Sql
        public virtual string GetReplaceSql()
        {
            var builder = new StringBuilder();
            // REPLACE inserts the row or overwrites the one with the same key; every placeholder
            // has a matching key from GetFieldNameValueDict.
            builder.Append("replace into SyncTimeMarkInfo (");
            builder.Append("ID,SyncType,JdpModified,TopModified,GroupID)");
            builder.Append(" values(:ID,:SyncType,:JdpModified,:TopModified,:GroupID)");

            return builder.ToString();
        }
        #endregion

    }
}
