/*
 * Entity that maps the four StoreType columns (ID, Name, MallID, Remark) to properties and back.
 * DataReaderParser and the DataReaderRead overloads send each reader column, by name, through
 * SetFieldValue. GetFieldValue and GetFieldNameValueDict read values out under the same names, and
 * GetReplaceSql supplies a statement whose placeholders match those keys. Name and Remark are cut
 * in their setters, so CopyFrom and SetFieldValue apply the same length limits.
 */
namespace PriteLio.DbModel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using PriteLio.DbModel;

    [Serializable]
    public class StoreType : BaseEntity, IEntity
    {
        public static readonly int NAME_MAX_LEN = 128;

        public static readonly int REMARK_MAX_LEN = 1024;
        

        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Maps each column name to the case number used by the switches in GetFieldValue and
        /// SetFieldValue. Lookups are case-sensitive, so "name" counts as unknown. A new column
        /// needs an entry here and a matching case in both switches.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int> { { "ID", 0 }, { "Name", 1 }, { "MallID", 2 }, { "Remark", 3 } };

        private string _Name;
        private string _Remark;

        /// <summary>
        /// Null and empty values pass through unchanged. A longer value is cut to NAME_MAX_LEN - 1
        /// characters, so a 200-character name keeps its first 127, while one of exactly 128 is
        /// kept whole.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > NAME_MAX_LEN)
                {
                    _Name = value.Substring(0, NAME_MAX_LEN - 1);
                }
                else
                {
                    _Name = value;
                }
            }
        }

        public virtual long MallID { get; set; }

        /// <summary>
        /// Same rule as Name, using REMARK_MAX_LEN: a 2000-character remark keeps its first 1023
        /// characters.
        /// </summary>
        public virtual string Remark
        {
            get
            {
                return _Remark;
            }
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
        }


        /// <summary>
        /// Produces text such as [ID:5,Name:Shop,MallID:2,Remark:]. A null Name or Remark appends
        /// nothing, leaving an empty value after its colon.
        /// </summary>
        public override string ToString()
        {
            StringBuilder o_StringBuilder = new StringBuilder();
            o_StringBuilder.Append("[");
            o_StringBuilder.Append("ID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Name");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Name);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("MallID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.MallID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Remark");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Remark);
            o_StringBuilder.Append("]");
            return o_StringBuilder.ToString();
        }

        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// obj must be a StoreType. For any other type the as cast yields null, and reading
        /// entity.ID then throws NullReferenceException.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            StoreType entity = obj as StoreType;
            this.ID = entity.ID;
            this.Name = entity.Name;
            this.MallID = entity.MallID;
            this.Remark = entity.Remark;
        }

        /// <summary>
        /// Returns the boxed value for a known column name, and null for a null or unknown name. A
        /// caller therefore cannot tell an unknown name from a null Name or Remark.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.Name;
                case 2:
                    return this.MallID;
                case 3:
                    return this.Remark;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Null and DBNull leave the property as it was, and unknown names are ignored. Numeric
        /// columns go through Convert.ToInt64, which throws on text that is not a number.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    if (!(value == null || value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (!(value == null || value is DBNull))
                        this.Name = value.ToString();
                    break;
                case 2:
                    if (!(value == null || value is DBNull))
                        this.MallID = Convert.ToInt64(value);
                    break;
                case 3:
                    if (!(value == null || value is DBNull))
                        this.Remark = value.ToString();
                    break;
                default:
                    break;
            }
        }

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// Reads the value at index and routes it by fieldName. Columns whose names are absent from
        /// AllFieldNameDict are read and then dropped.
        /// </summary>
        public static void DataReaderRead(StoreType obj, IDataReader reader, string fieldName, int index)
        {
            var fieldValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, fieldValue);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Calls Read until it returns false and builds one entity per row, so an empty result
        /// gives an empty list. The reader is not closed here.
        /// </summary>
        public static List<StoreType> DataReaderParser(IDataReader reader)
        {
            var result = new List<StoreType>();
            while(reader.Read())
            {
                var entity = new StoreType();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(entity, reader, reader.GetName(i), i);
                }
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Builds a new dictionary on every call, after first clearing the one kept in
        /// FieldNameValueDict. A dictionary a caller kept from an earlier call is therefore empty
        /// after the next call.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            if (this.FieldNameValueDict != null)
            {
                this.FieldNameValueDict.Clear();
            }
            var self = this;
            var returnDict = new Dictionary<string, object>();
            returnDict.Add("ID", this.ID);
            returnDict.Add("Name", this.Name);
            returnDict.Add("MallID", this.MallID);
            returnDict.Add("Remark", this.Remark);
            self.FieldNameValueDict = returnDict;
            return this.FieldNameValueDict;
        }

        /// <summary>
        /// The statement holds no values, only the :ID, :Name, :MallID and :Remark placeholders.
        /// These match the keys of GetFieldNameValueDict, which supplies the values to bind.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder o_StringBuilder = new StringBuilder();
            o_StringBuilder.Append("replace into StoreType (");
            o_StringBuilder.Append("ID,Name,MallID,Remark)");
            o_StringBuilder.Append(" values(");
            o_StringBuilder.Append(":ID,:Name,:MallID,:Remark)");
            return o_StringBuilder.ToString();
        }
    }
}
