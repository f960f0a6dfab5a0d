/*
 * Holds one ExpressInfo table row as an object and moves its values between that object, an
 * IDataReader, name-keyed lookups and a parameterised replace statement. Every string property
 * cuts over-long input in its setter, so values that arrive through CopyFrom, SetFieldValue or the
 * reader paths all meet the same limits. Name-based access runs through AllFieldNameDict, which
 * maps each column name to the index used by the switches in GetFieldValue and SetFieldValue.
 * Reading flows from DataReaderParser or DataReaderRead(reader), through the per-column static
 * DataReaderRead, into SetFieldValue. Writing pairs GetReplaceSql with values the caller binds,
 * such as those from GetFieldNameValueDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace PriteLio.DbModel{ 
    [Serializable]
    public class ExpressInfo : BaseEntity, IEntity
    {
        /// <summary>
        /// DataReaderParser creates each row object through this parameterless constructor. It sets
        /// nothing, so int properties start at 0 and string properties start at null until a setter
        /// runs.
        /// </summary>
        public ExpressInfo() {}
        
        /// <summary>
        /// Type, Enable and IsSupplyEWayBill are plain ints with no range check. SetFieldValue
        /// fills them with Convert.ToInt32, so a database boolean arrives as 1 or 0, and a
        /// non-numeric string throws FormatException.
        /// </summary>
        public virtual int Type {get;set;}
        public virtual int Enable {get;set;}
        public virtual int IsSupplyEWayBill {get;set;}
        /// <summary>
        /// The limit is public and static readonly rather than const, so other code can read the
        /// same bound the setter enforces. Each MAX_LEN field below follows the same pattern for
        /// its own property.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 128;
        private string _Name;
        public virtual string Name 
        {
        	get{
        		return _Name;
        	}
        	set{
        		// Null and empty strings are stored unchanged, as is any value no longer than the
        		// limit; only a longer value takes the else branch.
        		if(String.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN)
        		{
        			_Name = value;
        		}
        		else
        		{
        			// An over-long value is replaced by a leading prefix of itself instead of
        			// being rejected. No exception is raised, so the caller is not told that text
        			// was cut.
        			_Name = value.Substring(0, NAME_MAX_LEN - 1);
        		}
        	}
        }
        public static readonly int SHORTNAME_MAX_LEN = 128;
        private string _ShortName;
        public virtual string ShortName 
        {
        	get{
        		return _ShortName;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= SHORTNAME_MAX_LEN)
        		{
        			_ShortName = value;
        		}
        		else
        		{
        			_ShortName = value.Substring(0, SHORTNAME_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// AssistCode has the smallest string limit in this class, 64, and the same
        /// cut-instead-of-reject rule as Name.
        /// </summary>
        public static readonly int ASSISTCODE_MAX_LEN = 64;
        private string _AssistCode;
        public virtual string AssistCode 
        {
        	get{
        		return _AssistCode;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= ASSISTCODE_MAX_LEN)
        		{
        			_AssistCode = value;
        		}
        		else
        		{
        			_AssistCode = value.Substring(0, ASSISTCODE_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// The three URL properties each allow 256 characters and store whatever text they are
        /// given, with no check that it is a well-formed URL.
        /// </summary>
        public static readonly int LOGOURL_MAX_LEN = 256;
        private string _LogoURL;
        public virtual string LogoURL 
        {
        	get{
        		return _LogoURL;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= LOGOURL_MAX_LEN)
        		{
        			_LogoURL = value;
        		}
        		else
        		{
        			_LogoURL = value.Substring(0, LOGOURL_MAX_LEN - 1);
        		}
        	}
        }
        public static readonly int QRCODEURL_MAX_LEN = 256;
        private string _QRCodeURL;
        public virtual string QRCodeURL 
        {
        	get{
        		return _QRCodeURL;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= QRCODEURL_MAX_LEN)
        		{
        			_QRCodeURL = value;
        		}
        		else
        		{
        			_QRCodeURL = value.Substring(0, QRCODEURL_MAX_LEN - 1);
        		}
        	}
        }
        public static readonly int COMPANYURL_MAX_LEN = 256;
        private string _CompanyURL;
        public virtual string CompanyURL 
        {
        	get{
        		return _CompanyURL;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= COMPANYURL_MAX_LEN)
        		{
        			_CompanyURL = value;
        		}
        		else
        		{
        			_CompanyURL = value.Substring(0, COMPANYURL_MAX_LEN - 1);
        		}
        	}
        }
        public static readonly int TELEPHONE_MAX_LEN = 128;
        private string _Telephone;
        public virtual string Telephone 
        {
        	get{
        		return _Telephone;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= TELEPHONE_MAX_LEN)
        		{
        			_Telephone = value;
        		}
        		else
        		{
        			_Telephone = value.Substring(0, TELEPHONE_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// NWayBillRule and EWayBillRule are stored as free text up to their 256 limit; nothing in
        /// this class parses or checks their content.
        /// </summary>
        public static readonly int NWAYBILLRULE_MAX_LEN = 256;
        private string _NWayBillRule;
        public virtual string NWayBillRule 
        {
        	get{
        		return _NWayBillRule;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= NWAYBILLRULE_MAX_LEN)
        		{
        			_NWayBillRule = value;
        		}
        		else
        		{
        			_NWayBillRule = value.Substring(0, NWAYBILLRULE_MAX_LEN - 1);
        		}
        	}
        }
        public static readonly int EWAYBILLRULE_MAX_LEN = 256;
        private string _EWayBillRule;
        public virtual string EWayBillRule 
        {
        	get{
        		return _EWayBillRule;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= EWAYBILLRULE_MAX_LEN)
        		{
        			_EWayBillRule = value;
        		}
        		else
        		{
        			_EWayBillRule = value.Substring(0, EWAYBILLRULE_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// IDInMall is a string with its own 128 limit and is separate from the numeric ID that
        /// serves as the row key.
        /// </summary>
        public static readonly int IDINMALL_MAX_LEN = 128;
        private string _IDInMall;
        public virtual string IDInMall 
        {
        	get{
        		return _IDInMall;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= IDINMALL_MAX_LEN)
        		{
        			_IDInMall = value;
        		}
        		else
        		{
        			_IDInMall = value.Substring(0, IDINMALL_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// Remark has the largest limit here, 1024, and follows the same setter rule as the other
        /// strings.
        /// </summary>
        public static readonly int REMARK_MAX_LEN = 1024;
        private string _Remark;
        public virtual string Remark 
        {
        	get{
        		return _Remark;
        	}
        	set{
        		if(String.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN)
        		{
        			_Remark = value;
        		}
        		else
        		{
        			_Remark = value.Substring(0, REMARK_MAX_LEN - 1);
        		}
        	}
        }
        /// <summary>
        /// BussinessType and IsSupplyTBEWayBill are unbounded ints like the flags above. The exact
        /// spelling BussinessType is also the key in AllFieldNameDict and the column name in
        /// GetReplaceSql, so renaming only the property breaks name-based reads and writes.
        /// </summary>
        public virtual int BussinessType {get;set;}
        public virtual int IsSupplyTBEWayBill {get;set;}
        
        /// <summary>
        /// 格式化输出对象各属性的值
        /// </summary>
        /// <returns>对象各个属性的值</returns>
        public override string ToString()
        {
            // Builds one bracketed line of Name:value pairs in column order, for example
            // [ID:5,Type:1,...,IsDelete:0]. A null string property appends nothing, so it shows as
            // ShortName:, with an empty value.
            System.Text.StringBuilder textBuilder = new System.Text.StringBuilder();
            textBuilder.Append("[");
            textBuilder.Append("ID");
            textBuilder.Append(":");
            textBuilder.Append(this.ID);
            textBuilder.Append(",");
            textBuilder.Append("Type");
            textBuilder.Append(":");
            textBuilder.Append(this.Type);
            textBuilder.Append(",");
            textBuilder.Append("Enable");
            textBuilder.Append(":");
            textBuilder.Append(this.Enable);
            textBuilder.Append(",");
            textBuilder.Append("IsSupplyEWayBill");
            textBuilder.Append(":");
            textBuilder.Append(this.IsSupplyEWayBill);
            textBuilder.Append(",");
            textBuilder.Append("Name");
            textBuilder.Append(":");
            textBuilder.Append(this.Name);
            textBuilder.Append(",");
            textBuilder.Append("ShortName");
            textBuilder.Append(":");
            textBuilder.Append(this.ShortName);
            textBuilder.Append(",");
            textBuilder.Append("AssistCode");
            textBuilder.Append(":");
            textBuilder.Append(this.AssistCode);
            textBuilder.Append(",");
            textBuilder.Append("LogoURL");
            textBuilder.Append(":");
            textBuilder.Append(this.LogoURL);
            textBuilder.Append(",");
            textBuilder.Append("QRCodeURL");
            textBuilder.Append(":");
            textBuilder.Append(this.QRCodeURL);
            textBuilder.Append(",");
            textBuilder.Append("CompanyURL");
            textBuilder.Append(":");
            textBuilder.Append(this.CompanyURL);
            textBuilder.Append(",");
            textBuilder.Append("Telephone");
            textBuilder.Append(":");
            textBuilder.Append(this.Telephone);
            textBuilder.Append(",");
            textBuilder.Append("NWayBillRule");
            textBuilder.Append(":");
            textBuilder.Append(this.NWayBillRule);
            textBuilder.Append(",");
            textBuilder.Append("EWayBillRule");
            textBuilder.Append(":");
            textBuilder.Append(this.EWayBillRule);
            textBuilder.Append(",");
            textBuilder.Append("IDInMall");
            textBuilder.Append(":");
            textBuilder.Append(this.IDInMall);
            textBuilder.Append(",");
            textBuilder.Append("Remark");
            textBuilder.Append(":");
            textBuilder.Append(this.Remark);
            textBuilder.Append(",");
            textBuilder.Append("BussinessType");
            textBuilder.Append(":");
            textBuilder.Append(this.BussinessType);
            textBuilder.Append(",");
            textBuilder.Append("IsSupplyTBEWayBill");
            textBuilder.Append(":");
            textBuilder.Append(this.IsSupplyTBEWayBill);
            textBuilder.Append(",");
            // LastOperateTime and IsDelete come last, matching their positions 17 and 18 in
            // AllFieldNameDict.
            textBuilder.Append("LastOperateTime");
            textBuilder.Append(":");
            textBuilder.Append(this.LastOperateTime);
            textBuilder.Append(",");
            textBuilder.Append("IsDelete");
            textBuilder.Append(":");
            textBuilder.Append(this.IsDelete);
            textBuilder.Append("]");
            return textBuilder.ToString();
        }

        /// <summary>
        /// 得到ID的值
        /// </summary>
        /// <returns>The id.</returns>
        public virtual System.Object GetID()
        {
            // Returns ID boxed as object, so callers that compare IDs must unbox the value or use
            // Equals rather than reference equality.
            return ID;
        }

        /// <summary>
        /// 从另一个对象更新自身对象的所有字段（包括ID）
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a non-null ExpressInfo. For any other type the as cast yields null, and
            // the next line throws NullReferenceException before anything has been copied.
            ExpressInfo other = obj as ExpressInfo;

            // ID is copied too, so afterwards both objects carry the same row key.
            this.ID = other.ID;
            this.Type = other.Type;
            this.Enable = other.Enable;
            this.IsSupplyEWayBill = other.IsSupplyEWayBill;
            // String values pass back through the setters, which keep them unchanged when the
            // source already fits its limit.
            this.Name = other.Name;
            this.ShortName = other.ShortName;
            this.AssistCode = other.AssistCode;
            this.LogoURL = other.LogoURL;
            this.QRCodeURL = other.QRCodeURL;
            this.CompanyURL = other.CompanyURL;
            this.Telephone = other.Telephone;
            this.NWayBillRule = other.NWayBillRule;
            this.EWayBillRule = other.EWayBillRule;
            this.IDInMall = other.IDInMall;
            this.Remark = other.Remark;
            this.BussinessType = other.BussinessType;
            this.IsSupplyTBEWayBill = other.IsSupplyTBEWayBill;
            // LastOperateTime and IsDelete are copied as well, so the copy covers all 19 names in
            // AllFieldNameDict.
            this.LastOperateTime = other.LastOperateTime;
            this.IsDelete = other.IsDelete;
        }

        /// <summary>
        /// 根据字段名获取相应字段的值
        /// </summary>
        /// <returns>字段的值</returns>
        public virtual System.Object GetFieldValue(string fieldName)
        {
            // The null test comes first because ContainsKey throws ArgumentNullException on a null
            // key. Lookup is case-sensitive under the default string comparer, so "Name" matches,
            // but "name" returns null, just as an unknown name does.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return null;
            }

            // The switch works on the index from AllFieldNameDict rather than on the name, so each
            // case number must match the index stored for its name. For example, "Telephone" maps
            // to 10, and case 10 returns Telephone. Int values come back boxed.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: // ID
                    return ID;
                case 1: // Type
                    return Type;
                case 2: // Enable
                    return Enable;
                case 3: // IsSupplyEWayBill
                    return IsSupplyEWayBill;
                case 4: // Name
                    return Name;
                case 5: // ShortName
                    return ShortName;
                case 6: // AssistCode
                    return AssistCode;
                case 7: // LogoURL
                    return LogoURL;
                case 8: // QRCodeURL
                    return QRCodeURL;
                case 9: // CompanyURL
                    return CompanyURL;
                case 10: // Telephone
                    return Telephone;
                case 11: // NWayBillRule
                    return NWayBillRule;
                case 12: // EWayBillRule
                    return EWayBillRule;
                case 13: // IDInMall
                    return IDInMall;
                case 14: // Remark
                    return Remark;
                case 15: // BussinessType
                    return BussinessType;
                case 16: // IsSupplyTBEWayBill
                    return IsSupplyTBEWayBill;
                case 17: // LastOperateTime
                    return LastOperateTime;
                case 18: // IsDelete
                    return IsDelete;
            }

            // Reached only if the dictionary holds an index with no case here. Indices 0 to 18 are
            // all covered, so a known name never reaches this line.
            return null;
        }

        /// <summary>
        /// 根据字段名设置相应字段的值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, System.Object value)
        {
            // A null or unknown name is ignored without error, so a result set with extra columns
            // can still be read.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return;
            }

            // Every case skips null and DBNull and leaves the property's current value in place. A
            // NULL column therefore keeps whatever the object already held, such as 0 for a new
            // object.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: // ID
                    // ID goes through Convert.ToInt64, so the string "42" or a decimal 42 becomes
                    // 42L. Text that is not a number throws FormatException, and a number outside
                    // the long range throws OverflowException.
                    if (value != null && !(value is System.DBNull)) ID = System.Convert.ToInt64(value);
                    break;
                case 1: // Type
                    // Int columns use Convert.ToInt32. A value beyond the int range, such as
                    // 3000000000, throws OverflowException rather than wrapping.
                    if (value != null && !(value is System.DBNull)) Type = System.Convert.ToInt32(value);
                    break;
                case 2: // Enable
                    if (value != null && !(value is System.DBNull)) Enable = System.Convert.ToInt32(value);
                    break;
                case 3: // IsSupplyEWayBill
                    if (value != null && !(value is System.DBNull)) IsSupplyEWayBill = System.Convert.ToInt32(value);
                    break;
                case 4: // Name
                    // String columns take value.ToString(), so a number read into Name becomes its
                    // text form, and the Name setter then applies NAME_MAX_LEN.
                    if (value != null && !(value is System.DBNull)) Name = value.ToString();
                    break;
                case 5: // ShortName
                    if (value != null && !(value is System.DBNull)) ShortName = value.ToString();
                    break;
                case 6: // AssistCode
                    if (value != null && !(value is System.DBNull)) AssistCode = value.ToString();
                    break;
                case 7: // LogoURL
                    if (value != null && !(value is System.DBNull)) LogoURL = value.ToString();
                    break;
                case 8: // QRCodeURL
                    if (value != null && !(value is System.DBNull)) QRCodeURL = value.ToString();
                    break;
                case 9: // CompanyURL
                    if (value != null && !(value is System.DBNull)) CompanyURL = value.ToString();
                    break;
                case 10: // Telephone
                    if (value != null && !(value is System.DBNull)) Telephone = value.ToString();
                    break;
                case 11: // NWayBillRule
                    if (value != null && !(value is System.DBNull)) NWayBillRule = value.ToString();
                    break;
                case 12: // EWayBillRule
                    if (value != null && !(value is System.DBNull)) EWayBillRule = value.ToString();
                    break;
                case 13: // IDInMall
                    if (value != null && !(value is System.DBNull)) IDInMall = value.ToString();
                    break;
                case 14: // Remark
                    if (value != null && !(value is System.DBNull)) Remark = value.ToString();
                    break;
                case 15: // BussinessType
                    if (value != null && !(value is System.DBNull)) BussinessType = System.Convert.ToInt32(value);
                    break;
                case 16: // IsSupplyTBEWayBill
                    if (value != null && !(value is System.DBNull)) IsSupplyTBEWayBill = System.Convert.ToInt32(value);
                    break;
                case 17: // LastOperateTime
                    // Convert.ToDateTime accepts a DateTime as it is and parses strings under the
                    // current culture. An unparseable string throws FormatException.
                    if (value != null && !(value is System.DBNull)) LastOperateTime = System.Convert.ToDateTime(value);
                    break;
                case 18: // IsDelete
                    if (value != null && !(value is System.DBNull)) IsDelete = System.Convert.ToInt32(value);
                    break;
            }
        }
        
        /// <summary>
        /// 获取所有属性字段名列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so callers may change it without affecting
            // AllFieldNameDict.
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// Shared by all instances and only read after it is built. Its keys are the accepted field
        /// names and its values are the case numbers in GetFieldValue and SetFieldValue. Adding a
        /// property means adding a key here and a case in both switches, and updating ToString,
        /// CopyFrom, GetFieldNameValueDict and, for a stored column, GetReplaceSql.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>{{"ID", 0}, {"Type", 1}, {"Enable", 2}, {"IsSupplyEWayBill", 3}, {"Name", 4}, {"ShortName", 5}, {"AssistCode", 6}, {"LogoURL", 7}, {"QRCodeURL", 8}, {"CompanyURL", 9}, {"Telephone", 10}, {"NWayBillRule", 11}, {"EWayBillRule", 12}, {"IDInMall", 13}, {"Remark", 14}, {"BussinessType", 15}, {"IsSupplyTBEWayBill", 16}, {"LastOperateTime", 17}, {"IsDelete", 18}};

        /// <summary>
        /// 根据DataReader的FieldName某一行内容读取对象
        /// </summary>
        /// <param name="obj">ExpressInfo</param>
        public static void DataReaderRead(ExpressInfo obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            // reader.GetValue returns DBNull.Value for a NULL column, which SetFieldValue then
            // skips. index and fieldName must describe the same column, because the value is taken
            // by position but stored by name.
            object fieldValue = reader.GetValue(index);

            obj.SetFieldValue(fieldName, fieldValue);
        }
        
        /// <summary>
        /// 读取一行内容到对象
        /// </summary>
        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            // Instance form of the static reader, with this as obj; the whole-row overload below
            // calls it once per column.
            ExpressInfo.DataReaderRead(this, reader, fieldName, index);
        }
        
        /// <summary>
        /// 根据DataReader的当前行所有字段信息读取对象
        /// </summary>
        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // The reader must already be on a row, because this loop only reads columns and never
            // calls Read. Columns are applied in reader order, and a column whose name is not in
            // AllFieldNameDict is skipped.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }
        
        /// <summary>
        /// 根据传入的DataReader生成一组ExpressInfo
        /// </summary>
        public static List<ExpressInfo> DataReaderParser(System.Data.IDataReader reader)
        {
            // With no rows the loop never runs, and an empty list is returned rather than null.
            List<ExpressInfo> result = new List<ExpressInfo>();
            // Reads the reader to its end and leaves it open; closing or disposing it is up to the
            // caller.
            while (reader.Read())
            {
                // Each row gets a fresh object, so a NULL column leaves that property at its
                // default instead of carrying over a value from the previous row.
                ExpressInfo obj = new ExpressInfo();
                for (int i = 0; i < reader.FieldCount; ++i)
                {
                    ExpressInfo.DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                result.Add(obj);
            }
            
            return result;
        }

        
        /// <summary>
        /// 字段和值的字典，key为字段名，value为字段值
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取字段和值的字典
        /// </summary>
        /// <returns>Dictionary<string,object> key为字段名，value为字段值</returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the cached dictionary empties any reference a caller kept from an earlier
            // call, because a new dictionary then replaces it. A returned dictionary stays valid
            // only until the next call.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }

            ExpressInfo obj = this;
            // The values are a snapshot taken now: later property changes do not update the
            // returned dictionary, and null strings are stored as null entries.
            Dictionary<string, object> dictTemp = new Dictionary<string, object>();
            dictTemp.Add("ID", obj.ID);
            dictTemp.Add("Type", obj.Type);
            dictTemp.Add("Enable", obj.Enable);
            dictTemp.Add("IsSupplyEWayBill", obj.IsSupplyEWayBill);
            dictTemp.Add("Name", obj.Name);
            dictTemp.Add("ShortName", obj.ShortName);
            dictTemp.Add("AssistCode", obj.AssistCode);
            dictTemp.Add("LogoURL", obj.LogoURL);
            dictTemp.Add("QRCodeURL", obj.QRCodeURL);
            dictTemp.Add("CompanyURL", obj.CompanyURL);
            dictTemp.Add("Telephone", obj.Telephone);
            dictTemp.Add("NWayBillRule", obj.NWayBillRule);
            dictTemp.Add("EWayBillRule", obj.EWayBillRule);
            dictTemp.Add("IDInMall", obj.IDInMall);
            dictTemp.Add("Remark", obj.Remark);
            dictTemp.Add("BussinessType", obj.BussinessType);
            dictTemp.Add("IsSupplyTBEWayBill", obj.IsSupplyTBEWayBill);
            // Unlike GetReplaceSql, this includes LastOperateTime, so a caller binding all 19
            // entries as parameters has one more value than the statement uses.
            dictTemp.Add("LastOperateTime", obj.LastOperateTime);
            dictTemp.Add("IsDelete", obj.IsDelete);
            obj.FieldNameValueDict = dictTemp;
            // Returns the field just assigned, which is the same instance the next call will
            // clear.
            return this.FieldNameValueDict;
        }
        
        /// <summary>
        /// 构造带参数的replace sql 语句
        /// </summary>
        public virtual string GetReplaceSql()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // replace into inserts the row, or replaces an existing row with the same key, in
            // databases that accept this form. The table name matches the class name.
            strBuilder.Append("replace into ExpressInfo (");

            // The column list holds 18 columns: every name in AllFieldNameDict except
            // LastOperateTime, so this statement never writes that column.
            strBuilder.Append("ID,Type,Enable,IsSupplyEWayBill,Name,ShortName,AssistCode,LogoURL,QRCodeURL,CompanyURL,Telephone,NWayBillRule,EWayBillRule,IDInMall,Remark,BussinessType,IsSupplyTBEWayBill,IsDelete)");
            // Each value is a named parameter with a colon prefix, spelled exactly like its
            // column. The caller must bind all 18 names, for example from GetFieldNameValueDict,
            // and no value is placed in the SQL text itself.
            strBuilder.Append(" values(:ID,:Type,:Enable,:IsSupplyEWayBill,:Name,:ShortName,:AssistCode,:LogoURL,:QRCodeURL,:CompanyURL,:Telephone,:NWayBillRule,:EWayBillRule,:IDInMall,:Remark,:BussinessType,:IsSupplyTBEWayBill,:IsDelete)");

            return strBuilder.ToString();
        }
    }
}
