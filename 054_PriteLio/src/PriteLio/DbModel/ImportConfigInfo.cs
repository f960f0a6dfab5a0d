/*
 * Holds one import configuration record that links a table name, a field name and a header name to
 * a BossID and a PlatID, and moves it between database rows and objects by member name. A
 * name-to-index map drives GetFieldValue and SetFieldValue. The DataReader helpers pass each
 * column through SetFieldValue under the column's name, so only columns named exactly like a
 * member are loaded. String setters cut values to their maximum length, so every write path is
 * truncated, including CopyFrom and reader loads. GetFieldNameValueDict and GetReplaceSql use the
 * same member names as dictionary keys and SQL parameter names.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Text; 
  
namespace PriteLio.DbModel { 
    /// <summary> 
    /// ImportConfigInfoEntity object for NHibernate mapped table 'ImportConfigInfo'. 
    /// </summary> 
    [Serializable] 
    public class ImportConfigInfo : BaseEntityWithBossID, IEntity { 
  
        public ImportConfigInfo() { 
        } 
  
  
        /// <summary> 
        /// Return a string representation of this object. 
        /// </summary> 
        public override string ToString() { 
            // Produces one bracketed line such as
            // [ID:5,BossID:2,PlatID:7,TableName:Orders,...,IsDelete:0]; a null string member adds
            // nothing after its colon.
            StringBuilder sb = new StringBuilder(); 
  
            sb.Append("["); 
            sb.Append("ID"); 
            sb.Append(":"); 
            sb.Append(ID); 
            sb.Append(","); 
  
            sb.Append("BossID"); 
            sb.Append(":"); 
            sb.Append(BossID); 
            sb.Append(","); 
  
            sb.Append("PlatID"); 
            sb.Append(":"); 
            sb.Append(PlatID); 
            sb.Append(","); 
  
            sb.Append("TableName"); 
            sb.Append(":"); 
            sb.Append(TableName); 
            sb.Append(","); 
  
            sb.Append("FieldName"); 
            sb.Append(":"); 
            sb.Append(FieldName); 
            sb.Append(","); 
  
            sb.Append("HeaderName"); 
            sb.Append(":"); 
            sb.Append(HeaderName); 
            sb.Append(","); 
  
            sb.Append("LastOperateTime"); 
            sb.Append(":"); 
            sb.Append(LastOperateTime); 
            sb.Append(","); 
  
            sb.Append("IsDelete"); 
            sb.Append(":"); 
            sb.Append(IsDelete); 
  
            sb.Append("]"); 
            return sb.ToString(); 
        } 
  
        /// <summary> 
        /// get the unique identifier of this instance. 
        /// </summary> 
        /// <returns>Identifier</returns> 
        public virtual object GetID() { 
            return ID; 
        } 
  
        /// <summary> 
        /// Maximum length of the TableName field (Code = 'tableName'). 
        /// </summary> 
        public static readonly int TABLENAME_MAX_LEN = 20; 
  
        private string _TableName; 
        public virtual string TableName { 
            get { 
                return _TableName; 
            } 
            set { 
                // Null and empty values are stored unchanged, and longer text is cut without an
                // error, so a 25-character name keeps only its first 20 characters.
                if (String.IsNullOrEmpty(value) || value.Length <= TABLENAME_MAX_LEN) { 
                    _TableName = value; 
                } else { 
                    // 自动截取指定长度 
                    _TableName = value.Substring(0, TABLENAME_MAX_LEN); 
                } 
            } 
        } 
  
        private long _PlatID; 
        public virtual long PlatID { 
            get { 
                return _PlatID; 
            } 
            set { 
                _PlatID = value; 
            } 
        } 
  
        /// <summary> 
        /// Maximum length of the FieldName field (Code = 'fieldName'). 
        /// </summary> 
        public static readonly int FIELDNAME_MAX_LEN = 24; 
  
        private string _FieldName; 
        public virtual string FieldName { 
            get { 
                return _FieldName; 
            } 
            set { 
                // Same rule as TableName with a 24-character limit, so a 30-character field name
                // keeps its first 24 characters.
                if (String.IsNullOrEmpty(value) || value.Length <= FIELDNAME_MAX_LEN) { 
                    _FieldName = value; 
                } else { 
                    // 自动截取指定长度 
                    _FieldName = value.Substring(0, FIELDNAME_MAX_LEN); 
                } 
            } 
        } 
  
        /// <summary> 
        /// Maximum length of the HeaderName field (Code = 'headerName'). 
        /// </summary> 
        public static readonly int HEADERNAME_MAX_LEN = 24; 
  
        private string _HeaderName; 
        public virtual string HeaderName { 
            get { 
                return _HeaderName; 
            } 
            set { 
                // Also capped at 24 characters, so reading a long header back returns only the
                // kept prefix, not the text that was assigned.
                if (String.IsNullOrEmpty(value) || value.Length <= HEADERNAME_MAX_LEN) { 
                    _HeaderName = value; 
                } else { 
                    // 自动截取指定长度 
                    _HeaderName = value.Substring(0, HEADERNAME_MAX_LEN); 
                } 
            } 
        } 
  
        /// <summary> 
        /// 类成员间的拷贝 
        /// </summary> 
        public virtual void CopyFrom(IEntity obj) { 
            // If obj is null or not an ImportConfigInfo, as yields null and the next line throws
            // NullReferenceException before any member changes.
            ImportConfigInfo tmpInfo = obj as ImportConfigInfo; 
  
            ID = tmpInfo.ID; 
            BossID = tmpInfo.BossID; 
            PlatID = tmpInfo.PlatID; 
            // The strings go through the setters again, so the length limits still hold on the
            // copy.
            TableName = tmpInfo.TableName; 
            FieldName = tmpInfo.FieldName; 
            HeaderName = tmpInfo.HeaderName; 
            LastOperateTime = tmpInfo.LastOperateTime; 
            IsDelete = tmpInfo.IsDelete; 
        } 
  
        /// <summary>
        /// Each index must match its case in both switch statements below, so adding a member means
        /// updating this map, both switches, CopyFrom, ToString and GetFieldNameValueDict. Lookups
        /// use the default comparer and are case-sensitive, so "id" is not found.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>(){{"ID", 0}, {"BossID", 1}, {"PlatID", 2}, {"TableName", 3}, {"FieldName", 4}, {"HeaderName", 5}, {"LastOperateTime", 6}, {"IsDelete", 7}}; 
  
        /// <summary> 
        /// 根据成员名得到成员的值(成员类型需为基础类型,找不到成员返回null) 
        /// </summary> 
        public virtual object GetFieldValue(string fieldName) { 
            // Unknown or null names return null instead of throwing, so a null result can also
            // mean a string member that is itself null.
            if (fieldName == null || (!AllFieldNameDict.ContainsKey(fieldName))) { 
                return null; 
            } 
  
            // Value-type members come back boxed, so PlatID is returned as a boxed long.
            switch (AllFieldNameDict[fieldName]) { 
                case 0: 
                    return ID;   
                case 1: 
                    return BossID;   
                case 2: 
                    return PlatID;   
                case 3: 
                    return TableName;   
                case 4: 
                    return FieldName;   
                case 5: 
                    return HeaderName;   
                case 6: 
                    return LastOperateTime;   
                case 7: 
                    return IsDelete;   
            } 
            return null; 
        } 
  
        /// <summary> 
        /// 根据成员名给成员赋值,赋值时会进行类型转换(成员类型需为基础类型) 
        /// 字符串赋值时如果超出设置的最大长度则自动截取 
        /// </summary> 
        public virtual void SetFieldValue(string fieldName, object value) { 
            // An unknown name is ignored and nothing is assigned.
            if (fieldName == null || (!AllFieldNameDict.ContainsKey(fieldName))) { 
                return; 
            } 
  
            switch (AllFieldNameDict[fieldName]) { 
                case 0: 
                    // Null and DBNull leave the member untouched, so a NULL column keeps the
                    // previous or default value. Text that Convert cannot parse, such as "abc" for
                    // an Int64, throws.
                    if (!(value == null || value is DBNull)) ID = Convert.ToInt64(value); 
                    return; 
                case 1: 
                    if (!(value == null || value is DBNull)) BossID = Convert.ToInt64(value); 
                    return; 
                case 2: 
                    if (!(value == null || value is DBNull)) PlatID = Convert.ToInt64(value); 
                    return; 
                case 3: 
                    // Any object becomes text through ToString and is then truncated by the
                    // setter.
                    if (!(value == null || value is DBNull)) TableName = value.ToString(); 
                    return; 
                case 4: 
                    if (!(value == null || value is DBNull)) FieldName = value.ToString(); 
                    return; 
                case 5: 
                    if (!(value == null || value is DBNull)) HeaderName = value.ToString(); 
                    return; 
                case 6: 
                    // Convert.ToDateTime parses strings with the current culture's date format.
                    if (!(value == null || value is DBNull)) LastOperateTime = Convert.ToDateTime(value); 
                    return; 
                case 7: 
                    // IsDelete is stored as an int, so a boolean true converts to 1.
                    if (!(value == null || value is DBNull)) IsDelete = Convert.ToInt32(value); 
                    return; 
            } 
        } 
  
        /// <summary> 
        /// 得到所有成员名称 
        /// </summary> 
        public static List<string> GetAllFieldNameList() { 
            // A new list is built on each call, so callers can change it without touching the map.
            return AllFieldNameDict.Keys.ToList(); 
        } 
  
        /// <summary> 
        /// 从数据库读取数据并赋值给成员(列名必须和类成员名一致) 
        /// </summary> 
        public static void DataReaderRead(ImportConfigInfo obj, IDataReader reader, string fieldName, int index) { 
            // The value is read by position and assigned by name, so a column whose name matches
            // no member is read and then dropped.
            object value = reader.GetValue(index); 
            obj.SetFieldValue(fieldName, value); 
        } 
  
        /// <summary> 
        /// 从数据库读取数据并赋值给成员(列名必须和类成员名一致) 
        /// </summary> 
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index) { 
            DataReaderRead(this, reader, fieldName, index); 
        } 
  
        /// <summary> 
        /// 从数据库读取数据并赋值给成员(列名必须和类成员名一致) 
        /// </summary> 
        public virtual void DataReaderRead(IDataReader reader) { 
            // Only the current row is read, so the caller must already have called Read and
            // received true.
            for (int i = 0; i < reader.FieldCount; i++) { 
                this.DataReaderRead(reader, reader.GetName(i), i); 
            } 
        } 
  
        /// <summary> 
        /// 从DataReader中解析出数据 
        /// </summary> 
        public static List<ImportConfigInfo> DataReaderParser(IDataReader reader) { 
            List<ImportConfigInfo> list = new List<ImportConfigInfo>(); 
            // One object is created per row until Read returns false. A result with no rows gives
            // an empty list, and the reader is not closed here.
            while (reader.Read()) { 
                ImportConfigInfo info = new ImportConfigInfo(); 
                for (int i = 0; i < reader.FieldCount; i++) { 
                    DataReaderRead(info, reader, reader.GetName(i), i); 
                } 
  
                list.Add(info); 
            } 
  
            return list; 
        } 
  
        /// <summary>
        /// Holds the map from the last GetFieldNameValueDict call and starts as null.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null; 
  
        /// <summary> 
        /// 得到数据库成员名和值的映射Dictionary 
        /// Key为数据库的成员名(同AllFieldNames) 
        /// 如FieldNameValueDict["ID"]返回ID成员的值 
        /// </summary> 
        public virtual Dictionary<string, object> GetFieldNameValueDict() { 
            // The map returned by the previous call is cleared, so a caller still holding that
            // dictionary finds it empty afterward.
            if (FieldNameValueDict != null) { 
                FieldNameValueDict.Clear(); 
            } 
            ImportConfigInfo obj = this; 
  
            Dictionary<string, object> dict = new Dictionary<string, object>(); 
            dict["ID"] = ID; 
            dict["BossID"] = BossID; 
            dict["PlatID"] = PlatID; 
            dict["TableName"] = TableName; 
            dict["FieldName"] = FieldName; 
            dict["HeaderName"] = HeaderName; 
            dict["LastOperateTime"] = LastOperateTime; 
            dict["IsDelete"] = IsDelete; 
  
            obj.FieldNameValueDict = dict; 
            // The caller gets the same instance that was just stored in the field.
            return FieldNameValueDict; 
        } 
  
        /// <summary> 
        /// 根据数据生成替换(replace)语句(参数形式) 
        /// </summary> 
        public virtual string GetReplaceSql() { 
            StringBuilder sb = new StringBuilder(); 
            // The colon-prefixed parameter names equal the member names and so match the keys of
            // GetFieldNameValueDict. LastOperateTime is not among the columns.
            sb.Append("replace into ImportConfigInfo ("); 
            sb.Append("ID,BossID,PlatID,TableName,FieldName,HeaderName,IsDelete)"); 
            sb.Append(" values(:ID,:BossID,:PlatID,:TableName,:FieldName,:HeaderName,:IsDelete)"); 
            return sb.ToString(); 
        } 
    } 
}
