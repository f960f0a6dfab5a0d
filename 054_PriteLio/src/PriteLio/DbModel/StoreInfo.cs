/*
 * Holds one row of the StoreInfo table and moves it between objects, dictionaries, data readers
 * and SQL by column name. The string properties cap their length in their setters, and CopyFrom,
 * SetFieldValue and the data-reader loaders all assign through those setters, so every path in
 * this class gets the same truncation. AllFieldNameDict maps each of the 19 column names to an
 * index that GetFieldValue and SetFieldValue switch on. DataReaderParser turns each reader row
 * into a new object by passing every column's name and value through SetFieldValue.
 * GetFieldNameValueDict and GetReplaceSql use the same names, so the dictionary's keys line up
 * with the statement's colon parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// StoreInfo object for NHibernate mapped table 'StoreInfo'.
    /// </summary>
    [Serializable]
    public class StoreInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Length caps used by the matching string setters. A longer value is cut rather than
        /// rejected, and the cut keeps MAX_LEN - 1 characters, so with NAME_MAX_LEN = 128 a
        /// 200-character name is stored as its first 127 characters.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 128;
        public static readonly int NICKNAME_MAX_LEN = 128;
        public static readonly int DESCRIPTION_MAX_LEN = 8000;
        public static readonly int BULLETIN_MAX_LEN = 8000;
        public static readonly int PICURL_MAX_LEN = 512;
        public static readonly int IDINMALL_MAX_LEN = 128;
        public static readonly int REMARK_MAX_LEN = 1024;

        #region Member Variables

        /// <summary>
        /// Backing fields for the string columns; in this class they are written only by the
        /// property setters, which apply the length caps.
        /// </summary>
        private string _Name;
        private string _Nickname;
        private string _Description;
        private string _Bulletin;
        private string _PicURL;
        private string _IDInMall;
        private string _Remark;
        /// <summary>
        /// Backing fields for the numeric and date columns, with no checks. The DateTime fields
        /// stay DateTime.MinValue until set, because a null or DBNull value passed to SetFieldValue
        /// leaves them untouched.
        /// </summary>
        private long __MallID;
        private long __StoreTypeID;
        private long __SellerID;

        private Int32 __AuthState;
        private DateTime __AuthOutOfDate;
        private DateTime __StartTime;
        private Int64 __PicID;
        private Int32 __ShowcaseCount;
        private Int32 __ShowcaseRemain;


        private Int32 __TerraceType;

        #endregion

        /// <summary>
        /// Every member is virtual, which NHibernate needs to build proxies for mapped entities.
        /// </summary>
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Null and empty strings are stored as they are; only a value longer than
                // NAME_MAX_LEN is shortened, taken by Substring from index 0.
                if (!string.IsNullOrEmpty(value) && value.Length > NAME_MAX_LEN)
                {
                    _Name = value.Substring(0, NAME_MAX_LEN - 1);
                }
                else { _Name = value; }
            }

        }

        public virtual Int64 MallID
        {
            get { return this.__MallID; }
            set { this.__MallID = value; }
        }

        public virtual Int64 StoreTypeID
        {
            get { return this.__StoreTypeID; }
            set { this.__StoreTypeID = value; }
        }

        public virtual Int64 SellerID
        {
            get { return this.__SellerID; }
            set { this.__SellerID = value; }
        }
        public virtual string Nickname
        {
            get { return _Nickname; }

            set
            {
                // Same rule as Name, using NICKNAME_MAX_LEN.
                if (!string.IsNullOrEmpty(value) && value.Length > NICKNAME_MAX_LEN)
                {
                    _Nickname = value.Substring(0, NICKNAME_MAX_LEN - 1);
                }
                else { _Nickname = value; }
            }
        }

        public virtual Int32 AuthState
        {
            get { return this.__AuthState; }
            set { this.__AuthState = value; }
        }

        public virtual DateTime AuthOutOfDate
        {
            get { return this.__AuthOutOfDate; }
            set { this.__AuthOutOfDate = value; }
        }

        public virtual DateTime StartTime
        {
            get { return this.__StartTime; }
            set
            {
                this.__StartTime = value;
            }
        }

        public virtual string Description
        {
            get { return _Description; }
            set
            {
                // Same truncation rule, here with DESCRIPTION_MAX_LEN; the other text columns
                // below follow it with their own caps.
                if (!string.IsNullOrEmpty(value) && value.Length > DESCRIPTION_MAX_LEN)
                {
                    _Description = value.Substring(0, DESCRIPTION_MAX_LEN - 1);
                }
                else { _Description = value; }
            }
        }

        public virtual string Bulletin
        {
            get { return _Bulletin; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > BULLETIN_MAX_LEN)
                {
                    _Bulletin = value.Substring(0, BULLETIN_MAX_LEN - 1);
                }
                else { _Bulletin = value; }
            }
        }

        public virtual Int64 PicID
        {
            get { return this.__PicID; }
            set { this.__PicID = value; }
        }

        public virtual string PicURL
        {
            get { return _PicURL; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > PICURL_MAX_LEN)
                {
                    _PicURL = value.Substring(0, PICURL_MAX_LEN - 1);
                }
                else { _PicURL = value; }
            }
        }

        public virtual Int32 ShowcaseCount
        {
            get { return this.__ShowcaseCount; }
            set { this.__ShowcaseCount = value; }
        }

        public virtual Int32 ShowcaseRemain
        {
            get { return this.__ShowcaseRemain; }
            set { this.__ShowcaseRemain = value; }
        }

        public virtual string IDInMall
        {
            get { return _IDInMall; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > IDINMALL_MAX_LEN)
                {
                    _IDInMall = value.Substring(0, IDINMALL_MAX_LEN - 1);
                }
                else { _IDInMall = value; }
            }
        }

        public virtual string Remark
        {
            get { return _Remark; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > REMARK_MAX_LEN)
                {
                    _Remark = value.Substring(0, REMARK_MAX_LEN - 1);
                }
                else { _Remark = value; }
            }
        }


        public virtual Int32 TerraceType
        {
            get { return this.__TerraceType; }
            set { this.__TerraceType = value; }
        }

        #region Object overrides

        /// <summary>
        /// Provides a string representation of an instance of StoreInfo.
        /// </summary>
        /// <returns>a string representation of an instance</returns>
        public override string ToString()
        {
            // Builds text like [ID:5,BossID:2,Name:Shop,...] with the columns in the same order as
            // AllFieldNameDict. A null string appends nothing, leaving for example "Name:" with an
            // empty value. The DateTime values use the current culture's default format.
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
            sb.Append("Name");
            sb.Append(":");
            sb.Append(this.Name);
            sb.Append(",");
            sb.Append("MallID");
            sb.Append(":");
            sb.Append(this.MallID);
            sb.Append(",");
            sb.Append("StoreTypeID");
            sb.Append(":");
            sb.Append(this.StoreTypeID);
            sb.Append(",");
            sb.Append("SellerID");
            sb.Append(":");
            sb.Append(this.SellerID);
            sb.Append(",");
            sb.Append("Nickname");
            sb.Append(":");
            sb.Append(this.Nickname);
            sb.Append(",");
            sb.Append("AuthState");
            sb.Append(":");
            sb.Append(this.AuthState);
            sb.Append(",");
            sb.Append("AuthOutOfDate");
            sb.Append(":");
            sb.Append(this.AuthOutOfDate.ToString());
            sb.Append(",");
            sb.Append("StartTime");
            sb.Append(":");
            sb.Append(this.StartTime.ToString());
            sb.Append(",");
            sb.Append("Description");
            sb.Append(":");
            sb.Append(this.Description);
            sb.Append(",");
            sb.Append("Bulletin");
            sb.Append(":");
            sb.Append(this.Bulletin);
            sb.Append(",");
            sb.Append("PicID");
            sb.Append(":");
            sb.Append(this.PicID);
            sb.Append(",");
            sb.Append("PicURL");
            sb.Append(":");
            sb.Append(this.PicURL);
            sb.Append(",");
            sb.Append("ShowcaseCount");
            sb.Append(":");
            sb.Append(this.ShowcaseCount);
            sb.Append(",");
            sb.Append("ShowcaseRemain");
            sb.Append(":");
            sb.Append(this.ShowcaseRemain);
            sb.Append(",");
            sb.Append("IDInMall");
            sb.Append(":");
            sb.Append(this.IDInMall);
            sb.Append(",");
            sb.Append("Remark");
            sb.Append(":");
            sb.Append(this.Remark);
            sb.Append(",");
            sb.Append("TerraceType");
            sb.Append(":");
            sb.Append(this.TerraceType);
            sb.Append("]");
            return sb.ToString();
        }

        #endregion

        #region interface impl

        /// <summary>
        /// Returns the ID boxed as object.
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// obj must be a StoreInfo or a subclass of it. The as cast gives null for anything else,
        /// or for a null obj, and the next line then throws NullReferenceException. All 19 columns
        /// are copied through the property setters, so strings longer than their caps are truncated
        /// again on the way in.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            StoreInfo storeInfo = obj as StoreInfo;
            this.ID = storeInfo.ID;
            this.BossID = storeInfo.BossID;
            this.Name = storeInfo.Name;
            this.MallID = storeInfo.MallID;
            this.StoreTypeID = storeInfo.StoreTypeID;
            this.SellerID = storeInfo.SellerID;
            this.Nickname = storeInfo.Nickname;
            this.AuthState = storeInfo.AuthState;
            this.AuthOutOfDate = storeInfo.AuthOutOfDate;
            this.StartTime = storeInfo.StartTime;
            this.Description = storeInfo.Description;
            this.Bulletin = storeInfo.Bulletin;
            this.PicID = storeInfo.PicID;
            this.PicURL = storeInfo.PicURL;
            this.ShowcaseCount = storeInfo.ShowcaseCount;
            this.ShowcaseRemain = storeInfo.ShowcaseRemain;
            this.IDInMall = storeInfo.IDInMall;
            this.Remark = storeInfo.Remark;
            this.TerraceType = storeInfo.TerraceType;
        }

        /// <summary>
        /// Looks the column name up in AllFieldNameDict and switches on its index. A null or
        /// unknown name returns null, the same result as a string column holding null. Matching is
        /// case-sensitive, so "name" finds nothing. Numeric and date values come back boxed.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            int index = AllFieldNameDict[fieldName];
            switch (index)
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.BossID;
                case 2:
                    return this.Name;
                case 3:
                    return this.MallID;
                case 4:
                    return this.StoreTypeID;
                case 5:
                    return this.SellerID;
                case 6:
                    return this.Nickname;
                case 7:
                    return this.AuthState;
                case 8:
                    return this.AuthOutOfDate;
                case 9:
                    return this.StartTime;
                case 10:
                    return this.Description;
                case 11:
                    return this.Bulletin;
                case 12:
                    return this.PicID;
                case 13:
                    return this.PicURL;
                case 14:
                    return this.ShowcaseCount;
                case 15:
                    return this.ShowcaseRemain;
                case 16:
                    return this.IDInMall;
                case 17:
                    return this.Remark;
                case 18:
                    return this.TerraceType;
            }
            // Reached only if AllFieldNameDict holds an index that has no case here.
            return null;
        }

        /// <summary>
        /// Converts value to the column's type and assigns it through the property, so strings get
        /// the length caps. An unknown or null name is ignored. A null or DBNull value leaves the
        /// current value in place rather than clearing it, so a reused object keeps its old data
        /// for null columns. Convert.ToInt64, ToInt32 and ToDateTime throw for values they cannot
        /// convert, for example the string "abc" for MallID.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            int index = AllFieldNameDict[fieldName];
            switch (index)
            {
                case 0:
                    if (value != null && !(value is System.DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is System.DBNull))
                        this.BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    // Any non-null value is turned into text with ToString, so the number 42
                    // becomes "42".
                    if (value != null && !(value is System.DBNull))
                        this.Name = value.ToString();
                    break;
                case 3:
                    if (value != null && !(value is System.DBNull))
                        this.MallID = Convert.ToInt64(value);
                    break;
                case 4:
                    if (value != null && !(value is System.DBNull))
                        this.StoreTypeID = Convert.ToInt64(value);
                    break;
                case 5:
                    if (value != null && !(value is System.DBNull))
                        this.SellerID = Convert.ToInt64(value);
                    break;
                case 6:
                    if (value != null && !(value is System.DBNull))
                        this.Nickname = value.ToString();
                    break;
                case 7:
                    if (value != null && !(value is System.DBNull))
                        this.AuthState = Convert.ToInt32(value);
                    break;
                case 8:
                    if (value != null && !(value is System.DBNull))
                        this.AuthOutOfDate = Convert.ToDateTime(value);
                    break;
                case 9:
                    if (value != null && !(value is System.DBNull))
                        this.StartTime = Convert.ToDateTime(value);
                    break;
                case 10:
                    if (value != null && !(value is System.DBNull))
                        this.Description = value.ToString();
                    break;
                case 11:
                    if (value != null && !(value is System.DBNull))
                        this.Bulletin = value.ToString();
                    break;
                case 12:
                    if (value != null && !(value is System.DBNull))
                        this.PicID = Convert.ToInt64(value);
                    break;
                case 13:
                    if (value != null && !(value is System.DBNull))
                        this.PicURL = value.ToString();
                    break;
                case 14:
                    if (value != null && !(value is System.DBNull))
                        this.ShowcaseCount = Convert.ToInt32(value);
                    break;
                case 15:
                    if (value != null && !(value is System.DBNull))
                        this.ShowcaseRemain = Convert.ToInt32(value);
                    break;
                case 16:
                    if (value != null && !(value is System.DBNull))
                        this.IDInMall = value.ToString();
                    break;
                case 17:
                    if (value != null && !(value is System.DBNull))
                        this.Remark = value.ToString();
                    break;
                case 18:
                    if (value != null && !(value is System.DBNull))
                        this.TerraceType = Convert.ToInt32(value);
                    break;
            }
        }

        /// <summary>
        /// Maps each column name to the index used by the switches in GetFieldValue and
        /// SetFieldValue. A new column needs an entry here, a case in both switches, and matching
        /// additions to ToString, CopyFrom, GetFieldNameValueDict and GetReplaceSql. Keys are
        /// compared case-sensitively.
        /// </summary>
        private readonly static Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID",0},
            {"BossID",1},
            {"Name",2},
            {"MallID",3},
            {"StoreTypeID",4},
            {"SellerID",5},
            {"Nickname",6},
            {"AuthState",7},
            {"AuthOutOfDate",8},
            {"StartTime",9},
            {"Description",10},
            {"Bulletin",11},
            {"PicID",12},
            {"PicURL",13},
            {"ShowcaseCount",14},
            {"ShowcaseRemain",15},
            {"IDInMall",16},
            {"Remark",17},
            {"TerraceType",18},
        };

        /// <summary>
        /// Returns a new list of the column names on each call, so changes to that list do not
        /// affect the dictionary.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// Reads the column at index from the reader's current row and routes it by fieldName
        /// through SetFieldValue. Columns whose names are not in AllFieldNameDict are skipped
        /// there.
        /// </summary>
        public static void DataReaderRead(StoreInfo obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            // GetValue returns DBNull for an SQL NULL, which SetFieldValue treats as no change.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Fills this object from the row the reader is already positioned on. The caller must have
        /// called reader.Read() first, and no further Read is made here.
        /// </summary>
        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Reads the reader to its end and creates one StoreInfo per row, with every column applied
        /// by name; a result with no rows gives an empty list. The reader is left open, past its
        /// last row, for the caller to dispose.
        /// </summary>
        public static List<StoreInfo> DataReaderParser(System.Data.IDataReader reader)
        {
            List<StoreInfo> res = new List<StoreInfo>();
            while (reader.Read())
            {
                StoreInfo newObj = new StoreInfo();
                // Columns are matched by name, not position, so the query may select them in any
                // order or select only some of them. Columns that are not selected keep their
                // default values.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(newObj, reader, reader.GetName(i), i);
                }
                res.Add(newObj);
            }
            return res;
        }

        /// <summary>
        /// Holds the last dictionary handed out by GetFieldNameValueDict.
        /// </summary>
        private Dictionary<String, Object> FieldNameValueDict = null;

        public virtual Dictionary<String, Object> GetFieldNameValueDict()
        {
            // Clearing empties the very dictionary a caller received from the previous call,
            // before a new one replaces it here. A caller that keeps the old dictionary sees it
            // become empty.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            // Keys match AllFieldNameDict and the :name parameters in GetReplaceSql, so the
            // entries can be bound to that statement one to one. The values are taken at the time
            // of the call, with value types boxed.
            this.FieldNameValueDict = new Dictionary<string, Object>() {
            {"ID", this.ID},
            {"BossID", this.BossID},
            {"Name", this.Name},
            {"MallID", this.MallID},
            {"StoreTypeID", this.StoreTypeID},
            {"SellerID", this.SellerID},
            {"Nickname", this.Nickname},
            {"AuthState", this.AuthState},
            {"AuthOutOfDate", this.AuthOutOfDate},
            {"StartTime", this.StartTime},
            {"Description", this.Description},
            {"Bulletin", this.Bulletin},
            {"PicID", this.PicID},
            {"PicURL", this.PicURL},
            {"ShowcaseCount", this.ShowcaseCount},
            {"ShowcaseRemain", this.ShowcaseRemain},
            {"IDInMall", this.IDInMall},
            {"Remark", this.Remark},
            {"TerraceType", this.TerraceType},
            };
            return FieldNameValueDict;
        }

        /// <summary>
        /// Builds a REPLACE INTO statement, MySQL syntax that inserts the row or replaces a row
        /// with the same primary or unique key. It lists all 19 columns in AllFieldNameDict order,
        /// with a :name parameter for each. The caller binds the values, for example from
        /// GetFieldNameValueDict.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            System.Text.StringBuilder ReplaceSqlSb = new System.Text.StringBuilder();
            ReplaceSqlSb.Append(@"replace into StoreInfo (");
            ReplaceSqlSb.Append(@"ID,BossID,Name,MallID,StoreTypeID,SellerID,Nickname,AuthState,AuthOutOfDate,StartTime,Description,Bulletin,PicID,PicURL,ShowcaseCount,ShowcaseRemain,IDInMall,Remark,TerraceType)");
            ReplaceSqlSb.Append(" values(:ID,:BossID,:Name,:MallID,:StoreTypeID,:SellerID,:Nickname,:AuthState,:AuthOutOfDate,:StartTime,:Description,:Bulletin,:PicID,:PicURL,:ShowcaseCount,:ShowcaseRemain,:IDInMall,:Remark,:TerraceType)");
            return ReplaceSqlSb.ToString();
        }

        #endregion

    }
}
