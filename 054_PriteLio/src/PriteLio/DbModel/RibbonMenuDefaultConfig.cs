/*
 * Holds one row of the default ribbon menu configuration table as a serializable entity with ID,
 * LastOperateTime and IsDelete inherited from BaseEntity. Every string property truncates values
 * longer than its *_MAX_LEN constant, and the numeric properties store whatever they are given.
 * Name-based access goes through AllFieldNameDict, which turns a column name into the index that
 * the switch statements in GetFieldValue and SetFieldValue use. DataReaderParser builds one object
 * per reader row by passing each column, by name, through SetFieldValue. GetFieldNameValueDict and
 * GetReplaceSql produce matching names, so the dictionary's values can be bound to the statement's
 * named parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Data;
namespace PriteLio.DbModel
{
    /// <summary>
    /// RibbonMenu默认菜单配置表
    /// </summary>
    [Serializable]
    public class RibbonMenuDefaultConfig : BaseEntity, IEntity
    {
        #region Constructors

        /// <summary>
        /// Leaves every field at its default, with numbers at 0 and strings null; DataReaderParser
        /// uses this constructor for each row before filling it.
        /// </summary>
        public RibbonMenuDefaultConfig()
        {
        }

        #endregion
        #region Persistent Properties

        /// <summary>
        /// Parent menu ID, stored without any check that the parent exists.
        /// </summary>
        private long _ParentID;
        /// <summary>
        /// 父菜单ID
        /// </summary>
        public virtual long ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        /// <summary>
        /// 菜单唯一键
        /// </summary>
        public static readonly int KEYNAME_MAX_LEN = 20;
        /// <summary>
        /// Backing field for KeyName; it holds at most KEYNAME_MAX_LEN (20) characters when set
        /// through the property.
        /// </summary>
        private string _KeyName;

        public virtual string KeyName
        {
            get { return _KeyName; }
            set
            {
                // Null and empty values are stored as given; a 25-character key keeps only its
                // first 20 characters, silently and without an error.
                if (!string.IsNullOrEmpty(value) && value.Length > KEYNAME_MAX_LEN)
                {
                    _KeyName = value.Substring(0, KEYNAME_MAX_LEN);
                }
                else
                    _KeyName = value;
            }
        }

         /** 
         * 菜单名称
         */
        public static readonly int NAME_MAX_LEN = 128;
        private string _Name;
        /// <summary>
        /// 菜单名称
        /// </summary>
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Same truncation rule as KeyName with a 128 limit: a 130-character name is cut to
                // 128 characters, and null or empty is kept unchanged.
                if (!string.IsNullOrEmpty(value) && value.Length > NAME_MAX_LEN)
                {
                    _Name = value.Substring(0, NAME_MAX_LEN);
                }
                else
                    _Name = value;
            }
        }

         /** 
         * 菜单参数
         */
        public static readonly int PARAMETER_MAX_LEN = 128;
        private string _Parameter;
        /// <summary>
        /// 菜单参数
        /// </summary>
        public virtual string Parameter
        {
            get { return _Parameter; }
            set
            {
                // A parameter longer than 128 characters is cut to its first 128 characters.
                if (!string.IsNullOrEmpty(value) && value.Length > PARAMETER_MAX_LEN)
                {
                    _Parameter = value.Substring(0, PARAMETER_MAX_LEN);
                }
                else
                    _Parameter = value;
            }
        }

        /// <summary>
        /// Plain integer with no range check; any value, including negatives, is stored.
        /// </summary>
        private int _MenuLevelType;
        /// <summary>
        /// 菜单级别类型
        /// </summary>
        public virtual int MenuLevelType
        {
            get { return _MenuLevelType; }
            set { _MenuLevelType = value; }
        }

        private int _VisualType;
        /// <summary>
        /// 可视类型
        /// </summary>
        public virtual int VisualType
        {
            get { return _VisualType; }
            set { _VisualType = value; }
        }

         /** 
         * 图片路径
         */
        public static readonly int IMAGE_MAX_LEN = 256;
        private string _Image;
        /// <summary>
        /// 图片路径
        /// </summary>
        public virtual string Image
        {
            get { return _Image; }
            set
            {
                // A path longer than 256 characters is cut at 256, which can leave an incomplete
                // path.
                if (!string.IsNullOrEmpty(value) && value.Length > IMAGE_MAX_LEN)
                {
                    _Image = value.Substring(0, IMAGE_MAX_LEN);
                }
                else
                    _Image = value;
            }
        }

        /// <summary>
        /// Stored as given; duplicates across rows are not prevented here.
        /// </summary>
        private int _SortNumber;
        /// <summary>
        /// 排序编号
        /// </summary>
        public virtual int SortNumber
        {
            get { return _SortNumber; }
            set { _SortNumber = value; }
        }

         /** 
         * 回调Dll名称
         */
        public static readonly int DLLNAME_MAX_LEN = 256;
        private string _DllName;
        /// <summary>
        /// 回调Dll名称
        /// </summary>
        public virtual string DllName
        {
            get { return _DllName; }
            set
            {
                // DllName, ClassName and MethodName all truncate at 256 characters using the same
                // pattern.
                if (!string.IsNullOrEmpty(value) && value.Length > DLLNAME_MAX_LEN)
                {
                    _DllName = value.Substring(0, DLLNAME_MAX_LEN);
                }
                else
                    _DllName = value;
            }
        }

         /** 
         * 回调Dll类名名称
         */
        public static readonly int CLASSNAME_MAX_LEN = 256;
        private string _ClassName;
        /// <summary>
        /// 回调Dll类名名称
        /// </summary>
        public virtual string ClassName
        {
            get { return _ClassName; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > CLASSNAME_MAX_LEN)
                {
                    _ClassName = value.Substring(0, CLASSNAME_MAX_LEN);
                }
                else
                    _ClassName = value;
            }
        }

         /** 
         * 回调类方法
         */
        public static readonly int METHODNAME_MAX_LEN = 256;
        private string _MethodName;
        /// <summary>
        /// 回调类方法
        /// </summary>
        public virtual string MethodName
        {
            get { return _MethodName; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > METHODNAME_MAX_LEN)
                {
                    _MethodName = value.Substring(0, METHODNAME_MAX_LEN);
                }
                else
                    _MethodName = value;
            }
        }

        //注意：以下属性在父类中已定义
        //long ID
        //DateTime LastOperateTime
        //int IsDelete

        #endregion

        #region Object Overides

        public override string ToString()
        {
            // Builds "[ID:1,ParentID:0,KeyName:k,...,IsDelete:0]" with fields in the same order as
            // AllFieldNameDict. A null string property appends nothing, so it shows as "Name:"
            // with no value.
            StringBuilder strB = new StringBuilder();
            strB.Append("[");

            strB.Append("ID");
            strB.Append(":");
            strB.Append(this.ID);
            strB.Append(",");

            strB.Append("ParentID");
            strB.Append(":");
            strB.Append(this.ParentID);
            strB.Append(",");

            strB.Append("KeyName");
            strB.Append(":");
            strB.Append(this.KeyName);
            strB.Append(",");

            strB.Append("Name");
            strB.Append(":");
            strB.Append(this.Name);
            strB.Append(",");

            strB.Append("Parameter");
            strB.Append(":");
            strB.Append(this.Parameter);
            strB.Append(",");

            strB.Append("MenuLevelType");
            strB.Append(":");
            strB.Append(this.MenuLevelType);
            strB.Append(",");

            strB.Append("VisualType");
            strB.Append(":");
            strB.Append(this.VisualType);
            strB.Append(",");

            strB.Append("Image");
            strB.Append(":");
            strB.Append(this.Image);
            strB.Append(",");

            strB.Append("SortNumber");
            strB.Append(":");
            strB.Append(this.SortNumber);
            strB.Append(",");

            strB.Append("DllName");
            strB.Append(":");
            strB.Append(this.DllName);
            strB.Append(",");

            strB.Append("ClassName");
            strB.Append(":");
            strB.Append(this.ClassName);
            strB.Append(",");

            strB.Append("MethodName");
            strB.Append(":");
            strB.Append(this.MethodName);
            strB.Append(",");

            strB.Append("LastOperateTime");
            strB.Append(":");
            // DateTime is appended using its ToString, so the format follows the current culture.
            strB.Append(this.LastOperateTime);
            strB.Append(",");

            strB.Append("IsDelete");
            strB.Append(":");
            strB.Append(this.IsDelete);
            strB.Append("]");

            return strB.ToString();
        }

        #endregion

        #region Implementation of IEntity

        /// <summary>
        /// Returns the inherited long ID boxed as object.
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // The as-cast yields null when obj is null or of another type, so the next line then
            // throws NullReferenceException.
            RibbonMenuDefaultConfig pObj = obj as RibbonMenuDefaultConfig;
            this.ID = pObj.ID;
            this.ParentID = pObj.ParentID;
            // Copying through the setters reruns truncation, which leaves values that are already
            // within their limits unchanged.
            this.KeyName = pObj.KeyName;
            this.Name = pObj.Name;
            this.Parameter = pObj.Parameter;
            this.MenuLevelType = pObj.MenuLevelType;
            this.VisualType = pObj.VisualType;
            this.Image = pObj.Image;
            this.SortNumber = pObj.SortNumber;
            this.DllName = pObj.DllName;
            this.ClassName = pObj.ClassName;
            this.MethodName = pObj.MethodName;
            // All fourteen fields are copied, including the inherited ones, so the copy is
            // complete for the dictionary's field set.
            this.LastOperateTime = pObj.LastOperateTime;
            this.IsDelete = pObj.IsDelete;
        }

        #endregion

        #region Object Property

        public virtual object GetFieldValue(string fieldName)
        {
            // A null name, or a name not in the dictionary, returns null, which callers cannot
            // tell apart from a string property that is itself null. Lookup is case-sensitive, so
            // "name" does not match "Name".
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            // The name maps to a case index, for example "Name" gives 3 and returns this.Name.
            // Value-type properties come back boxed.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.ParentID;
                case 2:
                    return this.KeyName;
                case 3:
                    return this.Name;
                case 4:
                    return this.Parameter;
                case 5:
                    return this.MenuLevelType;
                case 6:
                    return this.VisualType;
                case 7:
                    return this.Image;
                case 8:
                    return this.SortNumber;
                case 9:
                    return this.DllName;
                case 10:
                    return this.ClassName;
                case 11:
                    return this.MethodName;
                case 12:
                    return this.LastOperateTime;
                case 13:
                    return this.IsDelete;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unknown or null names are ignored silently, with no exception.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;

            switch (AllFieldNameDict[fieldName])
            {
                 case 0:
                    // A null or DBNull value leaves the property unchanged instead of clearing it,
                    // so a database NULL keeps whatever the object already held. For example, a
                    // decimal 5 becomes 5L, while a non-numeric string throws FormatException.
                    if (value != null && !(value is System.DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                 case 1:
                    if (value != null && !(value is System.DBNull))
                        this.ParentID = Convert.ToInt64(value);
                    break;
                 case 2:
                    // Any object is turned into a string with ToString and then passes through the
                    // setter's truncation.
                    if (value != null && !(value is System.DBNull))
                        this.KeyName = value.ToString();
                    break;
                 case 3:
                    if (value != null && !(value is System.DBNull))
                        this.Name = value.ToString();
                    break;
                 case 4:
                    if (value != null && !(value is System.DBNull))
                        this.Parameter = value.ToString();
                    break;
                 case 5:
                    // Convert.ToInt32 throws OverflowException for a value above int.MaxValue,
                    // such as a long column holding 3000000000.
                    if (value != null && !(value is System.DBNull))
                        this.MenuLevelType = Convert.ToInt32(value);
                    break;
                 case 6:
                    if (value != null && !(value is System.DBNull))
                        this.VisualType = Convert.ToInt32(value);
                    break;
                 case 7:
                    if (value != null && !(value is System.DBNull))
                        this.Image = value.ToString();
                    break;
                 case 8:
                    if (value != null && !(value is System.DBNull))
                        this.SortNumber = Convert.ToInt32(value);
                    break;
                 case 9:
                    if (value != null && !(value is System.DBNull))
                        this.DllName = value.ToString();
                    break;
                 case 10:
                    if (value != null && !(value is System.DBNull))
                        this.ClassName = value.ToString();
                    break;
                 case 11:
                    if (value != null && !(value is System.DBNull))
                        this.MethodName = value.ToString();
                    break;
                 case 12:
                    // A string value is parsed with the current culture's date format.
                    if (value != null && !(value is System.DBNull))
                        this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                 case 13:
                    if (value != null && !(value is System.DBNull))
                        this.IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }

        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list each call, so changing it does not affect AllFieldNameDict.
            return new List<string>(AllFieldNameDict.Keys);
        }
        #endregion

        #region CreateFromReader

        /// <summary>
        /// Reads the raw column value at index and routes it through SetFieldValue by column name.
        /// Columns whose names are not in AllFieldNameDict are skipped, so extra columns in a query
        /// do no harm.
        /// </summary>
        public static void DataReaderRead(RibbonMenuDefaultConfig obj,IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Instance form that fills this object through the static reader method.
            DataReaderRead(this,reader, fieldName, index);
        }

        /// <summary>
        /// Fills this object from the reader's current row, so Read must already have returned
        /// true. Every column is visited in reader order.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int index = 0; index < reader.FieldCount; index++)
            {
                this.DataReaderRead(reader, reader.GetName(index), index);
            }
        }

        /// <summary>
        /// Advances the reader itself until Read returns false, using up all remaining rows. The
        /// reader is not closed here, and a result with no rows gives an empty list.
        /// </summary>
        public static List<RibbonMenuDefaultConfig> DataReaderParser(IDataReader reader)
        {
            List<RibbonMenuDefaultConfig> dataList = new List<RibbonMenuDefaultConfig>();
            while (reader.Read())
            {
                RibbonMenuDefaultConfig obj = new RibbonMenuDefaultConfig();
                for (int index = 0; index < reader.FieldCount; index++)
                {
                    // Calls the static overload directly, so the virtual instance DataReaderRead
                    // overloads are not used while parsing.
                    DataReaderRead(obj,reader, reader.GetName(index), index);
                }
                dataList.Add(obj);
            }

            return dataList;
        }
        #endregion

        #region GetFieldNameValueDict

        /// <summary>
        /// Caches the most recently returned dictionary; each call replaces it with a newly built
        /// one.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clear empties the dictionary handed out by the previous call, since callers hold
            // that same object. A caller that keeps values across calls must copy them before
            // calling again.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();

            RibbonMenuDefaultConfig obj = this;

            // Keys match the names used in AllFieldNameDict and the parameter names in
            // GetReplaceSql, in the same order.
            Dictionary<string, object> dict = new Dictionary<string, object>();

            dict.Add("ID", obj.ID);
            dict.Add("ParentID", obj.ParentID);
            dict.Add("KeyName", obj.KeyName);
            dict.Add("Name", obj.Name);
            dict.Add("Parameter", obj.Parameter);
            dict.Add("MenuLevelType", obj.MenuLevelType);
            dict.Add("VisualType", obj.VisualType);
            dict.Add("Image", obj.Image);
            dict.Add("SortNumber", obj.SortNumber);
            dict.Add("DllName", obj.DllName);
            dict.Add("ClassName", obj.ClassName);
            dict.Add("MethodName", obj.MethodName);
            // LastOperateTime is included here even though the replace statement has no parameter
            // for it.
            dict.Add("LastOperateTime", obj.LastOperateTime);
            dict.Add("IsDelete", obj.IsDelete);

            FieldNameValueDict = dict;

            return FieldNameValueDict;
        }
        #endregion

        #region GetReplaceSql

        /// <summary>
        /// Builds the same text on every call from constant parts, with no values inlined; values
        /// are supplied through named parameters prefixed with ":". The column list covers every
        /// property except LastOperateTime, so binding from GetFieldNameValueDict leaves that one
        /// entry unused. With "replace into", a row whose key conflicts with an existing one
        /// replaces it.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("replace into RibbonMenuDefaultConfig (");
            strB.Append("ID,ParentID,KeyName,Name,Parameter,MenuLevelType,VisualType,Image,SortNumber,DllName,ClassName,MethodName,IsDelete)");
            strB.Append(" values(:ID,:ParentID,:KeyName,:Name,:Parameter,:MenuLevelType,:VisualType,:Image,:SortNumber,:DllName,:ClassName,:MethodName,:IsDelete)");

            return strB.ToString();
        }
        #endregion

        /// <summary>
        /// Maps each property name to its case index in GetFieldValue and SetFieldValue, and these
        /// indexes must stay in step with both switches. Adding a property means updating this
        /// dictionary, both switches, ToString, CopyFrom and GetFieldNameValueDict. Keys use the
        /// default case-sensitive string comparer.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
			{ "ID", 0 } ,
			{ "ParentID", 1 } ,
			{ "KeyName", 2 } ,
			{ "Name", 3 } ,
			{ "Parameter", 4 } ,
			{ "MenuLevelType", 5 } ,
			{ "VisualType", 6 } ,
			{ "Image", 7 } ,
			{ "SortNumber", 8 } ,
			{ "DllName", 9 } ,
			{ "ClassName", 10 } ,
			{ "MethodName", 11 } ,
			{ "LastOperateTime", 12 } ,
			{ "IsDelete", 13 } ,

        };
    }
}
