/*
 * Holds one row of the AdaptorInterfaceURL table: a name, a server address and a URL, plus the ID,
 * LastOperateTime and IsDelete it inherits. It moves that row between data readers, access by
 * column name and a parameterised replace statement. AllFieldNameDict maps each column name to the
 * index that GetFieldValue and SetFieldValue switch on. Every reader path ends in SetFieldValue,
 * so a result-set column loads only if its name matches exactly. The keys of GetFieldNameValueDict
 * cover every :placeholder in GetReplaceSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	//AdaptorInterfaceURL object for NHibernate mapped table 'AdaptorInterfaceURL'.
    [Serializable]
	public class AdaptorInterfaceURL : BaseEntity, IEntity
	{
        #region Generated code
        #region Member Variables
        private string _Name;
        public static readonly int NAME_MAX_LEN = 128;
        private string _ServerAddr;
        public static readonly int SERVERADDR_MAX_LEN = 256;
        private string _URL;
        public static readonly int URL_MAX_LEN = 256;
        #endregion

		#region Constructors
        public AdaptorInterfaceURL() { }

		#endregion

		#region Public Properties

		public virtual string Name
		{
			get { return _Name; }
			set 
			{
                // Null, empty, and strings of up to 128 characters are stored unchanged. A longer
                // name keeps its first NAME_MAX_LEN - 1 characters, so a 200-character name is
                // stored as 127 characters, while a 128-character name passes intact.
                if (string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN)
                {
                    _Name = value;
                }
                else
                {
                    _Name = value.Substring(0, NAME_MAX_LEN - 1);
                }
			}
		}

		public virtual string ServerAddr
		{
			get { return _ServerAddr; }
			set 
			{
                // The same rule applies with SERVERADDR_MAX_LEN: a 300-character address is stored
                // as its first 255 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= SERVERADDR_MAX_LEN)
                {
                    _ServerAddr = value;
                }
                else
                {
                    _ServerAddr = value.Substring(0, SERVERADDR_MAX_LEN - 1);
                }
			}
		}

		public virtual string URL
		{
			get { return _URL; }
			set 
			{
                // The same rule applies with URL_MAX_LEN: any URL over 256 characters is cut to
                // 255.
                if (string.IsNullOrEmpty(value) || value.Length <= URL_MAX_LEN)
                {
                    _URL = value;
                }
                else
                {
                    _URL = value.Substring(0, URL_MAX_LEN - 1);
                }
			}
		}

		#endregion

		#region Public Methods
    
		///<summary>
		///See <see cref="object.ToString()" />
		///</summary>
		public override string ToString()
		{
			// Produces text like [ID:3,Name:a,ServerAddr:,URL:,...]. A null string field adds
			// nothing after its colon.
			StringBuilder builder = new StringBuilder();

			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(ID);
			builder.Append(",");
			builder.Append("Name");
			builder.Append(":");
			builder.Append(Name);
			builder.Append(",");
			builder.Append("ServerAddr");
			builder.Append(":");
			builder.Append(ServerAddr);
			builder.Append(",");
			builder.Append("URL");
			builder.Append(":");
			builder.Append(URL);
			builder.Append(",");
			builder.Append("LastOperateTime");
			builder.Append(":");
			builder.Append(LastOperateTime);
			builder.Append(",");
			builder.Append("IsDelete");
			builder.Append(":");
			builder.Append(IsDelete);
			builder.Append("]");
		
			return builder.ToString();
		}

		#endregion

		#region IEntity 成员

        public virtual object GetID()
        {
            return ID;
        }
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be an AdaptorInterfaceURL. For null or any other type, the as cast yields
            // null and the next line throws NullReferenceException. The values pass through the
            // setters again, so the length caps still hold.
            AdaptorInterfaceURL theObj = obj as AdaptorInterfaceURL;
            ID = theObj.ID;
            Name = theObj.Name;
            ServerAddr = theObj.ServerAddr;
            URL = theObj.URL;
            LastOperateTime = theObj.LastOperateTime;
            IsDelete = theObj.IsDelete;
        }

        public virtual object GetFieldValue(string fieldName)
        {
            int index;
            // Lookup uses the exact, case-sensitive column name. A null or unmapped name gives
            // null.
            if (null == fieldName
                || false == AllFieldNameDict.TryGetValue(fieldName, out index))
            {
                return null;
            }

            switch (index)
            {
                case 0: return ID;
                case 1: return Name;
                case 2: return ServerAddr;
                case 3: return URL;
                case 4: return LastOperateTime;
                case 5: return IsDelete;
                default: return null;
            }
        }

        public virtual void SetFieldValue(string fieldName, object value)
        {
            int index;
            // Unmapped names return quietly, so reader loops can pass columns this class does not
            // know.
            if (null == fieldName || false == AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            index = AllFieldNameDict[fieldName];
            switch (index)
            {
                // Null and DBNull are skipped, so a NULL column keeps the previous value instead
                // of clearing it. Any other value is converted, and one Convert cannot handle,
                // such as the text "abc" for ID, throws.
                case 0: if (null != value && false == value is DBNull) ID = Convert.ToInt64(value); break;
                case 1: if (null != value && false == value is DBNull) Name = value.ToString(); break;
                case 2: if (null != value && false == value is DBNull) ServerAddr = value.ToString(); break;
                case 3: if (null != value && false == value is DBNull) URL = value.ToString(); break;
                case 4: if (null != value && false == value is DBNull) LastOperateTime = Convert.ToDateTime(value); break;
                case 5: if (null != value && false == value is DBNull) IsDelete = Convert.ToInt32(value); break;
            }
        }

        /// <summary>
        /// Each number here must match the case labels in both switches. Adding a column means
        /// extending this table, both switches, CopyFrom, ToString, GetFieldNameValueDict and
        /// GetReplaceSql together.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
                { "ID", 0 },
                { "Name", 1 },
                { "ServerAddr", 2 },
                { "URL", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },

        };

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        public static void DataReaderRead(AdaptorInterfaceURL obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            AdaptorInterfaceURL.DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // Loads only the row the reader is on, so the caller must already have called Read.
            int count = reader.FieldCount;
            for (int i = 0; i < count; ++i)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<AdaptorInterfaceURL> DataReaderParser(System.Data.IDataReader reader)
        {
            List<AdaptorInterfaceURL> ret = new List<AdaptorInterfaceURL>();
            // Consumes every remaining row and leaves the reader past the end without closing it.
            // A result with no rows gives an empty list.
            while (reader.Read())
            {
                AdaptorInterfaceURL theObj = new AdaptorInterfaceURL();

                int count = reader.FieldCount;
                for (int i = 0; i < count; ++i)
                {
                    AdaptorInterfaceURL.DataReaderRead(theObj, reader, reader.GetName(i), i);
                }

                ret.Add(theObj);
            }

            return ret;
        }

        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The Clear empties the dictionary returned by the previous call, because this field
            // still refers to it; the field is then replaced by a new dictionary. A caller that
            // keeps an earlier result will therefore find it empty after the next call.
            FieldNameValueDict = null == FieldNameValueDict ? new Dictionary<string, object>() : FieldNameValueDict;
            FieldNameValueDict.Clear();

            AdaptorInterfaceURL theObj = this;
            FieldNameValueDict = new Dictionary<string, object>
            {
                    { "ID", theObj.ID },
                    { "Name", theObj.Name },
                    { "ServerAddr", theObj.ServerAddr },
                    { "URL", theObj.URL },
                    { "LastOperateTime", theObj.LastOperateTime },
                    { "IsDelete", theObj.IsDelete },
            };
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            // REPLACE INTO first removes any row with the same primary or unique key, then inserts
            // this one. The :names are parameters to bind. LastOperateTime is not in the column
            // list, so this statement never writes it from the object.
            strSql.Append("replace into AdaptorInterfaceURL (");
            strSql.Append("ID,Name,ServerAddr,URL,IsDelete)");
            strSql.Append(" values(:ID,:Name,:ServerAddr,:URL,:IsDelete)");

            return strSql.ToString();
        }

		#endregion
        #endregion Generated Code
    }
}
