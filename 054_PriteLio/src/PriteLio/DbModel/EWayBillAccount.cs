/*
 * Maps one row of the EWayBillAccount table to an object and back. Each string property clips its
 * value to a fixed maximum length in its setter, so every path that writes it gets the same limit,
 * including CopyFrom and SetFieldValue. AllFieldNameDict turns a column name into the switch index
 * used by GetFieldValue and SetFieldValue. The DataReaderRead overloads and DataReaderParser feed
 * reader columns into SetFieldValue by name. GetFieldNameValueDict and GetReplaceSql go the other
 * way: they give named values and a REPLACE statement whose placeholders carry the same names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 电子面单账户
    /// </summary>
	[Serializable]
	public class EWayBillAccount : BaseEntityWithBossID, IEntity
	{
	    public virtual long ExpressID { get; set; } // 物流公司ID

	    /// <summary>
	    /// Backing field for BranchCode; it is written only through the setter, so it never holds
	    /// more than BRANCHCODE_MAX_LEN characters.
	    /// </summary>
	    private string _BranchCode;
	    /// <summary>
	    /// 商家网点编码
	    /// </summary>
	    public virtual string BranchCode
	    {
	        get { return _BranchCode; }
	        set
	        {
	            // A value longer than the limit keeps only its first characters, so a
	            // 130-character code is stored as its first 128. Null and empty strings are stored
	            // unchanged, and the IsNullOrEmpty test keeps a null from reaching Length.
	            if (!string.IsNullOrEmpty(value) && value.Length > BRANCHCODE_MAX_LEN) {
	                _BranchCode = value.Substring(0, BRANCHCODE_MAX_LEN);
	            } else {
	                _BranchCode = value;
                }
	        }
	    }
        /// <summary>
        /// This is static readonly, so it is set once when the type is initialized, before any
        /// instance can call the setter that reads it.
        /// </summary>
        public static readonly int BRANCHCODE_MAX_LEN = 128; // (商家网点编码)长度限制
        /// <summary>
        /// 电子面单账户
        /// </summary>
	    private string _Account;
	    /// <summary>
	    /// 电子面单账户
	    /// </summary>
	    public virtual string Account
	    {
	        get { return _Account; }
	        set
	        {
	            // Same clipping rule as BranchCode, using ACCOUNT_MAX_LEN: a 200-character account
	            // keeps its first 128 characters.
	            if (!string.IsNullOrEmpty(value) && value.Length > ACCOUNT_MAX_LEN) {
	                _Account = value.Substring(0, ACCOUNT_MAX_LEN);
	            } else {
	                _Account = value;
                }
	        }
	    }
	    public static readonly int ACCOUNT_MAX_LEN = 128; // (电子面单账户)长度限制
        /// <summary>
        /// 密码
        /// </summary>
	    private string _Password;
	    /// <summary>
	    /// 密码
	    /// </summary>
	    public virtual string Password
	    {
	        get { return _Password; }
	        set
	        {
	            // PASSWORD_MAX_LEN is shorter than the other limits here: a 40-character value is
	            // stored as its first 32.
	            if (!string.IsNullOrEmpty(value) && value.Length > PASSWORD_MAX_LEN) {
	                _Password = value.Substring(0, PASSWORD_MAX_LEN);
	            } else {
	                _Password = value;
                }
	        }
	    }
	    public static readonly int PASSWORD_MAX_LEN = 32; // (密码)长度限制

        /// <summary>
	    /// 是否可用
	    /// </summary>
	    public virtual int Available { get; set; } // 是否可用

        /// <summary>
        /// Holds the dictionary that GetFieldNameValueDict returned last; that method empties it
        /// before building a new one.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EWayBillAccount()
        {
        }

        /// <summary>
        /// 以可读形式输出对象属性
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces one bracketed line of name:value pairs, such as
            // [ID:5,BossID:1,ExpressID:3,BranchCode:,...]. A null string property adds nothing
            // after its colon.
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("BossID");
            sb.Append(":");
            sb.Append(this.BossID);
            sb.Append(",");
            sb.Append("ExpressID");
            sb.Append(":");
            sb.Append(this.ExpressID);
            sb.Append(",");
            sb.Append("BranchCode");
            sb.Append(":");
            sb.Append(this.BranchCode);
            sb.Append(",");
            sb.Append("Account");
            sb.Append(":");
            sb.Append(this.Account);
            sb.Append(",");
            sb.Append("Password");
            sb.Append(":");
            sb.Append(this.Password);
            sb.Append(",");
            sb.Append("Available");
            sb.Append(":");
            sb.Append(this.Available);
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
            // obj must be an EWayBillAccount. With any other type the as-cast gives null, and the
            // next line throws NullReferenceException. Strings go through the setters again, so
            // the length limits still apply.
            EWayBillAccount targetObj = obj as EWayBillAccount;
            this.ID = targetObj.ID;
            this.BossID = targetObj.BossID;
            this.ExpressID = targetObj.ExpressID;
            this.BranchCode = targetObj.BranchCode;
            this.Account = targetObj.Account;
            this.Password = targetObj.Password;
            this.Available = targetObj.Available;
        }

        /// <summary>
        /// GetFieldValue 根据属性名查询属性值
        /// </summary>
        /// <param name="fieldName">属性名</param>
        /// <returns></returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, which a caller cannot tell apart from a string
            // property that holds null. The dictionary uses its default comparer, so names are
            // case-sensitive: "id" does not match "ID".
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return null;
            }
            // The index from AllFieldNameDict picks the case. Numeric properties come back boxed
            // as long or int.
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        return this.ID;
                    }
                case 1: // BossID
                    {
                        return this.BossID;
                    }
                case 2: // ExpressID
                    {
                        return this.ExpressID;
                    }
                case 3: // BranchCode
                    {
                        return this.BranchCode;
                    }
                case 4: // Account
                    {
                        return this.Account;
                    }
                case 5: // Password
                    {
                        return this.Password;
                    }
                case 6: // Available
                    {
                        return this.Available;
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
            // Null or unknown names are ignored without error. This lets the reader methods pass
            // every column of a result set, including columns this class has no property for.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return;
            }
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        // A null or DBNull value leaves the property as it was, so a NULL column
                        // keeps the current value (0 on a new object). Convert.ToInt64 throws
                        // FormatException on text that is not a number, such as "abc".
                        if( value != null && !(value is DBNull) ) this.ID = Convert.ToInt64(value);
                        break;
                    }
                case 1: // BossID
                    {
                        if( value != null && !(value is DBNull) ) this.BossID = Convert.ToInt64(value);
                        break;
                    }
                case 2: // ExpressID
                    {
                        if( value != null && !(value is DBNull) ) this.ExpressID = Convert.ToInt64(value);
                        break;
                    }
                case 3: // BranchCode
                    {
                        // A non-null value of any type is turned into text with ToString, then
                        // clipped by the setter.
                        if( value != null && !(value is DBNull) ) this.BranchCode = value.ToString();
                        break;
                    }
                case 4: // Account
                    {
                        if( value != null && !(value is DBNull) ) this.Account = value.ToString();
                        break;
                    }
                case 5: // Password
                    {
                        if( value != null && !(value is DBNull) ) this.Password = value.ToString();
                        break;
                    }
                case 6: // Available
                    {
                        if( value != null && !(value is DBNull) ) this.Available = Convert.ToInt32(value);
                        break;
                    }
            }
        }

        /// <summary>
        /// GetAllFieldNameList 获取所有属性名
        /// </summary>
        /// <returns></returns>
	    public static List<string> GetAllFieldNameList() {
	        // Builds a new list on each call, so callers can change it without touching
	        // AllFieldNameDict.
	        return AllFieldNameDict.Keys.ToList();
	    }

	    /// <summary>
	    /// These numbers must match the case labels in GetFieldValue and SetFieldValue. A name
	    /// added here without a matching case passes the ContainsKey checks but then reads null and
	    /// writes nothing.
	    /// </summary>
	    private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"ExpressID", 2},
            {"BranchCode", 3},
            {"Account", 4},
            {"Password", 5},
            {"Available", 6},
        };

		public static void DataReaderRead(EWayBillAccount obj, IDataReader reader, string fieldName, int index)
        {
            // Takes the value at index from the reader's current row, so the reader must already
            // be on a row.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Copies every column of the current row by its column name, using the column's
            // ordinal as the index.
            for (int i = 0; i < reader.FieldCount; ++i) {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<EWayBillAccount> DataReaderParser(IDataReader reader)
        {
            List<EWayBillAccount> items = new List<EWayBillAccount>();
            // Each Read call moves to the next row, so rows the caller has already passed are not
            // included. With no rows the list comes back empty. The reader is not closed here.
            while (reader.Read())
            {
                // Each row gets a fresh object, so a NULL column leaves that property at its
                // default instead of a value from the previous row.
                EWayBillAccount obj = new EWayBillAccount();
                for (int j = 0; j < reader.FieldCount; ++j) {
                    DataReaderRead(obj, reader, reader.GetName(j), j);
                }
                items.Add(obj);
            }
            return items;
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The previous dictionary is emptied before a new one replaces it. A dictionary
            // returned by an earlier call therefore turns empty when this is called again, so
            // callers must finish with it first.
            if(FieldNameValueDict != null) {
                FieldNameValueDict.Clear();
            }
            FieldNameValueDict = new Dictionary<string, object>();
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("BossID", this.BossID);
            FieldNameValueDict.Add("ExpressID", this.ExpressID);
            FieldNameValueDict.Add("BranchCode", this.BranchCode);
            FieldNameValueDict.Add("Account", this.Account);
            FieldNameValueDict.Add("Password", this.Password);
            FieldNameValueDict.Add("Available", this.Available);
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            // Each colon-prefixed placeholder name equals a key of GetFieldNameValueDict. The
            // column list and the value list must keep the same order and count.
            sb.Append("replace into EWayBillAccount (");
            sb.Append("ID,BossID,ExpressID,BranchCode,Account,Password,Available)");
            sb.Append(" values(:ID,:BossID,:ExpressID,:BranchCode,:Account,:Password,:Available)");
            return sb.ToString();
        }
	}
}
