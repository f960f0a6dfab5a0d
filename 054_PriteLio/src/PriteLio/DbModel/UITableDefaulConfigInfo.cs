/*
 * Holds one row of the UITableDefaulConfigInfo table. For each table and field, the row carries a
 * caption, a visible index, a search-panel flag, an alignment and a filter. It converts the row to
 * and from database readers, name-keyed access and a parameterized replace statement. Each string
 * setter caps its length, and CopyFrom, SetFieldValue and the reader helpers all write through
 * those setters. AllFieldNameDict gives each column name a slot number for the GetFieldValue and
 * SetFieldValue switches. GetFieldNameValueDict and GetReplaceSql share the same column names, so
 * the dictionary can supply the statement's parameters.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace PriteLio.DbModel 
{
    /// <summary>
    /// Table:UITableDefaulConfigInfo
    /// </summary>
	[Serializable]
    public class UITableDefaulConfigInfo : BaseEntity,IEntity
    {
        /// <summary>
        /// TableName
        /// </summary>
        public static readonly int TABLENAME_MAX_LEN = 24;
        /// <summary>
        /// FieldName
        /// </summary>
        public static readonly int FIELDNAME_MAX_LEN = 24;
        /// <summary>
        /// Caption
        /// </summary>
        public static readonly int CAPTION_MAX_LEN = 24;
        /// <summary>
        /// Alignment
        /// </summary>
        public static readonly int ALIGNMENT_MAX_LEN = 12;
        /// <summary>
        /// Filter
        /// </summary>
        public static readonly int FILTER_MAX_LEN = 12;

        public UITableDefaulConfigInfo()
        {
        }

        /// <summary>
        /// Backing fields for this table's own columns; ID, LastOperateTime and IsDelete are
        /// inherited and not declared here.
        /// </summary>
        private string _TableName;
        private string _FieldName;
        private string _Caption;
        private int _VisibleIndex;
        private int _AllowSearchPanel;
        private string _Alignment;
        private string _Filter;
        /// <summary>
        /// 表名
        /// </summary>
        public virtual string TableName
        {
            get { return _TableName; }
            // A value longer than TABLENAME_MAX_LEN (24) is cut to one less than the limit: a
            // 30-character name keeps its first 23 characters, while one of exactly 24 is stored
            // whole. Null is stored as null.
            set { if( value != null && value.Length > TABLENAME_MAX_LEN) _TableName = value.Substring(0, TABLENAME_MAX_LEN - 1);
                else _TableName = value;}
        }
        /// <summary>
        /// 字段名
        /// </summary>
        public virtual string FieldName
        {
            get { return _FieldName; }
            // Same rule with a limit of 24: anything longer keeps its first 23 characters.
            set { if( value != null && value.Length > FIELDNAME_MAX_LEN) _FieldName = value.Substring(0, FIELDNAME_MAX_LEN - 1);
                else _FieldName = value;}
        }
        /// <summary>
        /// 标题
        /// </summary>
        public virtual string Caption
        {
            get { return _Caption; }
            // Same rule with a limit of 24 for the caption text.
            set { if( value != null && value.Length > CAPTION_MAX_LEN) _Caption = value.Substring(0, CAPTION_MAX_LEN - 1);
                else _Caption = value;}
        }
        /// <summary>
        /// 排列顺序
        /// </summary>
        public virtual int VisibleIndex
        {
            get { return _VisibleIndex; }
            // Stored as given, with no range check; negative or repeated indexes are accepted.
            set { _VisibleIndex = value; }
        }
        /// <summary>
        /// 搜索栏是否显示
        /// </summary>
        public virtual int AllowSearchPanel
        {
            get { return _AllowSearchPanel; }
            // Stored as given; any int is accepted, with no check that it is 0 or 1.
            set { _AllowSearchPanel = value; }
        }
        /// <summary>
        /// 显示样式
        /// </summary>
        public virtual string Alignment
        {
            get { return _Alignment; }
            // Uses the smaller limit of 12: a 15-character alignment string is stored as its first
            // 11 characters, and one of 12 or fewer is kept.
            set { if( value != null && value.Length > ALIGNMENT_MAX_LEN) _Alignment = value.Substring(0, ALIGNMENT_MAX_LEN - 1);
                else _Alignment = value;}
        }
        /// <summary>
        /// 排序规则
        /// </summary>
        public virtual string Filter
        {
            get { return _Filter; }
            // Limit of 12 as for Alignment, so a 20-character filter keeps only its first 11
            // characters.
            set { if( value != null && value.Length > FILTER_MAX_LEN) _Filter = value.Substring(0, FILTER_MAX_LEN - 1);
                else _Filter = value;}
        }

        /// <summary>
        /// to string
        /// </summary>
        public override String ToString()
        {
            // Produces text such as
            // "[ID:3,TableName:Orders,FieldName:Qty,Caption:Amount,VisibleIndex:2,AllowSearchPanel:1,Alignment:...,Filter:...,LastOperateTime:...,IsDelete:0]";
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
            strRet.Append("Caption");
            strRet.Append(":");
            strRet.Append(Caption);
            strRet.Append(",");
            strRet.Append("VisibleIndex");
            strRet.Append(":");
            strRet.Append(VisibleIndex);
            strRet.Append(",");
            strRet.Append("AllowSearchPanel");
            strRet.Append(":");
            strRet.Append(AllowSearchPanel);
            strRet.Append(",");
            strRet.Append("Alignment");
            strRet.Append(":");
            strRet.Append(Alignment);
            strRet.Append(",");
            strRet.Append("Filter");
            strRet.Append(":");
            strRet.Append(Filter);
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
            // ID is returned boxed, so compare two results with Equals rather than ==.
            return ID; 
        }

        /// <summary>
        /// 将obj中的值复制到当前对象
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a UITableDefaulConfigInfo: any other type makes castObj null, and the
            // next line throws NullReferenceException.
            UITableDefaulConfigInfo castObj = obj as UITableDefaulConfigInfo;
            this.ID = castObj.ID;
            // Assigning through the setters applies the length caps again; values that already fit
            // are unchanged.
            this.TableName = castObj.TableName;
            this.FieldName = castObj.FieldName;
            this.Caption = castObj.Caption;
            this.VisibleIndex = castObj.VisibleIndex;
            this.AllowSearchPanel = castObj.AllowSearchPanel;
            this.Alignment = castObj.Alignment;
            this.Filter = castObj.Filter;
            this.LastOperateTime = castObj.LastOperateTime;
            this.IsDelete = castObj.IsDelete;
        }

        /// <summary>
        /// 根据属性名获取属性值
        /// </summary>
        public virtual Object GetFieldValue(String fieldName) 
        { 
           // Lookup is exact and case-sensitive; null, empty, unknown or differently cased names
           // all return null.
           if(string.IsNullOrEmpty(fieldName) || !AllFieldNameDict.ContainsKey(fieldName)) return null;
           // Each case number must match the slot given to the same name in AllFieldNameDict;
           // slots 0 to 9 are all handled.
           switch(AllFieldNameDict[fieldName])
           {
              case 0: return this.ID; 
              case 1: return this.TableName; 
              case 2: return this.FieldName; 
              case 3: return this.Caption; 
              case 4: return this.VisibleIndex; 
              case 5: return this.AllowSearchPanel; 
              case 6: return this.Alignment; 
              case 7: return this.Filter; 
              case 8: return this.LastOperateTime; 
              case 9: return this.IsDelete; 
           }
           // Reached only if AllFieldNameDict holds a slot that no case handles.
           return null;
        }

        /// <summary>
        /// 根据属性名称设置属性值
        /// </summary>
         public virtual void SetFieldValue(String fieldName, Object value)
        {
           // An empty name is not a key, so it also returns here and nothing changes.
           if(fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) return;
           switch(AllFieldNameDict[fieldName])
           {
              // Null or DBNull leaves the current value in place; a value that Convert cannot turn
              // into a long throws.
              case 0: if (value != null && !(value is DBNull)) this.ID = Convert.ToInt64(value); break; 
              case 1: if (value != null && !(value is DBNull)) this.TableName = value.ToString(); break; 
              case 2: if (value != null && !(value is DBNull)) this.FieldName = value.ToString(); break; 
              case 3: if (value != null && !(value is DBNull)) this.Caption = value.ToString(); break; 
              // Convert.ToInt32 accepts numeric strings such as "4", throws on text such as "x",
              // and throws OverflowException for numbers outside the int range.
              case 4: if (value != null && !(value is DBNull)) this.VisibleIndex = Convert.ToInt32(value); break; 
              case 5: if (value != null && !(value is DBNull)) this.AllowSearchPanel = Convert.ToInt32(value); break; 
              // Any non-null object becomes its ToString text, which the Alignment setter then
              // cuts to 11 characters if it is longer than 12.
              case 6: if (value != null && !(value is DBNull)) this.Alignment = value.ToString(); break; 
              case 7: if (value != null && !(value is DBNull)) this.Filter = value.ToString(); break; 
              case 8: if (value != null && !(value is DBNull)) this.LastOperateTime = Convert.ToDateTime(value); break; 
              case 9: if (value != null && !(value is DBNull)) this.IsDelete = Convert.ToInt32(value); break; 
           }
        }

        /// <summary>
        /// Maps each column name to the slot used by both switches. A new column needs an entry
        /// here, cases in GetFieldValue and SetFieldValue, and matching lines in ToString,
        /// CopyFrom, GetFieldNameValueDict and GetReplaceSql.
        /// </summary>
        private static readonly Dictionary<String, int> AllFieldNameDict = new Dictionary<String, int>()
        {
            {"ID", 0 },
            {"TableName", 1 },
            {"FieldName", 2 },
            {"Caption", 3 },
            {"VisibleIndex", 4 },
            {"AllowSearchPanel", 5 },
            {"Alignment", 6 },
            {"Filter", 7 },
            {"LastOperateTime", 8 },
            {"IsDelete", 9 },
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
        public static void DataReaderRead(UITableDefaulConfigInfo obj, IDataReader reader, String fieldName, int index)
        {
            // GetValue returns DBNull for a SQL NULL, which SetFieldValue skips, so the property
            // keeps its earlier value.
            Object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        /// <summary>
        /// 从IDataReader中读出一个属性值
        ///</summary>
        public virtual void DataReaderRead(IDataReader reader, String fieldName, int index)
        {
            // Forwards to the static overload with this object as the target.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 从IDataReader中读出非空属性
        ///</summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the current row, so the caller must already have called reader.Read();
            // result columns with names outside AllFieldNameDict are ignored.
            for(int index=0; index < reader.FieldCount; index++)
                DataReaderRead(reader, reader.GetName(index), index);
        }

        /// <summary>
        /// 从IDataReader中读出所有记录
        ///</summary>
        public static List<UITableDefaulConfigInfo> DataReaderParser(IDataReader reader)
        {
            List<UITableDefaulConfigInfo> listObj = new List<UITableDefaulConfigInfo>();
            // Consumes every remaining row; the reader is left at its end and is not closed here.
            // A reader with no rows gives an empty list.
            while(reader.Read())
            {
                // Each row gets a new object, so a NULL column keeps the default value: null for
                // strings, 0 for VisibleIndex and AllowSearchPanel.
                UITableDefaulConfigInfo obj = new UITableDefaulConfigInfo();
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
            // Clearing empties the dictionary the previous call returned, so a caller that keeps
            // one across calls must copy it before calling again.
            if(FieldNameValueDict != null) FieldNameValueDict.Clear();
            FieldNameValueDict= new Dictionary<String, Object>() {
                {"ID", ID},
                {"TableName", TableName},
                {"FieldName", FieldName},
                {"Caption", Caption},
                {"VisibleIndex", VisibleIndex},
                {"AllowSearchPanel", AllowSearchPanel},
                {"Alignment", Alignment},
                {"Filter", Filter},
                {"LastOperateTime", LastOperateTime},
                {"IsDelete", IsDelete},
            };
            // The keys match the ':'-prefixed parameters in GetReplaceSql; LastOperateTime is an
            // extra key that the statement does not bind.
            return FieldNameValueDict;
        }

        /// <summary>
        /// 返回Replace SQL语句参数
        ///</summary>
        public virtual String GetReplaceSql()
        {
           StringBuilder sb = new StringBuilder();
           // REPLACE inserts the row, or replaces an existing one that conflicts with it on a
           // unique key such as ID.
           sb.Append("replace into UITableDefaulConfigInfo (");
           // LastOperateTime is not in this column list, so saving with this statement does not
           // write it.
           sb.Append("ID,TableName,FieldName,Caption,VisibleIndex,AllowSearchPanel,Alignment,Filter,IsDelete)");
           sb.Append(" values(:ID,:TableName,:FieldName,:Caption,:VisibleIndex,:AllowSearchPanel,:Alignment,:Filter,:IsDelete)");
           return sb.ToString();
        }
    }
}
