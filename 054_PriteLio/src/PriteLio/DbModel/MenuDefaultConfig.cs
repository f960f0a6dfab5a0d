/*
 * Holds one row of the MenuDefaultConfig table and moves it between the database and code. On
 * every set, the string properties cut over-long input to one character below their MAX_LEN
 * constant, while the numeric properties store values as given. AllFieldNameDict maps column names
 * to EM_MenuDefaultConfig values and drives GetFieldValue and SetFieldValue; the DataReaderRead
 * overloads and DataReaderParser use these to fill objects from an IDataReader column by column.
 * ToString, CopyFrom, GetFieldNameValueDict and GetReplaceSql each list the fields by hand, so a
 * new column has to be added to each of them as well as to the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
namespace PriteLio.DbModel
{
    /// <summary>
    /// ID, LastOperateTime and IsDelete are used here but not declared in this class, so they come
    /// from BaseEntity. Serializable lets formatters that need the attribute serialize the object,
    /// including its private cached dictionary.
    /// </summary>
    [Serializable]
    public class MenuDefaultConfig : BaseEntity, IEntity
    {        
                       
        
        #region Constants
        
        #region 字符串常量
           
                     
        // MenuGroupName最大长度
        public static readonly int MENUGROUPNAME_MAX_LEN = 24;
                   
                     
        // Name最大长度
        public static readonly int NAME_MAX_LEN = 128;
                   
                     
        // KeyName最大长度
        public static readonly int KEYNAME_MAX_LEN = 30;
                   
                     
        // Parameter最大长度
        public static readonly int PARAMETER_MAX_LEN = 128;
                   
                     
        // Image最大长度
        public static readonly int IMAGE_MAX_LEN = 256;
                   
                     
        // DllName最大长度
        public static readonly int DLLNAME_MAX_LEN = 256;
                   
                     
        // ClassName最大长度
        public static readonly int CLASSNAME_MAX_LEN = 256;
                   
                     
        // MethodName最大长度
        public static readonly int METHODNAME_MAX_LEN = 256;
          
        #endregion           

        #endregion

        #region Fields
        
                               
                      
        /// <summary>
        /// Backing fields for the string properties, assigned only through the property setters, so
        /// each holds null or a string no longer than its limit; MenuGroupName, for example, holds
        /// at most 24 characters.
        /// </summary>
        private string  _MenuGroupName;      
                      
        private string  _Name;      
                      
        /// <summary>
        /// KeyName has a limit of 30 characters, the second smallest after MenuGroupName, so a
        /// 31-character key is stored as its first 29.
        /// </summary>
        private string  _KeyName;      
                      
        private string  _Parameter;      
                      
        private string  _Image;      
                      
        /// <summary>
        /// DllName, ClassName and MethodName share a limit of 256 characters each.
        /// </summary>
        private string  _DllName;      
                      
        private string  _ClassName;      
                      
        private string  _MethodName;      
            
        #endregion
        /// <summary>
        /// 重载构造函数
        /// </summary> 
        public MenuDefaultConfig()
        {
        }

        #region Properties
        
  
        /// <summary>
        /// MenuGroupName
        /// </summary> 
        public virtual string MenuGroupName
        {
            get { return _MenuGroupName; }
            set
            {
                // A value longer than MENUGROUPNAME_MAX_LEN is cut to MAX_LEN - 1 characters, so
                // 25 or more characters become the first 23, while exactly 24 characters are kept
                // whole. Null and empty values skip the length check and are stored as given.
                if (!string.IsNullOrEmpty(value) && (value.Length > MENUGROUPNAME_MAX_LEN))
                {
                    _MenuGroupName = value.Substring(0, MENUGROUPNAME_MAX_LEN - 1);
                }
                else
                {
                    _MenuGroupName = value;
                }
            }
        }  
  
        /// <summary>
        /// ParentID
        /// </summary> 
        public virtual Int64 ParentID { get; set; }
  
  
        /// <summary>
        /// Name
        /// </summary> 
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Same rule with NAME_MAX_LEN at 128: a 200-character name is stored as its first
                // 127 characters, and a 128-character name is kept as is.
                if (!string.IsNullOrEmpty(value) && (value.Length > NAME_MAX_LEN))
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
        /// KeyName
        /// </summary> 
        public virtual string KeyName
        {
            get { return _KeyName; }
            set
            {
                // With KEYNAME_MAX_LEN at 30, a 31-character key becomes 29 characters, so two
                // long keys that share their first 29 characters are equal after trimming.
                if (!string.IsNullOrEmpty(value) && (value.Length > KEYNAME_MAX_LEN))
                {
                    _KeyName = value.Substring(0, KEYNAME_MAX_LEN - 1);
                }
                else
                {
                    _KeyName = value;
                }
            }
        }  
  
        /// <summary>
        /// Parameter
        /// </summary> 
        public virtual string Parameter
        {
            get { return _Parameter; }
            set
            {
                // PARAMETER_MAX_LEN is 128, so a parameter of more than 128 characters keeps only
                // its first 127.
                if (!string.IsNullOrEmpty(value) && (value.Length > PARAMETER_MAX_LEN))
                {
                    _Parameter = value.Substring(0, PARAMETER_MAX_LEN - 1);
                }
                else
                {
                    _Parameter = value;
                }
            }
        }  
  
        /// <summary>
        /// MenuLevelType
        /// </summary> 
        public virtual Int32 MenuLevelType { get; set; }
  
  
        /// <summary>
        /// VisualType
        /// </summary> 
        public virtual Int32 VisualType { get; set; }
  
  
        /// <summary>
        /// Image
        /// </summary> 
        public virtual string Image
        {
            get { return _Image; }
            set
            {
                // Image values over 256 characters are cut to 255; a 300-character path, for
                // example, keeps its first 255 characters.
                if (!string.IsNullOrEmpty(value) && (value.Length > IMAGE_MAX_LEN))
                {
                    _Image = value.Substring(0, IMAGE_MAX_LEN - 1);
                }
                else
                {
                    _Image = value;
                }
            }
        }  
  
        /// <summary>
        /// SortNumber
        /// </summary> 
        public virtual Int32 SortNumber { get; set; }
  
  
        /// <summary>
        /// DllName
        /// </summary> 
        public virtual string DllName
        {
            get { return _DllName; }
            set
            {
                // Trimming here uses DLLNAME_MAX_LEN, so 257 or more characters become 255.
                if (!string.IsNullOrEmpty(value) && (value.Length > DLLNAME_MAX_LEN))
                {
                    _DllName = value.Substring(0, DLLNAME_MAX_LEN - 1);
                }
                else
                {
                    _DllName = value;
                }
            }
        }  
  
        /// <summary>
        /// ClassName
        /// </summary> 
        public virtual string ClassName
        {
            get { return _ClassName; }
            set
            {
                // ClassName uses its own constant, CLASSNAME_MAX_LEN, so changing one limit leaves
                // the other string properties unaffected.
                if (!string.IsNullOrEmpty(value) && (value.Length > CLASSNAME_MAX_LEN))
                {
                    _ClassName = value.Substring(0, CLASSNAME_MAX_LEN - 1);
                }
                else
                {
                    _ClassName = value;
                }
            }
        }  
  
        /// <summary>
        /// MethodName
        /// </summary> 
        public virtual string MethodName
        {
            get { return _MethodName; }
            set
            {
                // A MethodName longer than METHODNAME_MAX_LEN is trimmed to 255 characters, like
                // the other strings.
                if (!string.IsNullOrEmpty(value) && (value.Length > METHODNAME_MAX_LEN))
                {
                    _MethodName = value.Substring(0, METHODNAME_MAX_LEN - 1);
                }
                else
                {
                    _MethodName = value;
                }
            }
        }  
  
        #endregion

        #region Methods

        /// <summary>
        /// 输出当前对象信息
        /// </summary>
        public override string ToString()
        {
            // Builds a one-line summary such as
            // [ID:5,MenuGroupName:Main,ParentID:0,...,IsDelete:0], with name:value pairs separated
            // by commas and no comma before the closing bracket. Null string properties append
            // nothing, so a missing Name shows as "Name:" followed directly by the comma.
            StringBuilder objInfo = new StringBuilder();
            objInfo.Append("[");
            
            objInfo.Append("ID");
            objInfo.Append(":");
            objInfo.Append(ID);
            objInfo.Append(",");
                            
            objInfo.Append("MenuGroupName");
            objInfo.Append(":");
            objInfo.Append(MenuGroupName);
            objInfo.Append(",");
                            
            objInfo.Append("ParentID");
            objInfo.Append(":");
            objInfo.Append(ParentID);
            objInfo.Append(",");
                            
            objInfo.Append("Name");
            objInfo.Append(":");
            objInfo.Append(Name);
            objInfo.Append(",");
                            
            objInfo.Append("KeyName");
            objInfo.Append(":");
            objInfo.Append(KeyName);
            objInfo.Append(",");
                            
            objInfo.Append("Parameter");
            objInfo.Append(":");
            objInfo.Append(Parameter);
            objInfo.Append(",");
                            
            objInfo.Append("MenuLevelType");
            objInfo.Append(":");
            objInfo.Append(MenuLevelType);
            objInfo.Append(",");
                            
            objInfo.Append("VisualType");
            objInfo.Append(":");
            objInfo.Append(VisualType);
            objInfo.Append(",");
                            
            objInfo.Append("Image");
            objInfo.Append(":");
            objInfo.Append(Image);
            objInfo.Append(",");
                            
            objInfo.Append("SortNumber");
            objInfo.Append(":");
            objInfo.Append(SortNumber);
            objInfo.Append(",");
                            
            objInfo.Append("DllName");
            objInfo.Append(":");
            objInfo.Append(DllName);
            objInfo.Append(",");
                            
            objInfo.Append("ClassName");
            objInfo.Append(":");
            objInfo.Append(ClassName);
            objInfo.Append(",");
                            
            objInfo.Append("MethodName");
            objInfo.Append(":");
            objInfo.Append(MethodName);
            objInfo.Append(",");
                            
            objInfo.Append("LastOperateTime");
            objInfo.Append(":");
            objInfo.Append(LastOperateTime);
            objInfo.Append(",");
                            
            objInfo.Append("IsDelete");
            objInfo.Append(":");
            // IsDelete is the last pair and is written without a trailing comma, so the closing
            // bracket directly follows its value.
            objInfo.Append(IsDelete);
                                             
            objInfo.Append("]");

            return objInfo.ToString();
        }

        /// <summary>
        /// Returns the inherited ID boxed as object, which gives callers a key without their
        /// needing to know the entity's type.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 给当前对象赋值
        /// </summary>
        /// <param name="obj">赋值给当前对象的新值</param>
        public virtual void CopyFrom(IEntity obj)
        {
              		// The as-cast yields null when obj is null or is not a MenuDefaultConfig, and
              		// the next line then throws NullReferenceException, so callers must pass an
              		// object of this same type.
              		MenuDefaultConfig _obj = obj as MenuDefaultConfig;
                                   			            		this.ID = _obj.ID;
            		// Strings are copied through the setters, so the length limits still apply;
            		// the source already holds trimmed values, so they pass through unchanged.
            		this.MenuGroupName = _obj.MenuGroupName;
            		this.ParentID = _obj.ParentID;
            		this.Name = _obj.Name;
            		this.KeyName = _obj.KeyName;
            		this.Parameter = _obj.Parameter;
            		this.MenuLevelType = _obj.MenuLevelType;
            		this.VisualType = _obj.VisualType;
            		this.Image = _obj.Image;
            		this.SortNumber = _obj.SortNumber;
            		this.DllName = _obj.DllName;
            		this.ClassName = _obj.ClassName;
            		this.MethodName = _obj.MethodName;
            		// LastOperateTime and IsDelete are copied too, so after CopyFrom this object
            		// matches the source on every name in AllFieldNameDict.
            		this.LastOperateTime = _obj.LastOperateTime;
            		this.IsDelete = _obj.IsDelete;
                      
              
        }
        /// <summary>
        /// Maps each column name, spelled exactly as the property, to its EM_MenuDefaultConfig
        /// value. Lookups are case-sensitive, so "id" or "name" are not found. The map is static,
        /// shared by all instances, and read by GetFieldValue, SetFieldValue and
        /// GetAllFieldNameList.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {    
            { "ID", (int)EM_MenuDefaultConfig.ID },  
            { "MenuGroupName", (int)EM_MenuDefaultConfig.MenuGroupName },  
            { "ParentID", (int)EM_MenuDefaultConfig.ParentID },  
            { "Name", (int)EM_MenuDefaultConfig.Name },  
            { "KeyName", (int)EM_MenuDefaultConfig.KeyName },  
            { "Parameter", (int)EM_MenuDefaultConfig.Parameter },  
            { "MenuLevelType", (int)EM_MenuDefaultConfig.MenuLevelType },  
            { "VisualType", (int)EM_MenuDefaultConfig.VisualType },  
            { "Image", (int)EM_MenuDefaultConfig.Image },  
            { "SortNumber", (int)EM_MenuDefaultConfig.SortNumber },  
            { "DllName", (int)EM_MenuDefaultConfig.DllName },  
            { "ClassName", (int)EM_MenuDefaultConfig.ClassName },  
            { "MethodName", (int)EM_MenuDefaultConfig.MethodName },  
            { "LastOperateTime", (int)EM_MenuDefaultConfig.LastOperateTime },  
            { "IsDelete", (int)EM_MenuDefaultConfig.IsDelete }     
        };

        /// <summary>
        /// 根据字段名获取字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null straight away; a null string property also
            // returns null, so a null result cannot tell an unknown name from an empty field.
            if (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            object ret = null;

            // Numeric and date properties come back boxed; ParentID 7, for example, is returned as
            // a boxed Int64, so callers must cast or Convert before using it.
            switch (AllFieldNameDict[fieldName])
            {                
                            
                case (int)EM_MenuDefaultConfig.ID:
                    ret = ID;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MenuGroupName:
                    ret = MenuGroupName;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.ParentID:
                    ret = ParentID;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Name:
                    ret = Name;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.KeyName:
                    ret = KeyName;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Parameter:
                    ret = Parameter;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MenuLevelType:
                    ret = MenuLevelType;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.VisualType:
                    ret = VisualType;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Image:
                    ret = Image;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.SortNumber:
                    ret = SortNumber;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.DllName:
                    ret = DllName;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.ClassName:
                    ret = ClassName;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MethodName:
                    ret = MethodName;
                    break;    
                            
                case (int)EM_MenuDefaultConfig.LastOperateTime:
                    ret = LastOperateTime;
                    break;    
                             
                case (int)EM_MenuDefaultConfig.IsDelete:
                    ret = IsDelete;
                    break;    
            }

            return ret;
        }

        /// <summary>
        /// 根据字段名设置字段值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null or unknown field name is ignored without error, so a reader column with no
            // matching property, such as "Remark", leaves the object unchanged.
            bool condition = (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName));
            if (condition)
            {
                return;
            }
           
            switch (AllFieldNameDict[fieldName])
            {                            
                            
                case (int)EM_MenuDefaultConfig.ID:
                    {
                        // A null or DBNull value leaves the property untouched rather than
                        // clearing it, so a NULL column keeps whatever the object already held,
                        // such as the default of a new object.
                        condition = (null == value || value is DBNull);
                        // Convert.ToInt64 accepts any convertible value, so a string "12" and an
                        // int 12 both set ID to 12; a non-numeric string throws FormatException.
                        if (!condition) ID = Convert.ToInt64(value);
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MenuGroupName:
                    {
                        condition = (null == value || value is DBNull);
                        // Strings go through value.ToString() and then the MenuGroupName setter,
                        // so a 30-character column value is stored as its first 23 characters.
                        if (!condition) MenuGroupName = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.ParentID:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) ParentID = Convert.ToInt64(value);
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Name:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) Name = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.KeyName:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) KeyName = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Parameter:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) Parameter = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MenuLevelType:
                    {
                        condition = (null == value || value is DBNull);
                        // Convert.ToInt32 throws OverflowException for values outside the Int32
                        // range, such as a long of 3000000000, and rounds a fractional number such
                        // as 2.5 to the nearest even integer, 2.
                        if (!condition) MenuLevelType = Convert.ToInt32(value);
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.VisualType:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) VisualType = Convert.ToInt32(value);
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.Image:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) Image = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.SortNumber:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) SortNumber = Convert.ToInt32(value);
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.DllName:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) DllName = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.ClassName:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) ClassName = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.MethodName:
                    {
                        condition = (null == value || value is DBNull);
                        if (!condition) MethodName = value.ToString();
                    }
                    break;    
                            
                case (int)EM_MenuDefaultConfig.LastOperateTime:
                    {
                        condition = (null == value || value is DBNull);
                        // Convert.ToDateTime parses strings using the current culture, so a text
                        // date column is read according to the machine's date format; a DateTime
                        // value passes through unchanged.
                        if (!condition) LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;    
                             
                case (int)EM_MenuDefaultConfig.IsDelete:
                    {
                        condition = (null == value || value is DBNull);
                        // IsDelete is set through Convert.ToInt32, so a boolean true from the
                        // reader becomes 1 and false becomes 0.
                        if (!condition) IsDelete = Convert.ToInt32(value);
                    }
                    break;    
                // Every key of AllFieldNameDict has a case above, so this branch is reached only
                // if the dictionary gains a key without a matching case.
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取当前实体类所有字段名的集合
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so callers may change it without touching the
            // dictionary; it holds exactly the 15 names accepted by GetFieldValue and
            // SetFieldValue.
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// 从数据库中获取值并给当前对象的字段赋值(因为在.net2.0不好用泛型所以采用静态方法)
        /// </summary>
        public static void DataReaderRead(MenuDefaultConfig obj, IDataReader reader, string fieldName, int index)
        {        
            // Reads the column at index from the reader's current row and passes it on with
            // fieldName; the name alone decides the target property, so index and name must refer
            // to the same column.
            object val = reader.GetValue(index);
            obj.SetFieldValue(fieldName, val);
        }

        /// <summary>
        /// 从数据库中获取值并给当前对象的字段赋值
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 从数据库中获取值并给当前对象赋值
        /// </summary>
        /// <param name="reader">从数据库中读取出的数据</param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Fills this object from the reader's current row, so Read() must already have
            // returned true. Each column is matched by the name GetName returns, and columns whose
            // names are not in AllFieldNameDict are skipped.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 解析数据库查询数据
        /// </summary>
        /// <param name="reader">数据库数据</param>
        public static List<MenuDefaultConfig> DataReaderParser(IDataReader reader)
        {
            List<MenuDefaultConfig> list = new List<MenuDefaultConfig>();
            // Advances the reader through every remaining row and builds one new object per row. A
            // result with no rows gives an empty list, never null, and the reader is left at its
            // end without being closed here.
            while (reader.Read())
            {
                MenuDefaultConfig obj = new MenuDefaultConfig();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Columns are resolved by name for every row, so a query that selects only ID
                    // and Name sets just those two properties and leaves the rest at their
                    // defaults.
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// Holds the dictionary most recently returned by GetFieldNameValueDict; it starts as null
        /// and is replaced on each call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取当前实体类的字段及对应值(keys:字段名 values:取值)
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The previous dictionary is cleared before it is replaced, so a dictionary handed out
            // by an earlier call becomes empty when this method is called again; callers that keep
            // one must copy it first.
            if (null != FieldNameValueDict)
            {
                FieldNameValueDict.Clear();
            }

			// Values are captured at call time, so later property changes do not show up in the
			// returned dictionary. The keys match the names in AllFieldNameDict and cover every
			// parameter name used in GetReplaceSql.
			FieldNameValueDict = new Dictionary<string, object>
			{				 
				{ "ID", ID },
                            { "MenuGroupName", MenuGroupName },
                            { "ParentID", ParentID },
                            { "Name", Name },
                            { "KeyName", KeyName },
                            { "Parameter", Parameter },
                            { "MenuLevelType", MenuLevelType },
                            { "VisualType", VisualType },
                            { "Image", Image },
                            { "SortNumber", SortNumber },
                            { "DllName", DllName },
                            { "ClassName", ClassName },
                            { "MethodName", MethodName },
                            { "LastOperateTime", LastOperateTime },
                            { "IsDelete", IsDelete }
                };

            return FieldNameValueDict;
        }

        /// <summary>
        /// 获取replace语句
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Builds a parameterized statement rather than embedding values: the result is
            // "replace into MenuDefaultConfig (ID,...,MethodName,IsDelete)
            // values(:ID,...,:MethodName,:IsDelete)", and the caller must bind each :name
            // parameter.
            StringBuilder replaceSql = new StringBuilder();

            // "replace into" inserts the row, or replaces an existing row with the same key; the
            // table name is fixed to MenuDefaultConfig.
            replaceSql.Append(string.Format("replace into {0} (", "MenuDefaultConfig"));

                          replaceSql.Append("ID,");
                          replaceSql.Append("MenuGroupName,");
                          replaceSql.Append("ParentID,");
                          replaceSql.Append("Name,");
                          replaceSql.Append("KeyName,");
                          replaceSql.Append("Parameter,");
                          replaceSql.Append("MenuLevelType,");
                          replaceSql.Append("VisualType,");
                          replaceSql.Append("Image,");
                          replaceSql.Append("SortNumber,");
                          replaceSql.Append("DllName,");
                          replaceSql.Append("ClassName,");
                          replaceSql.Append("MethodName,");
              
              // The column list closes with IsDelete; LastOperateTime is not among the 14 columns,
              // so this statement never writes it.
              replaceSql.Append("IsDelete)");
                            replaceSql.Append(" values(");
              
                            // Parameters follow the same order as the columns above, so adding a
                            // column means adding its name to both lists at the same position.
                            replaceSql.Append(":ID,");
                            replaceSql.Append(":MenuGroupName,");
                            replaceSql.Append(":ParentID,");
                            replaceSql.Append(":Name,");
                            replaceSql.Append(":KeyName,");
                            replaceSql.Append(":Parameter,");
                            replaceSql.Append(":MenuLevelType,");
                            replaceSql.Append(":VisualType,");
                            replaceSql.Append(":Image,");
                            replaceSql.Append(":SortNumber,");
                            replaceSql.Append(":DllName,");
                            replaceSql.Append(":ClassName,");
                            replaceSql.Append(":MethodName,");
              
              // The closing parenthesis after :IsDelete ends the values list, and nothing follows
              // it, so the statement has no trailing semicolon.
              replaceSql.Append(":IsDelete)");

            return replaceSql.ToString();
        }

        #endregion
    }

}
