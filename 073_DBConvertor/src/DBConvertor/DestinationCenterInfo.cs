/*
 * Holds one DestinationCenterInfo row and maps it to and from ADO.NET readers by column name.
 * String properties cut over-long values on assignment, and AllFieldNameDict turns a field name
 * into a switch index shared by GetFieldValue and SetFieldValue. DataReaderParser builds one
 * object per reader row by passing every column through SetFieldValue, which ignores unknown names
 * and null or DBNull values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DBConvertor
{
    /// <summary>
    /// Plain data object; CenterInfo compares instances by RegionID, ExpressID, Code, Address and
    /// IsDelete and writes them with its own SQL.
    /// </summary>
    [Serializable]
    public class DestinationCenterInfo
    {
        /// <summary>
        /// Length caps, in characters, for the three string properties.
        /// </summary>
        public static readonly int REGIONID_MAX_LEN = 64;
        public static readonly int CODE_MAX_LEN = 64;
        public static readonly int ADDRESS_MAX_LEN = 128;

        #region Model
        private string _RegionID;
        private string _Code;
        private string _Address;
        /// <summary>
        /// 连续自增ID
        /// </summary>
        public virtual long ID { get; set; }

        /// <summary>
        /// 地区ID
        /// </summary>
        public virtual string RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                // A value over the cap keeps its first cap-minus-one characters: a 70-character
                // region ID becomes 63 characters, while one of exactly 64 is stored whole.
                if (!string.IsNullOrEmpty(value) && value.Length > REGIONID_MAX_LEN)//chrs
                {
                    _RegionID = value.Substring(0, REGIONID_MAX_LEN - 1);
                }
                else
                {
                    _RegionID = value;
                }
            }
        }
        /// <summary>
        /// 快递ID
        /// </summary>
        public virtual long ExpressID { get; set; }

        /// <summary>
        /// 中心编码
        /// </summary>
        public virtual string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Same rule as RegionID: a code longer than 64 characters is cut to 63.
                if (!string.IsNullOrEmpty(value) && value.Length > CODE_MAX_LEN)//chrs
                {
                    _Code = value.Substring(0, CODE_MAX_LEN - 1);
                }
                else
                {
                    _Code = value;
                }
            }
        }
        /// <summary>
        /// 中心地址
        /// </summary>
        public virtual string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                // An address longer than 128 characters is cut to 127.
                if (!string.IsNullOrEmpty(value) && value.Length > ADDRESS_MAX_LEN)//chrs
                {
                    _Address = value.Substring(0, ADDRESS_MAX_LEN - 1);
                }
                else
                {
                    _Address = value;
                }
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public virtual DateTime LastOperateTime { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public virtual int IsDelete { get; set; }
        #endregion

        #region IEntity Members

        /// <summary>
        /// Renders every field as name:value pairs inside brackets, e.g.
        /// [ID:5,RegionID:...,IsDelete:0], with LastOperateTime in the current culture's default
        /// format.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("[");   
            strB.Append("ID");
            strB.Append(":");
            strB.Append(ID);
            strB.Append(",");
            strB.Append("RegionID");
            strB.Append(":");
            strB.Append(RegionID);
            strB.Append(",");
            strB.Append("ExpressID");
            strB.Append(":");
            strB.Append(ExpressID);
            strB.Append(",");
            strB.Append("Code");
            strB.Append(":");
            strB.Append(Code);
            strB.Append(",");
            strB.Append("Address");
            strB.Append(":");
            strB.Append(Address);
            strB.Append(",");
            strB.Append("LastOperateTime");
            strB.Append(":");
            strB.Append(LastOperateTime);
            strB.Append(",");
            strB.Append("IsDelete");
            strB.Append(":");
            strB.Append(IsDelete);

            strB.Append("]");
            return strB.ToString();
        }

        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// Column name to switch index; keys are case-sensitive, so a column whose name differs
        /// only in case is not mapped.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int> {
	        	   {"ID",0},
	        	   {"RegionID",1},
	        	   {"ExpressID",2},
	        	   {"Code",3},
	        	   {"Address",4},
	        	   {"LastOperateTime",5},
	        	   {"IsDelete",6},
            };

        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null rather than throwing.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    {
                        return ID;
                    }
                case 1:
                    {
                        return RegionID;
                    }
                case 2:
                    {
                        return ExpressID;
                    }
                case 3:
                    {
                        return Code;
                    }
                case 4:
                    {
                        return Address;
                    }
                case 5:
                    {
                        return LastOperateTime;
                    }
                case 6:
                    {
                        return IsDelete;
                    }
            }
            return null;
        }

        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown names are ignored, so extra columns from a select * are simply skipped.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the property unchanged; Convert throws if the value
                    // cannot be turned into the target type.
                    if (null != value && !(value is DBNull)) ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (null != value && !(value is DBNull)) RegionID = value.ToString();
                    break;
                case 2:
                    if (null != value && !(value is DBNull)) ExpressID = Convert.ToInt64(value);
                    break;
                case 3:
                    if (null != value && !(value is DBNull)) Code = value.ToString();
                    break;
                case 4:
                    if (null != value && !(value is DBNull)) Address = value.ToString();
                    break;
                case 5:
                    if (null != value && !(value is DBNull)) LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 6:
                    if (null != value && !(value is DBNull)) IsDelete = Convert.ToInt32(value);
                    break;
            }
        }

        /// <summary>
        /// Returns a new list of the mapped field names.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// 从reader赋值，不读取大字段
        /// </summary>
        public static void DataReaderRead(DestinationCenterInfo obj,System.Data.IDataReader reader, string fieldName, int index)
        {
            // Reads the raw column value by index and routes it through SetFieldValue's name
            // lookup.
            var value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // Copies every column of the current row; the caller must already have advanced the
            // reader.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<DestinationCenterInfo> DataReaderParser(System.Data.IDataReader reader)
        {
            var models = new List<DestinationCenterInfo>();
            // Each Read advances one row; an empty result gives an empty list.
            while (reader.Read())
            {
                var info = new DestinationCenterInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(info, reader, reader.GetName(i), i);
                }
                models.Add(info);
            }
            return models;
        }

        private Dictionary<string, object> FieldNameValueDict = null;

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // A dictionary returned by an earlier call is cleared before a new one replaces it, so
            // a caller still holding it sees it empty.
            if (null != FieldNameValueDict)
            {
                FieldNameValueDict.Clear();
            }
            FieldNameValueDict = new Dictionary<string, object> {
                        {"ID",ID},
                        {"RegionID",RegionID},
                        {"ExpressID",ExpressID},
                        {"Code",Code},
                        {"Address",Address},
                        {"LastOperateTime",LastOperateTime},
                        {"IsDelete",IsDelete}

            };
            return FieldNameValueDict;
        }

        /// <summary>
        /// Uses colon-prefixed parameter names and leaves out LastOperateTime; CenterInfo builds
        /// its own @-named statements instead.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("replace into DestinationCenterInfo (");
            strB.Append("ID,RegionID,ExpressID,Code,Address,IsDelete)");
            strB.Append(" values(:ID,:RegionID,:ExpressID,:Code,:Address,:IsDelete)");

            return strB.ToString();
        }
        #endregion
    }
}
