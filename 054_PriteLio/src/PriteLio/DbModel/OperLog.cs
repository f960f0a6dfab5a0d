/*
 * OperLog holds one operation-log row and moves it between a data reader, name-keyed accessors and
 * a parameterised replace statement. Rows come in through DataReaderParser or the DataReaderRead
 * overloads. These pull each column by index and pass its value to SetFieldValue under the column
 * name. AllFieldNameDict turns that name into the case number that both SetFieldValue and
 * GetFieldValue switch on. The string setters cut over-long text, so the reader, SetFieldValue and
 * CopyFrom all store capped strings. For writing, GetFieldNameValueDict gives values under the
 * same names that GetReplaceSql uses as colon-prefixed placeholders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.Common;

namespace PriteLio.DbModel
{
    /// <summary>
    /// Entity for the OperLog table. ID and BossID come from BaseEntityWithBossID; the other six
    /// columns are declared here.
    /// </summary>
    [Serializable]
    public class OperLog : BaseEntityWithBossID, IEntity
    {
        #region Constructor
        public OperLog()
        {
        }

        #endregion
        #region Model
        /// <summary>
        /// Length caps used by the string setters below. A value longer than its cap is cut to cap
        /// minus one characters, while a value exactly at the cap is kept whole.
        /// </summary>
        public static readonly int NICKNAME_MAX_LEN = 64;
        public static readonly int MODULENAME_MAX_LEN = 64;
        public static readonly int RESULT_MAX_LEN = 64;
        public static readonly int DESCRIPTION_MAX_LEN = 1024;
        public static readonly int REMARK_MAX_LEN = 1024;
        private string _NickName;
        private DateTime _OperTime;
        private string _ModuleName;
        private string _Result;
        private string _Description;
        private string _Remark;
        /// <summary>
        /// 操作者昵称
        /// </summary>
        public virtual string NickName
        {
            set
            {
                // Null and empty strings skip the length check and are stored as given. For
                // example, a 70-character name is stored as its first 63 characters, but a
                // 64-character name stays at 64.
                if (!string.IsNullOrEmpty(value) && value.Length > NICKNAME_MAX_LEN)
                {
                    _NickName = value.Substring(0, NICKNAME_MAX_LEN - 1);
                }
                else
                {
                    _NickName = value;
                }
            }
            get { return _NickName; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public virtual DateTime OperTime
        {
            set { _OperTime = value; }
            get { return _OperTime; }
        }
        /// <summary>
        /// 操作模块
        /// </summary>
        public virtual string ModuleName
        {
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > MODULENAME_MAX_LEN)
                {
                    _ModuleName = value.Substring(0, MODULENAME_MAX_LEN - 1);
                }
                else
                {
                    _ModuleName = value;
                }
            }
            get { return _ModuleName; }
        }
        /// <summary>
        /// 操作结果
        /// </summary>
        public virtual string Result
        {
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > RESULT_MAX_LEN)
                {
                    _Result = value.Substring(0, RESULT_MAX_LEN - 1);
                }
                else
                {
                    _Result = value;
                }
            }
            get { return _Result; }
        }
        /// <summary>
        /// 操作记录
        /// </summary>
        public virtual string Description
        {
            set
            {
                // With DESCRIPTION_MAX_LEN at 1024, a 1500-character description is kept as its
                // first 1023 characters.
                if (!string.IsNullOrEmpty(value) && value.Length > DESCRIPTION_MAX_LEN)
                {
                    _Description = value.Substring(0, DESCRIPTION_MAX_LEN - 1);
                }
                else
                {
                    _Description = value;
                }
            }
            get { return _Description; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > REMARK_MAX_LEN)
                {
                    _Remark = value.Substring(0, REMARK_MAX_LEN - 1);
                }
                else
                {
                    _Remark = value;
                }
            }
            get { return _Remark; }
        }
        #endregion
        #region Method
        /// <summary>
        /// 格式化一个对象为字符串
        /// </summary>
        public override string ToString()
        {
            // Builds "[ID:…,BossID:…,NickName:…,…,Remark:…]" in fixed column order. A null string
            // field appends nothing, which leaves "NickName:,", and OperTime is formatted with the
            // current culture's DateTime format.
            StringBuilder obj_str = new StringBuilder();
            obj_str.Append("[");
            obj_str.Append("ID");
            obj_str.Append(":");
            obj_str.Append(this.ID);
            obj_str.Append(",");
            obj_str.Append("BossID");
            obj_str.Append(":");
            obj_str.Append(this.BossID);
            obj_str.Append(",");
            obj_str.Append("NickName");
            obj_str.Append(":");
            obj_str.Append(this.NickName);
            obj_str.Append(",");
            obj_str.Append("OperTime");
            obj_str.Append(":");
            obj_str.Append(this.OperTime);
            obj_str.Append(",");
            obj_str.Append("ModuleName");
            obj_str.Append(":");
            obj_str.Append(this.ModuleName);
            obj_str.Append(",");
            obj_str.Append("Result");
            obj_str.Append(":");
            obj_str.Append(this.Result);
            obj_str.Append(",");
            obj_str.Append("Description");
            obj_str.Append(":");
            obj_str.Append(this.Description);
            obj_str.Append(",");
            obj_str.Append("Remark");
            obj_str.Append(":");
            obj_str.Append(this.Remark);
            obj_str.Append("]");
            return obj_str.ToString();
        }
        
        /// <summary>
        /// 返回对象的ID
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }
        
        /// <summary>
        /// 根据传入的对象拷贝对象的字段到本身
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as-cast gives null when obj is null or not an OperLog, so the next line then
            // throws NullReferenceException. Copied strings go through the setters again and are
            // re-capped.
            OperLog photoObj = obj as OperLog;
            this.ID = photoObj.ID;
            this.BossID = photoObj.BossID;
            this.NickName = photoObj.NickName;
            this.OperTime = photoObj.OperTime;
            this.ModuleName = photoObj.ModuleName;
            this.Result = photoObj.Result;
            this.Description = photoObj.Description;
            this.Remark = photoObj.Remark;
        }
        
        /// <summary>
        /// Maps each column name to the case number shared by GetFieldValue and SetFieldValue. The
        /// default comparer is ordinal and case-sensitive, so a reader column named "nickname" is
        /// ignored. A new column needs an entry here plus a matching case in both switches.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"NickName", 2},
            {"OperTime", 3},
            {"ModuleName", 4},
            {"Result", 5},
            {"Description", 6},
            {"Remark", 7},
        };

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, which looks the same to a caller as a known
            // string field whose value is null.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return null;
            }

            // OperTime comes back as a boxed DateTime, so callers unbox it to that exact type.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return BossID;
                case 2:
                    return NickName;
                case 3:
                    return OperTime;
                case 4:
                    return ModuleName;
                case 5:
                    return Result;
                case 6:
                    return Description;
                case 7:
                    return Remark;
            }
            // With cases for all eight dictionary values, this line is reached only if an entry is
            // added here without a matching case.
            return null;
        }

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null or unknown name returns without doing anything, so a misspelled column name
            // leaves the object as it was instead of failing.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull, which is how a data reader reports SQL NULL, leave the
                    // field at its current value. Convert.ToInt64 rounds fractional input half to
                    // even (12.5m becomes 12) and throws FormatException for non-numeric strings.
                    if (value != null && !(value is DBNull))
                        ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                        BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    // Non-string values are turned into text with ToString and then capped by the
                    // NickName setter.
                    if (value != null && !(value is DBNull))
                        NickName = value.ToString();
                    break;
                case 3:
                    // Convert.ToDateTime passes a DateTime through and parses a string with the
                    // current culture, throwing FormatException if parsing fails.
                    if (value != null && !(value is DBNull))
                        OperTime = Convert.ToDateTime(value);
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                        ModuleName = value.ToString();
                    break;
                case 5:
                    if (value != null && !(value is DBNull))
                        Result = value.ToString();
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                        Description = value.ToString();
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                        Remark = value.ToString();
                    break;
            }
        }

        /// <summary>
        /// 获取所有字段名列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so changing it leaves AllFieldNameDict untouched.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public static void DataReaderRead(OperLog obj, IDataReader reader, string fieldName, int index)
        {
            // Reads column index from the reader's current row and routes it by name; an SQL NULL
            // arrives as DBNull and is skipped by SetFieldValue.
            object val = reader.GetValue(index);
            obj.SetFieldValue(fieldName, val);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Instance form for callers that already hold an object. It forwards to the static
            // overload, which writes through the virtual SetFieldValue.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Fills this object from the reader's current row only, so the caller must already
            // have called Read. Column names missing from AllFieldNameDict are skipped.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                string fieldName = reader.GetName(i);
                this.DataReaderRead(reader, fieldName, i);
            }
        }

        /// <summary>
        /// 将DataReader数据转换为对象列表
        /// </summary>
        public static List<OperLog> DataReaderParser(IDataReader reader)
        {
            List<OperLog> entityList = new List<OperLog>();
            // Reads the reader to its end. Each row gets a fresh OperLog, so NULL columns stay at
            // their defaults (null strings, DateTime.MinValue). No rows gives an empty list, not
            // null. This loop calls the static DataReaderRead directly, so overrides of the
            // instance overloads are not used here.
            while (reader.Read())
            {
                OperLog obj = new OperLog();
                for (int i = 0; i < reader.FieldCount; ++i)
                {
                    string fieldName = reader.GetName(i);
                    DataReaderRead(obj, reader, fieldName, i);
                }
                entityList.Add(obj);
            }
            return entityList;
        }

        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict; it is null until the first
        /// call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取对象的字段名+值字典
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The old dictionary is cleared before it is replaced, so a dictionary returned by an
            // earlier call ends up empty. Callers must copy it if they need it across calls.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }

            PriteLio.DbModel.OperLog obj = this;
            Dictionary<string, object> objMap = new Dictionary<string, object>();
            objMap.Add("ID", obj.ID);
            objMap.Add("BossID", obj.BossID);
            objMap.Add("NickName", obj.NickName);
            objMap.Add("OperTime", obj.OperTime);
            objMap.Add("ModuleName", obj.ModuleName);
            objMap.Add("Result", obj.Result);
            objMap.Add("Description", obj.Description);
            objMap.Add("Remark", obj.Remark);
            // The keys match the placeholder names in GetReplaceSql; for example, the key
            // "OperTime" supplies ":OperTime".
            this.FieldNameValueDict = objMap;

            return this.FieldNameValueDict;
        }

        /// <summary>
        /// 获取插入或者更新Sql语句（replace into）
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Returns a constant statement with no values in it; the caller must bind all eight
            // named parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into OperLog (");
            strSql.Append("ID,BossID,NickName,OperTime,ModuleName,Result,Description,Remark)");
            strSql.Append(" values(:ID,:BossID,:NickName,:OperTime,:ModuleName,:Result,:Description,:Remark)");
            return strSql.ToString();
        }
        #endregion
    }
}
