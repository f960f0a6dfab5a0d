/*
 * Holds one row of the TableFieldConfigInfo table and converts it to and from database readers,
 * name-keyed access and a parameterized replace statement. Each string setter caps its length, and
 * every other write path (CopyFrom, SetFieldValue and the reader helpers) goes through those
 * setters, so the caps always apply. AllFieldNameDict gives each column name a slot number that
 * GetFieldValue and SetFieldValue switch on. The reader helpers pass each result column, by name,
 * to SetFieldValue, so unknown columns and NULLs are skipped. GetFieldNameValueDict and
 * GetReplaceSql use the same names, so the dictionary can supply the statement's parameters.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace PriteLio.DbModel 
{
    /// <summary>
    /// Table:TableFieldConfigInfo
    /// 修改配置表  
    /// </summary>
	[Serializable]
    public class TableFieldConfigInfo : BaseEntity,IEntity
    {
        /// <summary>
        /// TableName
        /// 修改表的表名 
        /// </summary>
        public static readonly int TABLENAME_MAX_LEN = 20;
        /// <summary>
        /// FieldName
        /// 修改表的字段名 
        /// </summary>
        public static readonly int FIELDNAME_MAX_LEN = 24;
        /// <summary>
        /// FieldCaption
        /// 字段名称 
        /// </summary>
        public static readonly int FIELDCAPTION_MAX_LEN = 24;

        public TableFieldConfigInfo()
        {
        }

        /// <summary>
        /// Backing fields for this table's own columns; ID, LastOperateTime and IsDelete are
        /// inherited and not declared here.
        /// </summary>
        private string _TableName;
        private string _FieldName;
        private string _FieldCaption;
        private int _IsNecessary;
        /// <summary>
        /// 表名
        /// </summary>
        public virtual string TableName
        {
            get { return _TableName; }
            // A value longer than TABLENAME_MAX_LEN is cut to one character less than the limit: a
            // 25-character name is stored as its first 19 characters, while a name of exactly 20
            // is kept whole. Null is stored as null.
            set { if( value != null && value.Length > TABLENAME_MAX_LEN) _TableName = value.Substring(0, TABLENAME_MAX_LEN - 1);
                else _TableName = value;}
        }
        /// <summary>
        /// 字段名
        /// </summary>
        public virtual string FieldName
        {
            get { return _FieldName; }
            // Same capping rule with a limit of 24: a 30-character field name becomes its first 23
            // characters, and one of 24 or fewer is kept unchanged.
            set { if( value != null && value.Length > FIELDNAME_MAX_LEN) _FieldName = value.Substring(0, FIELDNAME_MAX_LEN - 1);
                else _FieldName = value;}
        }
        /// <summary>
        /// 字段标题
        /// </summary>
        public virtual string FieldCaption
        {
            get { return _FieldCaption; }
            // Same capping rule with a limit of 24, so a caption longer than 24 characters keeps
            // only its first 23.
            set { if( value != null && value.Length > FIELDCAPTION_MAX_LEN) _FieldCaption = value.Substring(0, FIELDCAPTION_MAX_LEN - 1);
                else _FieldCaption = value;}
        }
        /// <summary>
        /// 是否重要
        /// </summary>
        public virtual int IsNecessary
        {
            get { return _IsNecessary; }
            // Stored as given, with no range check; SetFieldValue fills it through
            // Convert.ToInt32.
            set { _IsNecessary = value; }
        }

        /// <summary>
        /// to string
        /// </summary>
        public override String ToString()
        {
            // Produces text such as
            // "[ID:5,TableName:Orders,FieldName:Qty,FieldCaption:Amount,IsNecessary:1,LastOperateTime:...,IsDelete:0]";
            // a null string adds nothing after its colon.
            StringBuilder strRet = new StringBuilder();
            strRet.Append("[");
            strRet.Append("ID");
            strRet.Append(":");
            strRet.Append(ID);
            strRet.Append(",");
            strRet.Append("TableName");
            strRet.Append(":");
            strRet.Append(TableName);
            strRet.Append(",");
            strRet.Append("FieldName");
            strRet.Append(":");
            strRet.Append(FieldName);
            strRet.Append(",");
            strRet.Append("FieldCaption");
            strRet.Append(":");
            strRet.Append(FieldCaption);
            strRet.Append(",");
            strRet.Append("IsNecessary");
            strRet.Append(":");
            strRet.Append(IsNecessary);
            strRet.Append(",");
            strRet.Append("LastOperateTime");
            strRet.Append(":");
            strRet.Append(LastOperateTime);
            strRet.Append(",");
            strRet.Append("IsDelete");
            strRet.Append(":");
            strRet.Append(IsDelete);
            strRet.Append("]");
            return strRet.ToString();
        }

        /// <summary>
        /// 获得对象的主键值
        /// </summary>
        public virtual Object GetID() 
        { 
            // ID is returned boxed, so compare two results with Equals rather than ==, because
            // each call creates a new box.
            return ID; 
        }

        /// <summary>
        /// 将obj中的值复制到当前对象
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a TableFieldConfigInfo: any other type makes castObj null, and the next
            // line then throws NullReferenceException.
            TableFieldConfigInfo castObj = obj as TableFieldConfigInfo;
            this.ID = castObj.ID;
            // Copying through the setters applies the length caps again; values that were already
            // capped pass through unchanged.
            this.TableName = castObj.TableName;
            this.FieldName = castObj.FieldName;
            this.FieldCaption = castObj.FieldCaption;
            this.IsNecessary = castObj.IsNecessary;
            this.LastOperateTime = castObj.LastOperateTime;
            this.IsDelete = castObj.IsDelete;
        }

        /// <summary>
        /// 根据属性名获取属性值
        /// </summary>
        public virtual Object GetFieldValue(String fieldName) 
        { 
           // Lookup is exact and case-sensitive: "tablename" returns null, as do null, empty and
           // unknown names.
           if(string.IsNullOrEmpty(fieldName) || !AllFieldNameDict.ContainsKey(fieldName)) return null;
           // Each case number must match the slot given to the same name in AllFieldNameDict.
           switch(AllFieldNameDict[fieldName])
           {
              case 0: return this.ID; 
              case 1: return this.TableName; 
              case 2: return this.FieldName; 
              case 3: return this.FieldCaption; 
              case 4: return this.IsNecessary; 
              case 5: return this.LastOperateTime; 
              case 6: return this.IsDelete; 
           }
           // Reached only if AllFieldNameDict holds a slot that no case handles.
           return null;
        }

        /// <summary>
        /// 根据属性名称设置属性值
        /// </summary>
         public virtual void SetFieldValue(String fieldName, Object value)
        {
           // An empty name is not a key, so it also returns here without changing anything.
           if(fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) return;
           switch(AllFieldNameDict[fieldName])
           {
              // Null or DBNull leaves the current value as it is; a value that Convert cannot turn
              // into a long, such as "abc", throws.
              case 0: if (value != null && !(value is DBNull)) this.ID = Convert.ToInt64(value); break; 
              // Any non-null object is turned into its ToString text, then capped by the TableName
              // setter.
              case 1: if (value != null && !(value is DBNull)) this.TableName = value.ToString(); break; 
              case 2: if (value != null && !(value is DBNull)) this.FieldName = value.ToString(); break; 
              case 3: if (value != null && !(value is DBNull)) this.FieldCaption = value.ToString(); break; 
              case 4: if (value != null && !(value is DBNull)) this.IsNecessary = Convert.ToInt32(value); break; 
              case 5: if (value != null && !(value is DBNull)) this.LastOperateTime = Convert.ToDateTime(value); break; 
              case 6: if (value != null && !(value is DBNull)) this.IsDelete = Convert.ToInt32(value); break; 
           }
        }

        /// <summary>
        /// Maps each column name to the slot used by both switches. Adding a column needs an entry
        /// here, cases in GetFieldValue and SetFieldValue, and matching lines in ToString,
        /// CopyFrom, GetFieldNameValueDict and GetReplaceSql.
        /// </summary>
        private static readonly Dictionary<String, int> AllFieldNameDict = new Dictionary<String, int>()
        {
            {"ID", 0 },
            {"TableName", 1 },
            {"FieldName", 2 },
            {"FieldCaption", 3 },
            {"IsNecessary", 4 },
            {"LastOperateTime", 5 },
            {"IsDelete", 6 },
        };
        /// <summary>
        /// 获取所有属性名列表
        /// </summary>
        public static List<String> GetAllFieldNameList()
        {
            // Returns a new list on each call, so callers may change it without affecting the map.
            return AllFieldNameDict.Keys.ToList(); 
        }

        /// <summary>
        /// 从IDataReader中读出一个属性值
        ///</summary>
        public static void DataReaderRead(TableFieldConfigInfo obj, IDataReader reader, String fieldName, int index)
        {
            // GetValue returns DBNull for a SQL NULL, which SetFieldValue then skips.
            Object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        /// <summary>
        /// 从IDataReader中读出一个属性值
        ///</summary>
        public virtual void DataReaderRead(IDataReader reader, String fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 从IDataReader中读出非空属性
        ///</summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the current row, so the caller must already have called reader.Read();
            // columns whose names are not in AllFieldNameDict are ignored.
            for(int index=0; index < reader.FieldCount; index++)
                DataReaderRead(reader, reader.GetName(index), index);
        }

        /// <summary>
        /// 从IDataReader中读出所有记录
        ///</summary>
        public static List<TableFieldConfigInfo> DataReaderParser(IDataReader reader)
        {
            List<TableFieldConfigInfo> listObj = new List<TableFieldConfigInfo>();
            // Consumes every remaining row; the reader is left at its end and is not closed here.
            while(reader.Read())
            {
                // Each row gets a new object, so a NULL column keeps the default value: null for
                // strings, 0 for numbers.
                TableFieldConfigInfo obj = new TableFieldConfigInfo();
                for(int index=0; index < reader.FieldCount; index++)
                    DataReaderRead(obj, reader, reader.GetName(index), index);
                listObj.Add(obj);
            }
            return listObj;
        }

        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict.
        /// </summary>
        private Dictionary<String, Object> FieldNameValueDict = null;
        /// <summary>
        /// 返回所有字段名和当前值的键值对
        ///</summary>
        public virtual Dictionary<String, Object> GetFieldNameValueDict()
        {
            // Clearing empties the dictionary that the previous call returned, so a caller that
            // keeps one across calls must copy it first.
            if(FieldNameValueDict != null) FieldNameValueDict.Clear();
            FieldNameValueDict= new Dictionary<String, Object>() {
                {"ID", ID},
                {"TableName", TableName},
                {"FieldName", FieldName},
                {"FieldCaption", FieldCaption},
                {"IsNecessary", IsNecessary},
                {"LastOperateTime", LastOperateTime},
                {"IsDelete", IsDelete},
            };
            // The keys match the parameter names in GetReplaceSql without the ':' prefix;
            // LastOperateTime is an extra key the statement does not use.
            return FieldNameValueDict;
        }

        /// <summary>
        /// 返回Replace SQL语句参数
        ///</summary>
        public virtual String GetReplaceSql()
        {
           StringBuilder sb = new StringBuilder();
           sb.Append("replace into TableFieldConfigInfo (");
           // LastOperateTime is not in the column list, so this statement does not write it.
           sb.Append("ID,TableName,FieldName,FieldCaption,IsNecessary,IsDelete)");
           sb.Append(" values(:ID,:TableName,:FieldName,:FieldCaption,:IsNecessary,:IsDelete)");
           return sb.ToString();
        }
    }
}
