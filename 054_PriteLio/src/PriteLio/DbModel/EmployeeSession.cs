/*
 * Holds one row of the EmployeeSession table: who logged in (EmployeeID, EmployeeName, the
 * inherited BossID), the session key, and login time, address, machine and client details. It
 * moves that row between data readers, access by column name and a parameterised replace
 * statement. Every string property is capped at 128 characters by its setter. AllFieldNameDict
 * maps ten column names to the indexes that GetFieldValue and SetFieldValue switch on. The
 * inherited LastOperateTime and IsDelete appear in none of the mapping methods here, so they are
 * neither read from a reader, printed, copied nor written by the replace statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	//EmployeeSession object for NHibernate mapped table 'EmployeeSession'.
    [Serializable]
	public class EmployeeSession : BaseEntityWithBossID, IEntity
	{
        #region Generated code
        #region Member Variables
		/// <summary>
		/// EmployeeID and LoginTime have no checks; they keep whatever they are given.
		/// </summary>
		private long mlEmployeeID;
        private string _EmployeeName;
        public static readonly int EMPLOYEENAME_MAX_LEN = 128;
        private string _SessionID;
        public static readonly int SESSIONID_MAX_LEN = 128;
        /// <summary>
        /// LoginTime is default(DateTime) until it is set or loaded from a non-null column.
        /// </summary>
        private DateTime mdtLoginTime;
        private string _LoginIP;
        public static readonly int LOGINIP_MAX_LEN = 128;
        private string _LoginMac;
        public static readonly int LOGINMAC_MAX_LEN = 128;
        private string _UIName;
        public static readonly int UINAME_MAX_LEN = 128;
        private string _UIVersion;
        public static readonly int UIVERSION_MAX_LEN = 128;
        #endregion

		#region Constructors
        public EmployeeSession() { }

		#endregion

		#region Public Properties

		public virtual long EmployeeID
		{
			get {return mlEmployeeID;}
			set {mlEmployeeID=value;}
		}

		public virtual string EmployeeName
		{
			get { return _EmployeeName; }
			set 
			{
                // Null, empty, and strings of up to 128 characters are kept. Longer ones keep
                // their first EMPLOYEENAME_MAX_LEN - 1 characters, so a 140-character name is
                // stored as 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= EMPLOYEENAME_MAX_LEN)
                {
                    _EmployeeName = value;
                }
                else
                {
                    _EmployeeName = value.Substring(0, EMPLOYEENAME_MAX_LEN - 1);
                }
			}
		}

		public virtual string SessionID
		{
			get { return _SessionID; }
			set 
			{
                // The same rule applies with SESSIONID_MAX_LEN: a session key over 128 characters
                // is shortened to 127, and the stored key then differs from the one supplied.
                if (string.IsNullOrEmpty(value) || value.Length <= SESSIONID_MAX_LEN)
                {
                    _SessionID = value;
                }
                else
                {
                    _SessionID = value.Substring(0, SESSIONID_MAX_LEN - 1);
                }
			}
		}

		public virtual DateTime LoginTime
		{
			get {return mdtLoginTime;}
			set {mdtLoginTime=value;}
		}

		public virtual string LoginIP
		{
			get { return _LoginIP; }
			set 
			{
                // The same 128 limit applies to the login address; longer input is stored as its
                // first 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= LOGINIP_MAX_LEN)
                {
                    _LoginIP = value;
                }
                else
                {
                    _LoginIP = value.Substring(0, LOGINIP_MAX_LEN - 1);
                }
			}
		}

		public virtual string LoginMac
		{
			get { return _LoginMac; }
			set 
			{
                // The same 128 limit applies; longer input becomes 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= LOGINMAC_MAX_LEN)
                {
                    _LoginMac = value;
                }
                else
                {
                    _LoginMac = value.Substring(0, LOGINMAC_MAX_LEN - 1);
                }
			}
		}

		public virtual string UIName
		{
			get { return _UIName; }
			set 
			{
                // The same 128 limit applies; longer input becomes 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= UINAME_MAX_LEN)
                {
                    _UIName = value;
                }
                else
                {
                    _UIName = value.Substring(0, UINAME_MAX_LEN - 1);
                }
			}
		}

		public virtual string UIVersion
		{
			get { return _UIVersion; }
			set 
			{
                // The same 128 limit applies; longer input becomes 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= UIVERSION_MAX_LEN)
                {
                    _UIVersion = value;
                }
                else
                {
                    _UIVersion = value.Substring(0, UIVERSION_MAX_LEN - 1);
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
			// Prints the ten mapped fields as [ID:..,BossID:..,...,UIVersion:..], without
			// LastOperateTime or IsDelete. A null string field adds nothing after its colon.
			StringBuilder builder = new StringBuilder();

			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(ID);
			builder.Append(",");
			builder.Append("BossID");
			builder.Append(":");
			builder.Append(BossID);
			builder.Append(",");
			builder.Append("EmployeeID");
			builder.Append(":");
			builder.Append(EmployeeID);
			builder.Append(",");
			builder.Append("EmployeeName");
			builder.Append(":");
			builder.Append(EmployeeName);
			builder.Append(",");
			builder.Append("SessionID");
			builder.Append(":");
			builder.Append(SessionID);
			builder.Append(",");
			builder.Append("LoginTime");
			builder.Append(":");
			builder.Append(LoginTime);
			builder.Append(",");
			builder.Append("LoginIP");
			builder.Append(":");
			builder.Append(LoginIP);
			builder.Append(",");
			builder.Append("LoginMac");
			builder.Append(":");
			builder.Append(LoginMac);
			builder.Append(",");
			builder.Append("UIName");
			builder.Append(":");
			builder.Append(UIName);
			builder.Append(",");
			builder.Append("UIVersion");
			builder.Append(":");
			builder.Append(UIVersion);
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
            // obj must be an EmployeeSession; null or another type leaves theObj null and the next
            // line throws. Only the ten mapped fields are copied, and strings pass through the
            // capping setters again.
            EmployeeSession theObj = obj as EmployeeSession;
            ID = theObj.ID;
            BossID = theObj.BossID;
            EmployeeID = theObj.EmployeeID;
            EmployeeName = theObj.EmployeeName;
            SessionID = theObj.SessionID;
            LoginTime = theObj.LoginTime;
            LoginIP = theObj.LoginIP;
            LoginMac = theObj.LoginMac;
            UIName = theObj.UIName;
            UIVersion = theObj.UIVersion;
        }

        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unmapped name, including LastOperateTime and IsDelete, returns null.
            // Matching is case-sensitive.
            int index;
            if (null == fieldName
                || false == AllFieldNameDict.TryGetValue(fieldName, out index))
            {
                return null;
            }

            switch (index)
            {
                case 0: return ID;
                case 1: return BossID;
                case 2: return EmployeeID;
                case 3: return EmployeeName;
                case 4: return SessionID;
                case 5: return LoginTime;
                case 6: return LoginIP;
                case 7: return LoginMac;
                case 8: return UIName;
                case 9: return UIVersion;
                default: return null;
            }
        }

        public virtual void SetFieldValue(string fieldName, object value)
        {
            int index;
            // Unmapped names are ignored, so reader columns such as IsDelete are skipped rather
            // than loaded.
            if (null == fieldName || false == AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            index = AllFieldNameDict[fieldName];
            switch (index)
            {
                // Null and DBNull leave the field as it was. Other values go through Convert: a
                // string LoginTime is parsed with the current culture's date rules, and an
                // unparsable one throws FormatException.
                case 0: if (null != value && false == value is DBNull) ID = Convert.ToInt64(value); break;
                case 1: if (null != value && false == value is DBNull) BossID = Convert.ToInt64(value); break;
                case 2: if (null != value && false == value is DBNull) EmployeeID = Convert.ToInt64(value); break;
                case 3: if (null != value && false == value is DBNull) EmployeeName = value.ToString(); break;
                case 4: if (null != value && false == value is DBNull) SessionID = value.ToString(); break;
                case 5: if (null != value && false == value is DBNull) LoginTime = Convert.ToDateTime(value); break;
                case 6: if (null != value && false == value is DBNull) LoginIP = value.ToString(); break;
                case 7: if (null != value && false == value is DBNull) LoginMac = value.ToString(); break;
                case 8: if (null != value && false == value is DBNull) UIName = value.ToString(); break;
                case 9: if (null != value && false == value is DBNull) UIVersion = value.ToString(); break;
            }
        }

        /// <summary>
        /// Ten entries, numbered 0 to 9, that must match the case labels in both switches. A new
        /// column needs an entry here, cases in both switches, and additions to CopyFrom, ToString,
        /// GetFieldNameValueDict and GetReplaceSql.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
                { "ID", 0 },
                { "BossID", 1 },
                { "EmployeeID", 2 },
                { "EmployeeName", 3 },
                { "SessionID", 4 },
                { "LoginTime", 5 },
                { "LoginIP", 6 },
                { "LoginMac", 7 },
                { "UIName", 8 },
                { "UIVersion", 9 },

        };

        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so changing it does not affect the mapping.
            return AllFieldNameDict.Keys.ToList();
        }

        public static void DataReaderRead(EmployeeSession obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            // Fetches the value by column position and stores it under the given name. The name
            // must be the one the reader reports for that position.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            EmployeeSession.DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // Fills this object from the reader's current row only; Read must have been called
            // first.
            int count = reader.FieldCount;
            for (int i = 0; i < count; ++i)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<EmployeeSession> DataReaderParser(System.Data.IDataReader reader)
        {
            List<EmployeeSession> ret = new List<EmployeeSession>();
            // Reads every remaining row into a new EmployeeSession, leaving the reader past its
            // end but open. No rows gives an empty list.
            while (reader.Read())
            {
                EmployeeSession theObj = new EmployeeSession();

                int count = reader.FieldCount;
                for (int i = 0; i < count; ++i)
                {
                    EmployeeSession.DataReaderRead(theObj, reader, reader.GetName(i), i);
                }

                ret.Add(theObj);
            }

            return ret;
        }

        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The Clear empties the dictionary returned by the previous call, because this field
            // still points to it. A fresh dictionary then replaces it, so an older result turns
            // empty once this runs again.
            FieldNameValueDict = null == FieldNameValueDict ? new Dictionary<string, object>() : FieldNameValueDict;
            FieldNameValueDict.Clear();

            EmployeeSession theObj = this;
            FieldNameValueDict = new Dictionary<string, object>
            {
                    { "ID", theObj.ID },
                    { "BossID", theObj.BossID },
                    { "EmployeeID", theObj.EmployeeID },
                    { "EmployeeName", theObj.EmployeeName },
                    { "SessionID", theObj.SessionID },
                    { "LoginTime", theObj.LoginTime },
                    { "LoginIP", theObj.LoginIP },
                    { "LoginMac", theObj.LoginMac },
                    { "UIName", theObj.UIName },
                    { "UIVersion", theObj.UIVersion },
            };
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            // REPLACE INTO removes any row that clashes on a primary or unique key, then inserts
            // this one, so a repeated ID overwrites the earlier session row. Each :name is a
            // parameter whose value matches a key of GetFieldNameValueDict.
            strSql.Append("replace into EmployeeSession (");
            strSql.Append("ID,BossID,EmployeeID,EmployeeName,SessionID,LoginTime,LoginIP,LoginMac,UIName,UIVersion)");
            strSql.Append(" values(:ID,:BossID,:EmployeeID,:EmployeeName,:SessionID,:LoginTime,:LoginIP,:LoginMac,:UIName,:UIVersion)");

            return strSql.ToString();
        }

		#endregion
        #endregion Generated Code
    }
}
