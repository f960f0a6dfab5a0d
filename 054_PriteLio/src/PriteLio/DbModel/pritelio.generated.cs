/*
 * Database row classes and plain data holders. ExpressRange, DefServerMethod and BossInfo each
 * pair typed properties with a static column-name map, and reading or writing a field by name goes
 * through that map. DataReaderParser walks every row and column of an IDataReader, DataReaderRead
 * fetches each value by position, and SetFieldValue converts it and assigns it by name;
 * GetFieldValue reads a value back the same way. String properties cap their length in their
 * setters, so values from readers, CopyFrom or direct assignment are all cut by the same rule, and
 * GetFieldNameValueDict and GetReplaceSql supply a name-to-value map and a REPLACE INTO statement
 * with colon-prefixed parameters for writing a row back. The remaining classes are property bags
 * for a waybill cancel request, region reachability data and a trade-item deletion, with no
 * behaviour of their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using ArrayList = System.Collections.ArrayList;
using Hashtable = System.Collections.Hashtable;
using DateTime = System.DateTime;

namespace PriteLio.DbModel
{
#region DbModel

#region ExpressRange
    /// <summary>
    /// Row object for the ExpressRange table; ID, LastOperateTime and IsDelete are inherited from
    /// BaseEntity and are handled here together with the four columns this class declares, so each
    /// per-field method below lists all seven.
    /// </summary>
    [Serializable]
    public class ExpressRange : BaseEntity, IEntity
    {
        #region 构造函数
        public ExpressRange()
        {
        }
        #endregion
    
        #region 私有变量
        private long _ExpressID;
        private long _RegionID;
        private string _CanArriveDesc;
        private string _CanNotArriveDesc;
        #endregion
    
        #region 字段序列化
        /// <summary>
        /// Maps each column name to the case number used by the switch statements in GetFieldValue
        /// and SetFieldValue; a new column needs an entry here and a matching case in both, or it
        /// is silently skipped. Lookups are exact, case-sensitive matches because the dictionary
        /// uses the default string comparer.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            { "ID", 0 },
            { "ExpressID", 1 },
            { "RegionID", 2 },
            { "CanArriveDesc", 3 },
            { "CanNotArriveDesc", 4 },
            { "LastOperateTime", 5 },
            { "IsDelete", 6 },
        };
        #endregion
        #region 操作及状态记录
    
        #endregion
    
        #region 属性
    
        /// <summary>
        /// Upper bounds for the two description properties, checked in their setters.
        /// </summary>
        public static readonly int CANARRIVEDESC_MAX_LEN = 4096;
        public static readonly int CANNOTARRIVEDESC_MAX_LEN = 4096;
        public virtual long ExpressID
        {
            get { return _ExpressID; }
            set { _ExpressID = value; }
        }
        public virtual long RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }
        public virtual string CanArriveDesc
        {
            get
            {
                return _CanArriveDesc;
            }
            set
            {
                // Null, empty and strings of up to 4096 characters are stored as given; anything
                // longer is cut to its first CANARRIVEDESC_MAX_LEN - 1 characters, so a
                // 5000-character value is stored as 4095 characters while a value of exactly 4096
                // is kept whole.
                if (string.IsNullOrEmpty(value) || value.Length <= CANARRIVEDESC_MAX_LEN)
                {
                    _CanArriveDesc = value;
                }
                else
                {
                    _CanArriveDesc = value.Substring(0, CANARRIVEDESC_MAX_LEN - 1);
                }
            }
        }
        public virtual string CanNotArriveDesc
        {
            get
            {
                return _CanNotArriveDesc;
            }
            set
            {
                // Same rule as CanArriveDesc, measured against CANNOTARRIVEDESC_MAX_LEN.
                if (string.IsNullOrEmpty(value) || value.Length <= CANNOTARRIVEDESC_MAX_LEN)
                {
                    _CanNotArriveDesc = value;
                }
                else
                {
                    _CanNotArriveDesc = value.Substring(0, CANNOTARRIVEDESC_MAX_LEN - 1);
                }
            }
        }
        #endregion
    
        #region 方法
        /// <summary>
        /// Builds a one-line dump such as
        /// [ID:1,ExpressID:7,RegionID:3,CanArriveDesc:...,IsDelete:0]; a null description appends
        /// nothing, leaving just the name and colon.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("ExpressID").Append(":").Append(ExpressID).Append(",");
            sb.Append("RegionID").Append(":").Append(RegionID).Append(",");
            sb.Append("CanArriveDesc").Append(":").Append(CanArriveDesc).Append(",");
            sb.Append("CanNotArriveDesc").Append(":").Append(CanNotArriveDesc).Append(",");
            sb.Append("LastOperateTime").Append(":").Append(LastOperateTime).Append(",");
            sb.Append("IsDelete").Append(":").Append(IsDelete).Append("");
            sb.Append("]");
            return sb.ToString();
        }
        /// <summary>
        /// Returns the inherited ID boxed as object.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }
        /// <summary>
        /// The argument is cast with as, so passing null or an entity of another type leaves info
        /// null and the first read of info.ID throws NullReferenceException. Copied strings pass
        /// through the truncating setters again.
        /// </summary>
        public virtual void CopyFrom( IEntity obj )
        {
            ExpressRange info = obj as ExpressRange;
            this.ID = info.ID;
            this.ExpressID = info.ExpressID;
            this.RegionID = info.RegionID;
            this.CanArriveDesc = info.CanArriveDesc;
            this.CanNotArriveDesc = info.CanNotArriveDesc;
            this.LastOperateTime = info.LastOperateTime;
            this.IsDelete = info.IsDelete;
        }
        /// <summary>
        /// Returns the current value of the named column, boxing numeric and date values; an
        /// unknown or null name yields null, which callers cannot tell apart from a null string
        /// field.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // The switch covers cases 0 to 6; the trailing return null is reached only if the map
            // holds a number without a case.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.ExpressID;
                case 2:
                    return this.RegionID;
                case 3:
                    return this.CanArriveDesc;
                case 4:
                    return this.CanNotArriveDesc;
                case 5:
                    return this.LastOperateTime;
                case 6:
                    return this.IsDelete;
            }
            return null;
        }
        /// <summary>
        /// Writes one column value, typically from a data reader. Unknown names are ignored, and
        /// null or DBNull leaves the property unchanged rather than resetting it, so a NULL column
        /// keeps whatever value the object already held.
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
                    // Convert.ToInt64 accepts any IConvertible such as int, decimal or a numeric
                    // string; a value it cannot convert throws, and when called from
                    // DataReaderRead the rest of the row is not read.
                    if(value != null && !(value is DBNull))this.ID = Convert.ToInt64(value);
                    return;
                case 1:
                    if(value != null && !(value is DBNull))this.ExpressID = Convert.ToInt64(value);
                    return;
                case 2:
                    if(value != null && !(value is DBNull))this.RegionID = Convert.ToInt64(value);
                    return;
                case 3:
                    // Non-string values are turned into text with ToString before the length check
                    // in the setter.
                    if(value != null && !(value is DBNull))this.CanArriveDesc = value.ToString();
                    return;
                case 4:
                    if(value != null && !(value is DBNull))this.CanNotArriveDesc = value.ToString();
                    return;
                case 5:
                    // A string value is parsed by Convert.ToDateTime using the current culture.
                    if(value != null && !(value is DBNull))this.LastOperateTime = Convert.ToDateTime(value);
                    return;
                case 6:
                    // IsDelete is converted to Int32, so a boolean true from the reader becomes 1.
                    if(value != null && !(value is DBNull))this.IsDelete = Convert.ToInt32(value);
                    return;
            }
        }
        /// <summary>
        /// Returns a new list of the seven column names on each call, so callers may modify it
        /// without touching the map.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        /// <summary>
        /// The value is taken by position but dispatched by name, so fieldName and index must
        /// describe the same column.
        /// </summary>
        public static void DataReaderRead(ExpressRange obj, IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            ExpressRange.DataReaderRead(this, reader, fieldName, index);
        }
        /// <summary>
        /// Fills this object from the reader's current row only; the caller must already have
        /// called Read, and columns not in the map are skipped.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Consumes the reader to its end, creating a fresh object per row, so columns missing from
        /// the result keep their defaults (0 or null) rather than values from an earlier row. The
        /// reader is not closed here, and an empty result gives an empty list.
        /// </summary>
        public static List<ExpressRange> DataReaderParser(IDataReader reader)
        {
            List<ExpressRange> list = new List<ExpressRange>();
            while(reader.Read())
            {
                ExpressRange obj = new ExpressRange();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }
        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the previous dictionary means a dictionary obtained from an earlier call
            // becomes empty once this method runs again; callers that need the old values must
            // copy them first.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            var obj = this;
            var dict = new Dictionary<string, object>()
            {
                { "ID", this.ID },
                { "ExpressID", this.ExpressID },
                { "RegionID", this.RegionID },
                { "CanArriveDesc", this.CanArriveDesc },
                { "CanNotArriveDesc", this.CanNotArriveDesc },
                { "LastOperateTime", this.LastOperateTime },
                { "IsDelete", this.IsDelete },
            };
            obj.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }
        /// <summary>
        /// REPLACE INTO inserts the row or, when a row with the same key already exists, replaces
        /// it. The colon-prefixed parameter names match keys of GetFieldNameValueDict, but
        /// LastOperateTime has no column or placeholder here, so this statement does not write it.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into ExpressRange (");
            strSql.Append("ID,ExpressID,RegionID,CanArriveDesc,CanNotArriveDesc,IsDelete)");
            strSql.Append(" values(:ID,:ExpressID,:RegionID,:CanArriveDesc,:CanNotArriveDesc,:IsDelete)");
            return strSql.ToString();
        }
        #endregion
    }
#endregion
#region DefServerMethod
    /// <summary>
    /// Row object for DefServerMethod: a name and description plus the inherited ID,
    /// LastOperateTime and IsDelete, with the same reading, copying and SQL helpers as
    /// ExpressRange.
    /// </summary>
    [Serializable]
    public class DefServerMethod : BaseEntity, IEntity
    {
        #region 构造函数
        public DefServerMethod()
        {
        }
        #endregion
    
        #region 私有变量
        private string _Name;
        private string _Description;
        #endregion
    
        #region 字段序列化
        /// <summary>
        /// Case numbers 0 to 4 here must stay aligned with the switches in GetFieldValue and
        /// SetFieldValue.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            { "ID", 0 },
            { "Name", 1 },
            { "Description", 2 },
            { "LastOperateTime", 3 },
            { "IsDelete", 4 },
        };
        #endregion
        #region 操作及状态记录
    
        #endregion
    
        #region 属性
    
        public static readonly int NAME_MAX_LEN = 256;
        public static readonly int DESCRIPTION_MAX_LEN = 256;
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Values of up to 256 characters are kept; a longer name is cut to 255 characters,
                // so 300 characters become 255.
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
        public virtual string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // Same truncation as Name, to DESCRIPTION_MAX_LEN - 1 characters for longer input.
                if (string.IsNullOrEmpty(value) || value.Length <= DESCRIPTION_MAX_LEN)
                {
                    _Description = value;
                }
                else
                {
                    _Description = value.Substring(0, DESCRIPTION_MAX_LEN - 1);
                }
            }
        }
        #endregion
    
        #region 方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("Name").Append(":").Append(Name).Append(",");
            sb.Append("Description").Append(":").Append(Description).Append(",");
            sb.Append("LastOperateTime").Append(":").Append(LastOperateTime).Append(",");
            sb.Append("IsDelete").Append(":").Append(IsDelete).Append("");
            sb.Append("]");
            return sb.ToString();
        }
        public virtual object GetID()
        {
            return ID;
        }
        /// <summary>
        /// Throws NullReferenceException if obj is not a DefServerMethod, because the as cast
        /// yields null.
        /// </summary>
        public virtual void CopyFrom( IEntity obj )
        {
            DefServerMethod info = obj as DefServerMethod;
            this.ID = info.ID;
            this.Name = info.Name;
            this.Description = info.Description;
            this.LastOperateTime = info.LastOperateTime;
            this.IsDelete = info.IsDelete;
        }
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
                    return this.Description;
                case 3:
                    return this.LastOperateTime;
                case 4:
                    return this.IsDelete;
            }
            return null;
        }
        /// <summary>
        /// Null or DBNull values are skipped and unknown names are ignored, as in the other
        /// entities.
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
                    if(value != null && !(value is DBNull))this.ID = Convert.ToInt64(value);
                    return;
                case 1:
                    if(value != null && !(value is DBNull))this.Name = value.ToString();
                    return;
                case 2:
                    if(value != null && !(value is DBNull))this.Description = value.ToString();
                    return;
                case 3:
                    if(value != null && !(value is DBNull))this.LastOperateTime = Convert.ToDateTime(value);
                    return;
                case 4:
                    if(value != null && !(value is DBNull))this.IsDelete = Convert.ToInt32(value);
                    return;
            }
        }
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        public static void DataReaderRead(DefServerMethod obj, IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DefServerMethod.DataReaderRead(this, reader, fieldName, index);
        }
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Reads every remaining row into a new DefServerMethod; the reader is left positioned
        /// after the last row.
        /// </summary>
        public static List<DefServerMethod> DataReaderParser(IDataReader reader)
        {
            List<DefServerMethod> list = new List<DefServerMethod>();
            while(reader.Read())
            {
                DefServerMethod obj = new DefServerMethod();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }
        private Dictionary<string, object> FieldNameValueDict = null;
        /// <summary>
        /// Empties the cached dictionary before replacing it with a new one, so only the latest
        /// result stays filled.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            var obj = this;
            var dict = new Dictionary<string, object>()
            {
                { "ID", this.ID },
                { "Name", this.Name },
                { "Description", this.Description },
                { "LastOperateTime", this.LastOperateTime },
                { "IsDelete", this.IsDelete },
            };
            obj.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }
        /// <summary>
        /// LastOperateTime is absent from the column list here as well, so its stored value is not
        /// supplied by this statement.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into DefServerMethod (");
            strSql.Append("ID,Name,Description,IsDelete)");
            strSql.Append(" values(:ID,:Name,:Description,:IsDelete)");
            return strSql.ToString();
        }
        #endregion
    }
#endregion
#region BossInfo
    /// <summary>
    /// Row object for BossInfo with three columns: the inherited ID, NickName and ReaourcePath.
    /// Unlike the other two entities it does not read, copy, print or write LastOperateTime or
    /// IsDelete.
    /// </summary>
    [Serializable]
    public class BossInfo : BaseEntity, IEntity
    {
        #region 构造函数
        public BossInfo()
        {
        }
        #endregion
    
        #region 私有变量
        private string _NickName;
        private string _ReaourcePath;
        #endregion
    
        #region 字段序列化
        /// <summary>
        /// Only three names are mapped, so reader columns such as IsDelete are ignored when filling
        /// a BossInfo.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            { "ID", 0 },
            { "NickName", 1 },
            { "ReaourcePath", 2 },
        };
        #endregion
        #region 操作及状态记录
    
        #endregion
    
        #region 属性
    
        public static readonly int NICKNAME_MAX_LEN = 128;
        public static readonly int REAOURCEPATH_MAX_LEN = 128;
        public virtual string NickName
        {
            get
            {
                return _NickName;
            }
            set
            {
                // Input longer than 128 characters is stored as its first 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= NICKNAME_MAX_LEN)
                {
                    _NickName = value;
                }
                else
                {
                    _NickName = value.Substring(0, NICKNAME_MAX_LEN - 1);
                }
            }
        }
        public virtual string ReaourcePath
        {
            get
            {
                return _ReaourcePath;
            }
            set
            {
                // Same limit and truncation as NickName, using REAOURCEPATH_MAX_LEN.
                if (string.IsNullOrEmpty(value) || value.Length <= REAOURCEPATH_MAX_LEN)
                {
                    _ReaourcePath = value;
                }
                else
                {
                    _ReaourcePath = value.Substring(0, REAOURCEPATH_MAX_LEN - 1);
                }
            }
        }
        #endregion
    
        #region 方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("NickName").Append(":").Append(NickName).Append(",");
            sb.Append("ReaourcePath").Append(":").Append(ReaourcePath).Append("");
            sb.Append("]");
            return sb.ToString();
        }
        public virtual object GetID()
        {
            return ID;
        }
        /// <summary>
        /// Copies the three mapped fields only; a non-BossInfo argument throws
        /// NullReferenceException on info.ID.
        /// </summary>
        public virtual void CopyFrom( IEntity obj )
        {
            BossInfo info = obj as BossInfo;
            this.ID = info.ID;
            this.NickName = info.NickName;
            this.ReaourcePath = info.ReaourcePath;
        }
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
                    return this.NickName;
                case 2:
                    return this.ReaourcePath;
            }
            return null;
        }
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    if(value != null && !(value is DBNull))this.ID = Convert.ToInt64(value);
                    return;
                case 1:
                    if(value != null && !(value is DBNull))this.NickName = value.ToString();
                    return;
                case 2:
                    if(value != null && !(value is DBNull))this.ReaourcePath = value.ToString();
                    return;
            }
        }
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        /// <summary>
        /// A column whose name is not one of the three mapped ones is still read from the reader
        /// but then discarded by SetFieldValue.
        /// </summary>
        public static void DataReaderRead(BossInfo obj, IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            BossInfo.DataReaderRead(this, reader, fieldName, index);
        }
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Parses each row into a new BossInfo until Read returns false.
        /// </summary>
        public static List<BossInfo> DataReaderParser(IDataReader reader)
        {
            List<BossInfo> list = new List<BossInfo>();
            while(reader.Read())
            {
                BossInfo obj = new BossInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }
        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            var obj = this;
            var dict = new Dictionary<string, object>()
            {
                { "ID", this.ID },
                { "NickName", this.NickName },
                { "ReaourcePath", this.ReaourcePath },
            };
            obj.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }
        /// <summary>
        /// Writes the three mapped columns with REPLACE INTO; here the placeholders match the keys
        /// of GetFieldNameValueDict one to one.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into BossInfo (");
            strSql.Append("ID,NickName,ReaourcePath)");
            strSql.Append(" values(:ID,:NickName,:ReaourcePath)");
            return strSql.ToString();
        }
        #endregion
    }
#endregion

#endregion
}

#region ManagerModel
#region Taobao.Manager
 namespace Model.Adapter.Taobao 
{
    #region 取消物流云账户订单
    /// <summary>
    /// Holder for the data of a cancel request: a code, a waybill code, a user id and a list of
    /// trade orders. Its properties keep the snake_case names as given, apart from Real_user_id,
    /// and none of them are validated.
    /// </summary>
    [Serializable]
    public class TaobaoWayBillCancel
    {
        #region 构造函数
        public TaobaoWayBillCancel()
        {
        }
        #endregion
        #region 属性
        /// <summary>
        /// 物流公司编码
        /// </summary>
        private string _cp_code;
        public string cp_code
        {
            get { return _cp_code; }
            set { _cp_code = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        private string _waybill_code;
        public string waybill_code
        {
            get { return _waybill_code; }
            set { _waybill_code = value; }
        }
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private long _real_user_id;
        public long Real_user_id
        {
            get { return _real_user_id; }
            set { _real_user_id = value; }
        }
        /// <summary>
        /// 交易订单列表
        /// </summary>
        private List<string> _trade_order_list;
        /// <summary>
        /// The list is stored and returned by reference and is null until assigned.
        /// </summary>
        public List<string> trade_order_list
        {
            get { return _trade_order_list; }
            set { _trade_order_list = value; }
        }
        #endregion
    }
    #endregion
}
 #endregion Taobao.Manager
#endregion ManagerModel

#region Adapter

#region Express
namespace PriteLio.Adpater.Express
{
#region RegioninfoReachableIncreGet
    /// <summary>
    /// Holds one value, maxLastOperateTime, kept as a string; nothing here parses or checks its
    /// format.
    /// </summary>
    public class RegioninfoReachableIncreGet
    {
        #region 构造函数
        public RegioninfoReachableIncreGet()
        {
        }
        #endregion
    
        #region 属性
        private string _maxLastOperateTime;
        public string maxLastOperateTime
        {
            get { return _maxLastOperateTime; }
            set { _maxLastOperateTime = value; }
        }
        #endregion
    }
#endregion
#region RegioninfoReachable
    /// <summary>
    /// One reachability record with a RegioninfoReachableId id, a partner code and int fields for
    /// serviceType, reachable and isDelete, all set without validation.
    /// </summary>
    public class RegioninfoReachable
    {
        #region 构造函数
        public RegioninfoReachable()
        {
        }
        #endregion
    
        #region 属性
        /// <summary>
        /// The id is a RegioninfoReachableId reference and stays null until set.
        /// </summary>
        private RegioninfoReachableId _id;
        public RegioninfoReachableId id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _partnerCode;
        public string partnerCode
        {
            get { return _partnerCode; }
            set { _partnerCode = value; }
        }
        private int _serviceType;
        public int serviceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }
        private int _reachable;
        public int reachable
        {
            get { return _reachable; }
            set { _reachable = value; }
        }
        /// <summary>
        /// Kept as text, unlike the entity LastOperateTime that SetFieldValue fills through
        /// Convert.ToDateTime.
        /// </summary>
        private string _lastOperateTime;
        public string lastOperateTime
        {
            get { return _lastOperateTime; }
            set { _lastOperateTime = value; }
        }
        private int _isDelete;
        public int isDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }
        #endregion
    }
#endregion

}
#endregion Express

#endregion Adapter

#region Service
namespace PriteLio.Service
{
#region DeleteTradeItemInfo
    /// <summary>
    /// Pairs a trade ID with an item ID; both are longs that stay 0 when not assigned.
    /// </summary>
    public class DeleteTradeItemInfo
    {
        #region 构造函数
        public DeleteTradeItemInfo()
        {
        }
        #endregion
    
        #region 属性
        private long tradeID;
        public long TradeID
        {
            get { return tradeID; }
            set { tradeID = value; }
        }
        private long itemID;
        public long ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        #endregion
    }
#endregion

}
#endregion Service
