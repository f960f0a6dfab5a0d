/*
 * Holds one RegionInfo row as an object and moves its eleven fields between a data reader, a
 * by-name field API, a dictionary and SQL text. AllFieldNameDict maps each column name to a fixed
 * index, and GetFieldValue and SetFieldValue both look the name up there and switch on that index,
 * so the dictionary entries and both switches must stay in step. The reader methods send every
 * column through SetFieldValue under the column's own name, so only columns whose names match a
 * dictionary key reach a property. Every write to a string field passes through its
 * length-bounding setter, including writes from a reader.
 */
using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DBConvertor
{
    /// <summary>
    /// This object represents the properties and operations needed
    /// to manage a RegionInfo.
    /// </summary>
    [Serializable]
    public class RegionInfo
    {
        /// <summary>
        /// ID 的最大长度
        /// </summary>
        public static readonly int ID_MAX_LEN = 64;

        /// <summary>
        /// ParentID 的最大长度
        /// </summary>
        public static readonly int PARENTID_MAX_LEN = 64;

        /// <summary>
        /// IDCard 的最大长度
        /// </summary>
        public static readonly int IDCARD_MAX_LEN = 64;

        /// <summary>
        /// Name 的最大长度
        /// </summary>
        public static readonly int NAME_MAX_LEN = 64;

        /// <summary>
        /// PinYin 的最大长度
        /// </summary>
        public static readonly int PINYIN_MAX_LEN = 64;

        /// <summary>
        /// AreaCode 的最大长度
        /// </summary>
        public static readonly int AREACODE_MAX_LEN = 64;

        /// <summary>
        /// ZipCode 的最大长度
        /// </summary>
        public static readonly int ZIPCODE_MAX_LEN = 64;

        /// <summary>
        /// 字段名到索引值的映射，索引值取字段名定义的顺序
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        { 
            { "ID", 0 },
            { "ParentID", 1 },
            { "IDCard", 2 },
            { "Name", 3 },
            { "PinYin", 4 },
            { "AreaCode", 5 },
            { "ZipCode", 6 },
            { "Level", 7 },
            { "IsValid", 8 },
            { "LastOperateTime", 9 },
            { "IsDelete", 10 },
        };


        #region Persistent Properties


        /// <summary>
        /// Whether Unique ID. 
        /// </summary>
        private string _ID;

        /// <summary>
        /// Whether Unique ID. 
        /// </summary>
        public virtual string ID
        {
            get { return _ID; }
            // Null and empty values are stored as given. A value longer than ID_MAX_LEN is
            // replaced by a leading substring of itself, so reading ID back can differ from what
            // was assigned.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > ID_MAX_LEN)
                {
                    _ID = value.Substring(0, ID_MAX_LEN - 1);
                }
                else
                {
                    _ID = value;
                }
            }
        }
    
        /// <summary>
        /// The ParentID.(可能的关联: RegionInfo)
        /// </summary>
        private string _ParentID;

        /// <summary>
        /// The ParentID.(可能的关联: RegionInfo)
        /// </summary>
        public virtual string ParentID
        {
            get { return _ParentID; }
            // Same length rule as ID, bounded by PARENTID_MAX_LEN; null and empty are kept
            // unchanged.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > PARENTID_MAX_LEN)
                {
                    _ParentID = value.Substring(0, PARENTID_MAX_LEN - 1);
                }
                else
                {
                    _ParentID = value;
                }
            }
        }
    
        /// <summary>
        /// The IDCard.
        /// </summary>
        private string _IDCard;

        /// <summary>
        /// The IDCard.
        /// </summary>
        public virtual string IDCard
        {
            get { return _IDCard; }
            // Same length rule as ID, bounded by IDCARD_MAX_LEN.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > IDCARD_MAX_LEN)
                {
                    _IDCard = value.Substring(0, IDCARD_MAX_LEN - 1);
                }
                else
                {
                    _IDCard = value;
                }
            }
        }
    
        /// <summary>
        /// The Name.
        /// </summary>
        private string _Name;

        /// <summary>
        /// The Name.
        /// </summary>
        public virtual string Name
        {
            get { return _Name; }
            // Same length rule as ID, bounded by NAME_MAX_LEN.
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
    
        /// <summary>
        /// The PinYin.
        /// </summary>
        private string _PinYin;

        /// <summary>
        /// The PinYin.
        /// </summary>
        public virtual string PinYin
        {
            get { return _PinYin; }
            // Same length rule as ID, bounded by PINYIN_MAX_LEN.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > PINYIN_MAX_LEN)
                {
                    _PinYin = value.Substring(0, PINYIN_MAX_LEN - 1);
                }
                else
                {
                    _PinYin = value;
                }
            }
        }
    
        /// <summary>
        /// The AreaCode.
        /// </summary>
        private string _AreaCode;

        /// <summary>
        /// The AreaCode.
        /// </summary>
        public virtual string AreaCode
        {
            get { return _AreaCode; }
            // Same length rule as ID, bounded by AREACODE_MAX_LEN.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > AREACODE_MAX_LEN)
                {
                    _AreaCode = value.Substring(0, AREACODE_MAX_LEN - 1);
                }
                else
                {
                    _AreaCode = value;
                }
            }
        }
    
        /// <summary>
        /// The ZipCode.
        /// </summary>
        private string _ZipCode;

        /// <summary>
        /// The ZipCode.
        /// </summary>
        public virtual string ZipCode
        {
            get { return _ZipCode; }
            // Same length rule as ID, bounded by ZIPCODE_MAX_LEN.
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > ZIPCODE_MAX_LEN)
                {
                    _ZipCode = value.Substring(0, ZIPCODE_MAX_LEN - 1);
                }
                else
                {
                    _ZipCode = value;
                }
            }
        }
    
        /// <summary>
        /// The Level.
        /// </summary>
        private int _Level;

        /// <summary>
        /// The Level.
        /// </summary>
        public virtual int Level
        {
            get { return _Level; }
            // Unlike the string properties, any int is accepted here with no range check.
            set { _Level = value; }
        }
    
        /// <summary>
        /// The IsValid.
        /// </summary>
        private int _IsValid;

        /// <summary>
        /// The IsValid.
        /// </summary>
        public virtual int IsValid
        {
            get { return _IsValid; }
            // Stored as a plain int; the setter does not restrict it to particular values.
            set { _IsValid = value; }
        }
    
        /// <summary>
        /// The LastOperateTime.
        /// </summary>
        private DateTime _LastOperateTime;

        /// <summary>
        /// The LastOperateTime.
        /// </summary>
        public virtual DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            // Until assigned, this holds default(DateTime), which is DateTime.MinValue. An object
            // filled from a reader that has no LastOperateTime column, or has NULL there, keeps
            // that value.
            set { _LastOperateTime = value; }
        }
    
        /// <summary>
        /// The IsDelete.
        /// </summary>
        private int _IsDelete;

        /// <summary>
        /// The IsDelete.
        /// </summary>
        public virtual int IsDelete
        {
            get { return _IsDelete; }
            // Stored as a plain int with no range check, like IsValid.
            set { _IsDelete = value; }
        }
    

        #endregion
        /// <summary>
        /// Builds "[Name:value,...]" in the same field order as AllFieldNameDict. A null string
        /// property adds nothing after its colon, so an unset ID gives "[ID:,ParentID:...".
        /// LastOperateTime is written with the current culture's default DateTime format.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            
                      sb.Append("ID");
                      sb.Append(":");
                      sb.Append(ID);
               sb.Append(",");
            
                       sb.Append("ParentID");
                       sb.Append(":");
                       sb.Append(ParentID);
                sb.Append(",");
            
                     sb.Append("IDCard");
                     sb.Append(":");
                     sb.Append(IDCard);
              sb.Append(",");
            
                   sb.Append("Name");
                   sb.Append(":");
                   sb.Append(Name);
            sb.Append(",");
            
                    sb.Append("PinYin");
                    sb.Append(":");
                    sb.Append(PinYin);
             sb.Append(",");
            
                      sb.Append("AreaCode");
                      sb.Append(":");
                      sb.Append(AreaCode);
               sb.Append(",");
            
                      sb.Append("ZipCode");
                      sb.Append(":");
                      sb.Append(ZipCode);
               sb.Append(",");
            
                     sb.Append("Level");
                     sb.Append(":");
                     sb.Append(Level);
              sb.Append(",");
            
                      sb.Append("IsValid");
                      sb.Append(":");
                      sb.Append(IsValid);
               sb.Append(",");
            
                               sb.Append("LastOperateTime");
                               sb.Append(":");
                               sb.Append(LastOperateTime);
                        sb.Append(",");
            
                      sb.Append("IsDelete");
                      sb.Append(":");
                      sb.Append(IsDelete);
               sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the ID string typed as object. The result is null when ID was never set or was
        /// set from a null or DBNull value.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 按 fieldName 字符串获取其对应的字段的属性值
        /// 效率可能会低一些，因为是耦合的，避免封装到 Facade 中，客户端直接调用对象
        /// 的本方法即可，方法内部返回的会是个基元，boolean -> Boolean, int -> Int32...
        /// </summary>
        /// <param name="fieldName">字段名字符串</param>
        public virtual object GetFieldValue(String fieldName)
        {
            int index;
            // The null check must come first, because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key. Lookup uses the dictionary's default comparer,
            // so "id" does not match "ID" and returns null.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            else
            {
                index = AllFieldNameDict[fieldName];
            }
            // Each case number must equal the index stored for that name in AllFieldNameDict;
            // renumbering one side alone returns the wrong property.
            switch (index)
            {
                case 0:
                    return ID;
                case 1:
                    return ParentID;
                case 2:
                    return IDCard;
                case 3:
                    return Name;
                case 4:
                    return PinYin;
                case 5:
                    return AreaCode;
                case 6:
                    return ZipCode;
                case 7:
                    // Level, IsValid, LastOperateTime and IsDelete come back boxed, for example
                    // Level 3 is returned as a boxed Int32, so callers must unbox to the exact
                    // type.
                    return Level;
                case 8:
                    return IsValid;
                case 9:
                    return LastOperateTime;
                case 10:
                    return IsDelete;
                default:
                    // Reached only if AllFieldNameDict holds an index outside 0 to 10.
                    return null;
            }
        }

        /// <summary>
        /// 按 fieldName 字符串给其对应的字段赋属性值
        /// 效率可能会低一些，因为是耦合的，避免封装到 Facade 中，客户端直接调用对象
        /// 的本方法即可，方法内部返回的会是个基元，boolean -> Boolean, int -> Int32...
        /// </summary>
        /// <param name="fieldName">字段名字符串</param>
        /// <param name="value">对应的值</param>
        public virtual void SetFieldValue(String fieldName, object value)
        {
            int index;
            // Unknown or null names are ignored without error, so a reader with extra columns
            // still fills the columns it recognises.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            else
            {
                index = AllFieldNameDict[fieldName];
            }
            switch (index)
            {
                case 0:
                    // A null or DBNull value leaves the property unchanged rather than clearing
                    // it, so a reused object keeps its earlier value for database NULLs. Other
                    // values are turned into text with ToString before the length-bounding setter
                    // runs.
                    if (value != null && !(value is DBNull))
                    ID = (value.ToString());
                    return;
                case 1:
                    if (value != null && !(value is DBNull))
                    ParentID = (value.ToString());
                    return;
                case 2:
                    if (value != null && !(value is DBNull))
                    IDCard = (value.ToString());
                    return;
                case 3:
                    if (value != null && !(value is DBNull))
                    Name = (value.ToString());
                    return;
                case 4:
                    if (value != null && !(value is DBNull))
                    PinYin = (value.ToString());
                    return;
                case 5:
                    if (value != null && !(value is DBNull))
                    AreaCode = (value.ToString());
                    return;
                case 6:
                    if (value != null && !(value is DBNull))
                    ZipCode = (value.ToString());
                    return;
                case 7:
                    // Convert.ToInt32 accepts numbers and numeric text. "12" gives 12, the double
                    // 3.7 rounds to 4, and text such as "abc" throws FormatException, which
                    // propagates out of the reader methods.
                    if (value != null && !(value is DBNull))
                    Level = (Convert.ToInt32(value));
                    return;
                case 8:
                    if (value != null && !(value is DBNull))
                    IsValid = (Convert.ToInt32(value));
                    return;
                case 9:
                    // Convert.ToDateTime passes DateTime values through and parses strings using
                    // the current culture; unparsable text throws FormatException.
                    if (value != null && !(value is DBNull))
                    LastOperateTime = (Convert.ToDateTime(value));
                    return;
                case 10:
                    if (value != null && !(value is DBNull))
                    IsDelete = (Convert.ToInt32(value));
                    return;

            }
        }

        public static List<String> GetAllFieldNameList()
        {
            // Returns a new list on each call, so changing it does not affect the lookup
            // dictionary.
            return AllFieldNameDict.Keys.ToList();
        }

        #region IDataRecord 操作

        /// <summary>
        /// 这是一个公用逻辑的部分，哪里要抽象，哪里不要，
        /// 很难说清楚为什么这么写好，应当减少逐个映射的硬代码量
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public static void DataReaderRead(RegionInfo obj, IDataReader reader, string fieldName, int index)
        {
            // For a database NULL, GetValue returns DBNull.Value, which SetFieldValue then skips.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Instance form of the static helper; virtual, so a subclass can change how each
            // single column is read.
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the row the reader is already positioned on. The caller must have called
            // Read() and got true first; otherwise the reader typically throws.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }
                

        /// <summary>
        /// 批量解析的方法，注意每次 Read 都会返回新对象
        /// </summary>
        /// <param name="reader"></param>
        public static List<RegionInfo> DataReaderParser(IDataReader reader)
        {
            List<RegionInfo> list = new List<RegionInfo>();
            // This method advances the reader itself, so the caller must not call Read() before
            // it, or the first row is skipped. A reader with no rows gives an empty list, never
            // null.
            while (reader.Read())
            {
                RegionInfo e = new RegionInfo();
                // Column names are used exactly as the reader reports them. A column aliased to a
                // name not in AllFieldNameDict is dropped, and its property keeps its default.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(e, reader, reader.GetName(i), i);
                }
                // Each row produces its own object, so list entries share no state.
                list.Add(e);
            }
            return list;
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 获取该类数据对象的 字段名 -> 值 的键值对
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Empties the dictionary returned by the previous call before building a new one, so a
            // caller still holding that earlier result will find it empty.
            FieldNameValueDict?.Clear();
            // Keys match AllFieldNameDict and the SQL parameter names, so the result can serve as
            // a name-to-value source for binding.
            FieldNameValueDict = new Dictionary<string, object>
            { 
                
                { "ID", ID },
                { "ParentID", ParentID },
                { "IDCard", IDCard },
                { "Name", Name },
                { "PinYin", PinYin },
                { "AreaCode", AreaCode },
                { "ZipCode", ZipCode },
                { "Level", Level },
                { "IsValid", IsValid },
                { "LastOperateTime", LastOperateTime },
                { "IsDelete", IsDelete }
            };
            // The same instance is kept in FieldNameValueDict, so changes the caller makes to it
            // persist only until the next call replaces it.
            return FieldNameValueDict;
        }
                
        /// <summary>
        /// Holds only the most recent result of GetFieldNameValueDict; it is null until that method
        /// is first called.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
                

        #endregion
        
        
        #region 数据操作相关SQL

        /// <summary>
        /// 更新数据的SQL
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Returns fixed SQL text that embeds no values. Each ":Name" placeholder must be bound
            // by the caller to the property of the same name, for example with values taken from
            // GetFieldNameValueDict.
            StringBuilder sql = new StringBuilder();
            sql.Append("replace into RegionInfo (");
            sql.Append("ID,ParentID,IDCard,Name,PinYin,AreaCode,ZipCode,Level,IsValid,IsDelete)");
            // The placeholder order must match the column list above one for one; adding a column
            // means adding both a column name and a placeholder in the same position.
            sql.Append(" values(:ID,:ParentID,:IDCard,:Name,:PinYin,:AreaCode,:ZipCode,:Level,:IsValid,:IsDelete)");
            return sql.ToString();
        }
        #endregion
    }
}
