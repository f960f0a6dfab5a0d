/*
 * Maps one row of a DefDataTypeField table onto an object with type id, name, value and display
 * order, plus ID, LastOperateTime and IsDelete inherited from BaseEntity. Reading from an
 * IDataReader goes column by column: each column name is looked up in the static AllFieldNameDict,
 * and its index selects a case in SetFieldValue; GetFieldValue uses the same indexes to read
 * fields back. Name and Value setters cut long strings, and every path that assigns them goes
 * through those setters. For writing, the object offers a name-to-value dictionary and a replace
 * statement whose parameter names match those keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
namespace PriteLio.DbModel
{
	/// <summary>
	/// 数据字典字段
	/// </summary>
	[Serializable]
	public class DefDataTypeField : BaseEntity, IEntity
	{
        /// <summary>
        /// 初始化
        /// </summary>
        public DefDataTypeField() { }

		#region Model
		private long _DefDataTypeID;
		private string _Name;
		private string _Value;
		private int _DisplayOrder;
        /// <summary>
        /// 数据字典类型编号
        /// </summary>
        public virtual long DefDataTypeID
		{
			set { _DefDataTypeID = value; }
            get { return _DefDataTypeID; }
		}
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
		{
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > NAME_MAX_LEN)
                {
					// Strings longer than NAME_MAX_LEN are cut to NAME_MAX_LEN - 1 characters: a
					// 200-character name is stored as 127 characters, and a 129-character name
					// also becomes 127. A name of exactly 128 characters is kept whole.
					_Name = value.Substring(0, NAME_MAX_LEN - 1);
                }
				else
                {
					// Null and empty strings, and strings within the limit, are stored unchanged.
					_Name=value;
                }
    		}
            get { return _Name; }
		}
        /// <summary>
        /// 内容
        /// </summary>
        public virtual string Value
		{
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > VALUE_MAX_LEN)
                {
					// Same rule as Name: 129 or more characters become VALUE_MAX_LEN - 1 (127),
					// while exactly 128 passes through.
					_Value = value.Substring(0, VALUE_MAX_LEN - 1);
                }
				else
                {
					_Value=value;
                }
    		}
            get { return _Value; }
		}
        /// <summary>
        /// 显示顺序
        /// </summary>
        public virtual int DisplayOrder
		{
			set { _DisplayOrder = value; }
            get { return _DisplayOrder; }
		}
		#endregion Model

        /// <summary>
        /// 获取obj的字符串格式
        /// </summary>
        /// <returns>obj的字符串格式</returns>
        public override string ToString()
        {
            // Produces text such as
            // [ID:1,DefDataTypeID:2,Name:a,Value:b,DisplayOrder:0,LastOperateTime:…,IsDelete:0]. A
            // null Name or Value appends nothing, leaving "Name:," in the output.
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("DefDataTypeID");
            sb.Append(":");
            sb.Append(this.DefDataTypeID);
            sb.Append(",");
            sb.Append("Name");
            sb.Append(":");
            sb.Append(this.Name);
            sb.Append(",");
            sb.Append("Value");
            sb.Append(":");
            sb.Append(this.Value);
            sb.Append(",");
            sb.Append("DisplayOrder");
            sb.Append(":");
            sb.Append(this.DisplayOrder);
            sb.Append(",");
            sb.Append("LastOperateTime");
            sb.Append(":");
            sb.Append(this.LastOperateTime);
            sb.Append(",");
            sb.Append("IsDelete");
            sb.Append(":");
            sb.Append(this.IsDelete);
            sb.Append("]");
            return sb.ToString();
        }
        /// <summary>
        /// 获取obj的主键Object
        /// </summary>
        /// <returns>主键值ID</returns>
        public virtual object GetID()
        {
            return this.ID;
        }
        /// <summary>
        /// 从obj复制
        /// </summary>
        /// <param name="obj">需要复制的对象</param>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as cast yields null for any other IEntity type, so the following line then
            // throws NullReferenceException. Name and Value are copied through their setters and
            // are truncated again.
            DefDataTypeField o = obj as DefDataTypeField;
            this.ID = o.ID;
            this.DefDataTypeID = o.DefDataTypeID;
            this.Name = o.Name;
            this.Value = o.Value;
            this.DisplayOrder = o.DisplayOrder;
            this.LastOperateTime = o.LastOperateTime;
            this.IsDelete = o.IsDelete;
        }
        /// <summary>
        /// 得到字段的值
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <returns>字段的值</returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown field name returns null, the same result as a field that holds
            // null, so callers cannot tell the two apart.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // The case numbers must match the indexes in AllFieldNameDict. An index without a case
            // falls to default and returns null.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.DefDataTypeID;
                case 2:
                    return this.Name;
                case 3:
                    return this.Value;
                case 4:
                    return this.DisplayOrder;
                case 5:
                    return this.LastOperateTime;
                case 6:
                    return this.IsDelete;
                default:
                    return null;
            }
        }
        /// <summary>
        /// 设置字段的值
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">需要设置的值</param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the field as it was, so a NULL column keeps the
                    // object's previous or default value. Values that Convert cannot turn into the
                    // target type throw instead of being skipped.
                    if (value != null && !(value is DBNull))
                    this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                    this.DefDataTypeID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null && !(value is DBNull))
                    this.Name = value.ToString();
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                    this.Value = value.ToString();
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                    this.DisplayOrder = Convert.ToInt32(value);
                    break;
                case 5:
                    if (value != null && !(value is DBNull))
                    this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                    this.IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 得到所有普通字段名称的列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Builds a new list on every call, so callers may change it without touching the
            // static dictionary.
            return AllFieldNameDict.Keys.ToList();
        }

        #region Parse接口实现
        /// <summary>
        /// 解析row的值到obj（调用obj的SetFieldValue）
        /// </summary>
        /// <param name="reader">从中读取数据的Reader</param>
        /// <param name="fieldName">独立字段名称</param>
        /// <param name="index">数据Reader的Index</param>
        /// <param name="obj">需要设置的解析的目标对象</param>
        public static void DataReaderRead(DefDataTypeField obj, IDataReader reader, string fieldName, int index)
        {
            // GetValue returns DBNull for a NULL column, and SetFieldValue then ignores it.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 解析row的值到obj（调用SetFieldValue）
        /// </summary>
        /// <param name="reader">从中读取数据的Reader</param>
        /// <param name="fieldName">独立字段名称</param>
        /// <param name="index">数据Reader的Index</param>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 解析数据库到类中去
        /// </summary>
        /// <param name="reader"></param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Columns whose names are not keys in AllFieldNameDict are ignored, so a query may
            // return extra columns. The lookup uses the dictionary's default comparer, so column
            // names must match the keys exactly, including case.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 解析数据库结果集（不会调用Close方法）
        /// </summary>
        /// <param name="reader">返回查询结果的Reader</param>
        public static List<DefDataTypeField> DataReaderParser(IDataReader reader)
        {
            List<DefDataTypeField> result = new List<DefDataTypeField>();

            // Reads until the reader is exhausted and creates one new object per row. A result
            // with no rows gives an empty list, and the reader is left open for the caller to
            // close.
            while (reader.Read())
            {
                DefDataTypeField obj = new DefDataTypeField();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string fieldName = reader.GetName(i);
                    DataReaderRead(obj, reader, fieldName, i);
                }

                result.Add(obj);
            }

            return result;
        }
        #endregion Parse接口实现

        /// <summary>
        /// The dictionary from the last GetFieldNameValueDict call is reused only so that the next
        /// call can clear it.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 得到DefDataTypeField对象的字段名到值的映射(非线程安全)
        /// 注意：如果需要一直保持有效，需要调用ToList()转换为列表
        /// [key:字段名，value:字段值]
        /// </summary>
        /// <returns>DefDataTypeField对象的字段名到值的映射</returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            if (FieldNameValueDict != null)
            {
                // Clearing empties the dictionary an earlier call returned, so a caller that still
                // holds it finds it empty. This is why the note above asks callers to copy it if
                // they keep it.
                FieldNameValueDict.Clear();
            }
            FieldNameValueDict = new Dictionary<string, object>() 
            {
                {"ID", this.ID},
                {"DefDataTypeID", this.DefDataTypeID},
                {"Name", this.Name},
                {"Value", this.Value},
                {"DisplayOrder", this.DisplayOrder},
                {"LastOperateTime", this.LastOperateTime},
                {"IsDelete", this.IsDelete},
            };
            return FieldNameValueDict;
        }

        /// <summary>
        /// 得到完整的replace语句
        /// </summary>
        /// <returns>完整的replace语句</returns>
        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            // In MySQL or SQLite, "replace into" deletes any existing row with the same key and
            // then inserts this one.
            strSql.Append("replace into DefDataTypeField (");
            // LastOperateTime is not in the column list, so this statement never writes it.
            strSql.Append("ID,DefDataTypeID,Name,Value,DisplayOrder,IsDelete)");
            // Uses colon-prefixed named parameters. The caller binds them, for example from
            // GetFieldNameValueDict, whose keys use the same names.
            strSql.Append(" values(:ID,:DefDataTypeID,:Name,:Value,:DisplayOrder,:IsDelete)");
            return strSql.ToString();
        }

		/// <summary>
		/// Limit checked by the Name setter; longer input is cut to one character less than this.
		/// </summary>
		public readonly static int NAME_MAX_LEN = 128;

		public readonly static int VALUE_MAX_LEN = 128;

        /// <summary>
        /// Maps each field name to the case index used by both GetFieldValue and SetFieldValue.
        /// Adding a field needs an entry here, a case in both switches, and matching lines in
        /// ToString, CopyFrom and GetFieldNameValueDict.
        /// </summary>
        private readonly static Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"DefDataTypeID", 1},
            {"Name", 2},
            {"Value", 3},
            {"DisplayOrder", 4},
            {"LastOperateTime", 5},
            {"IsDelete", 6},
        };
    }
}
