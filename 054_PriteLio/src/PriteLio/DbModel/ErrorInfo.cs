/*
 * Maps one row of the ErrorInfo table to an object and back; the row holds a type, a key and a
 * value. ID, LastOperateTime and IsDelete are taken from BaseEntity. ErrorKey and ErrorValue clip
 * their values to 1024 characters in their setters. AllFieldNameDict links column names to the
 * switch indices used by GetFieldValue and SetFieldValue. The reader methods fill objects through
 * SetFieldValue, and GetFieldNameValueDict and GetReplaceSql supply the values and statement for
 * writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 错误码模型
    /// </summary>
	[Serializable]
	public class ErrorInfo : BaseEntity, IEntity
	{
	    /// <summary>
	    /// 0 错误码 1错误信息
	    /// </summary>
	    public virtual long ErrorType { get; set; } // 错误码类型

	    /// <summary>
	    /// Backing field for ErrorKey; it is written only through the clipping setter.
	    /// </summary>
	    private string _ErrorKey; // 错误码KEY
        /// <summary>
        /// 错误码KEY
        /// </summary>
	    public virtual string ErrorKey
	    {
	        get { return _ErrorKey; }
	        set
	        {
	            // A key longer than ERRORKEY_MAX_LEN keeps its first 1024 characters, so a
	            // 1500-character key is cut to 1024. Null and empty are stored unchanged.
	            if (!string.IsNullOrEmpty(value) && value.Length > ERRORKEY_MAX_LEN) {
	                _ErrorKey = value.Substring(0, ERRORKEY_MAX_LEN);
	            } else {
	                _ErrorKey = value;
                }
	        }
	    }
        public static readonly int ERRORKEY_MAX_LEN = 1024; // (错误码KEY)长度限制

        /// <summary>
        /// 错误码Value
        /// </summary>
	    private string _ErrorValue;
	    /// <summary>
	    /// 错误码Value
	    /// </summary>
	    public virtual string ErrorValue
	    {
	        get { return _ErrorValue; }
	        set
	        {
	            // ErrorValue follows the same rule with its own 1024 limit, so the two constants
	            // can be changed separately.
	            if (!string.IsNullOrEmpty(value) && value.Length > ERRORVALUE_MAX_LEN) {
	                _ErrorValue = value.Substring(0, ERRORVALUE_MAX_LEN);
	            } else {
	                _ErrorValue = value;
                }
	        }
	    }
	    public static readonly int ERRORVALUE_MAX_LEN = 1024; // (错误码Value)长度限制

        /// <summary>
        /// Holds the last dictionary from GetFieldNameValueDict; the next call empties it.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        /// 以可读形式输出对象属性
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Besides the three own properties, this includes LastOperateTime and IsDelete from
            // the base class. The time is formatted with the current culture.
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("ErrorType");
            sb.Append(":");
            sb.Append(this.ErrorType);
            sb.Append(",");
            sb.Append("ErrorKey");
            sb.Append(":");
            sb.Append(this.ErrorKey);
            sb.Append(",");
            sb.Append("ErrorValue");
            sb.Append(":");
            sb.Append(this.ErrorValue);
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
        /// GetID 获取ID
        /// </summary>
        /// <returns></returns>
        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// CopyFrom 复制
        /// </summary>
        /// <param name="obj"></param>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be an ErrorInfo: with another type the as-cast yields null and the next
            // line throws NullReferenceException.
            ErrorInfo targetObj = obj as ErrorInfo;
            this.ID = targetObj.ID;
            this.ErrorType = targetObj.ErrorType;
            this.ErrorKey = targetObj.ErrorKey;
            this.ErrorValue = targetObj.ErrorValue;
            this.LastOperateTime = targetObj.LastOperateTime;
            this.IsDelete = targetObj.IsDelete;
        }

        /// <summary>
        /// GetFieldValue 根据属性名查询属性值
        /// </summary>
        /// <param name="fieldName">属性名</param>
        /// <returns></returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, the same as a known string property that holds
            // null.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return null;
            }
            // Cases 0 to 5 follow AllFieldNameDict. ErrorType comes back as a boxed long and
            // IsDelete as a boxed int.
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        return this.ID;
                    }
                case 1: // ErrorType
                    {
                        return this.ErrorType;
                    }
                case 2: // ErrorKey
                    {
                        return this.ErrorKey;
                    }
                case 3: // ErrorValue
                    {
                        return this.ErrorValue;
                    }
                case 4: // LastOperateTime
                    {
                        return this.LastOperateTime;
                    }
                case 5: // IsDelete
                    {
                        return this.IsDelete;
                    }
            }
            return null;
        }

        /// <summary>
        /// SetFieldValue 根据属性名设置属性值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown names are ignored, so columns without a property are skipped when a result
            // set is read.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return;
            }
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        if( value != null && !(value is DBNull) ) this.ID = Convert.ToInt64(value);
                        break;
                    }
                case 1: // ErrorType
                    {
                        // Null or DBNull keeps the current value, 0 on a new object. Non-numeric
                        // text makes Convert.ToInt64 throw.
                        if( value != null && !(value is DBNull) ) this.ErrorType = Convert.ToInt64(value);
                        break;
                    }
                case 2: // ErrorKey
                    {
                        if( value != null && !(value is DBNull) ) this.ErrorKey = value.ToString();
                        break;
                    }
                case 3: // ErrorValue
                    {
                        if( value != null && !(value is DBNull) ) this.ErrorValue = value.ToString();
                        break;
                    }
                case 4: // LastOperateTime
                    {
                        // Convert.ToDateTime parses strings with the current culture and throws
                        // FormatException on text it cannot read.
                        if( value != null && !(value is DBNull) ) this.LastOperateTime = Convert.ToDateTime(value);
                        break;
                    }
                case 5: // IsDelete
                    {
                        // Convert.ToInt32 throws OverflowException for numbers outside the int
                        // range.
                        if( value != null && !(value is DBNull) ) this.IsDelete = Convert.ToInt32(value);
                        break;
                    }
            }
        }

        /// <summary>
        /// GetAllFieldNameList 获取所有属性名
        /// </summary>
        /// <returns></returns>
	    public static List<string> GetAllFieldNameList() {
	        return AllFieldNameDict.Keys.ToList();
	    }

	    /// <summary>
	    /// These indices must match the case labels in GetFieldValue and SetFieldValue.
	    /// </summary>
	    private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"ErrorType", 1},
            {"ErrorKey", 2},
            {"ErrorValue", 3},
            {"LastOperateTime", 4},
            {"IsDelete", 5},
        };

		public static void DataReaderRead(ErrorInfo obj, IDataReader reader, string fieldName, int index)
        {
            // The reader must already be on a row, because GetValue reads from the current one.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; ++i) {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<ErrorInfo> DataReaderParser(IDataReader reader)
        {
            List<ErrorInfo> items = new List<ErrorInfo>();
            // Reads the reader to its end with a fresh object per row. No rows gives an empty
            // list.
            while (reader.Read())
            {
                ErrorInfo obj = new ErrorInfo();
                for (int j = 0; j < reader.FieldCount; ++j) {
                    DataReaderRead(obj, reader, reader.GetName(j), j);
                }
                items.Add(obj);
            }
            return items;
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the earlier dictionary empties any copy a caller still holds, so use each
            // result before the next call.
            if(FieldNameValueDict != null) {
                FieldNameValueDict.Clear();
            }
            FieldNameValueDict = new Dictionary<string, object>();
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("ErrorType", this.ErrorType);
            FieldNameValueDict.Add("ErrorKey", this.ErrorKey);
            FieldNameValueDict.Add("ErrorValue", this.ErrorValue);
            FieldNameValueDict.Add("LastOperateTime", this.LastOperateTime);
            FieldNameValueDict.Add("IsDelete", this.IsDelete);
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            // Each colon-prefixed placeholder name equals a key of GetFieldNameValueDict. The
            // column list and the value list must keep the same order and count.
            sb.Append("replace into ErrorInfo (");
            sb.Append("ID,ErrorType,ErrorKey,ErrorValue,IsDelete)");
            sb.Append(" values(:ID,:ErrorType,:ErrorKey,:ErrorValue,:IsDelete)");
            return sb.ToString();
        }
	}
}
