/*
 * Maps one row of the DefTemplateParam table to an object and back. Name, ObjectAttr and Title
 * clip long values when assigned. GetFieldValue and SetFieldValue reach properties by name through
 * the static AllFieldNameDict table. DataReaderParser turns each reader row into a new object by
 * handing every column's value, by column name, to SetFieldValue. GetFieldNameValueDict and
 * GetReplaceSql expose the values under the same names for writing back. ID, LastOperateTime and
 * IsDelete come from BaseEntity rather than being declared here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{    
    [Serializable]
	public class DefTemplateParam : BaseEntity,IEntity
	{
	#region Constructor
        /// <summary>
        /// DataReaderParser needs this parameterless constructor to create one object per row.
        /// </summary>
        public DefTemplateParam() { }
	#endregion

	#region Constant Max Length
        /// <summary>
        /// Name and ObjectAttr share a limit of 64 and Title allows 128; clipping cuts to one less
        /// than the limit.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 64;

        public static readonly int OBJECTATTR_MAX_LEN = 64;

        public static readonly int TITLE_MAX_LEN = 128;
	#endregion
	#region Private Field
        private string _Name;

        private string _ObjectAttr;

        private string _Title;

	#endregion
	#region Public Property
		public virtual int Type { get; set; }
		public virtual string Name 
		{
			get 
			{
				return _Name;
			}
			set
			{
                // Null, empty or up to 64 characters is kept as is; a 70-character name is cut to
                // its first 63 characters.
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
		public virtual string ObjectAttr 
		{
			get 
			{
				return _ObjectAttr;
			}
			set
			{
                if (string.IsNullOrEmpty(value) || value.Length <= OBJECTATTR_MAX_LEN)
				{
					_ObjectAttr = value;
				}
				else
				{
					// A 100-character value keeps its first 63 characters, as with Name.
					_ObjectAttr = value.Substring(0, OBJECTATTR_MAX_LEN - 1);
				}
			}
		}
		public virtual string Title 
		{
			get 
			{
				return _Title;
			}
			set
			{
                if (string.IsNullOrEmpty(value) || value.Length <= TITLE_MAX_LEN)
				{
					_Title = value;
				}
				else
				{
					// A 150-character title keeps its first 127 characters.
					_Title = value.Substring(0, TITLE_MAX_LEN - 1);
				}
			}
		}
		public virtual long ParamTypeID { get; set; }
		public virtual long ParentID { get; set; }
	#endregion

	#region Public Function
        /// <summary>
        /// Writes all nine fields as bracketed Name:value pairs, in the same order as
        /// AllFieldNameDict, with null strings printed as nothing.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            
            sb.Append("Type");
            sb.Append(":");
            sb.Append(this.Type);
            sb.Append(",");
            
            sb.Append("Name");
            sb.Append(":");
            sb.Append(this.Name);
            sb.Append(",");
            
            sb.Append("ObjectAttr");
            sb.Append(":");
            sb.Append(this.ObjectAttr);
            sb.Append(",");
            
            sb.Append("Title");
            sb.Append(":");
            sb.Append(this.Title);
            sb.Append(",");
            
            sb.Append("ParamTypeID");
            sb.Append(":");
            sb.Append(this.ParamTypeID);
            sb.Append(",");
            
            sb.Append("ParentID");
            sb.Append(":");
            sb.Append(this.ParentID);
            sb.Append(",");
            
            sb.Append("LastOperateTime");
            sb.Append(":");
            sb.Append(this.LastOperateTime);
            sb.Append(",");
            
            sb.Append("IsDelete");
            sb.Append(":");
            sb.Append(this.IsDelete);
            sb.Append("]");
            return sb.ToString();
        }

		//get the value of primary key
		public virtual Object GetID()
		{
		    return this.ID;
		}
		//Copy from other object
		public virtual void CopyFrom( IEntity obj)
		{
		    // A null argument or a different entity type makes this cast null and the next
		    // assignment throw NullReferenceException.
		    DefTemplateParam toCopyObj = obj as DefTemplateParam;
		    this.ID = toCopyObj.ID;
		    this.Type = toCopyObj.Type;
		    this.Name = toCopyObj.Name;
		    this.ObjectAttr = toCopyObj.ObjectAttr;
		    this.Title = toCopyObj.Title;
		    this.ParamTypeID = toCopyObj.ParamTypeID;
		    this.ParentID = toCopyObj.ParentID;
		    this.LastOperateTime = toCopyObj.LastOperateTime;
		    this.IsDelete = toCopyObj.IsDelete;
		}

        //Get Field Value
        public virtual Object GetFieldValue(string fieldName)
        {
            // Returns null for a null or unknown name, which a caller can't tell apart from a
            // stored null; names are matched case-sensitively.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // Long, int and date fields come back boxed; for example ParentID is returned as a
            // boxed long.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: 
                    return this.ID;
                case 1: 
                    return this.Type;
                case 2: 
                    return this.Name;
                case 3: 
                    return this.ObjectAttr;
                case 4: 
                    return this.Title;
                case 5: 
                    return this.ParamTypeID;
                case 6: 
                    return this.ParentID;
                case 7: 
                    return this.LastOperateTime;
                case 8: 
                    return this.IsDelete;
			}
            return null;
        }

        //Set Field Value
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown names are dropped silently so DataReaderRead can offer every column of a
            // query, even ones with no matching property.
            if (fieldName == null  || !AllFieldNameDict.ContainsKey(fieldName))
            {
                ;
            }
            else switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the existing value untouched, so a NULL column does
                    // not reset a field set earlier.
                    if (value != null && !(value is DBNull))
                    {
                        this.ID = Convert.ToInt64(value);
                    }
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                    {
                        this.Type = Convert.ToInt32(value);
                    }
                    break;
                case 2:
                    if (value != null && !(value is DBNull))
                    {
                        // The value's ToString text goes through the Name setter, so an over-long
                        // column value is clipped to 63 characters.
                        this.Name = value.ToString();
                    }
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                    {
                        this.ObjectAttr = value.ToString();
                    }
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                    {
                        this.Title = value.ToString();
                    }
                    break;
                case 5:
                    if (value != null && !(value is DBNull))
                    {
                        // Convert turns an int 5 or the string "5" into 5L; text that isn't a
                        // number throws FormatException.
                        this.ParamTypeID = Convert.ToInt64(value);
                    }
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                    {
                        this.ParentID = Convert.ToInt64(value);
                    }
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                    {
                        // Strings are parsed with the current culture, and a value Convert can't
                        // handle throws.
                        this.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 8:
                    if (value != null && !(value is DBNull))
                    {
                        this.IsDelete = Convert.ToInt32(value);
                    }
                    break;
			}
        }

		/// <summary>
		/// Each call returns a new list of the nine field names, independent of the static map.
		/// </summary>
		public static List<String> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}


        //Parse Reader to Object
        public static void DataReaderRead(DefTemplateParam obj, IDataReader reader, string fieldName, int index)
        {
            // The value at index is paired with the column's name, so the column order in the
            // query does not matter.
            Object objValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, objValue);
        }
        //Read From IDataReader
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }
        //Read From IDataReader
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Works on the current row only; Read must already have been called and is not called
            // here.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                string fieldName = reader.GetName(i);
                this.DataReaderRead(reader, fieldName, i);
            }
        }

        //Parse DataReader to List
        public static List<DefTemplateParam> DataReaderParser(IDataReader reader)
        {
            List<DefTemplateParam> list = new List<DefTemplateParam>();

            // One new object per row; no rows gives an empty list, and closing the reader is left
            // to the caller.
            while(reader.Read())
            {
                DefTemplateParam obj = new DefTemplateParam();
                //Read From IDataReader
                for (int i = 0; i < reader.FieldCount; ++i)
                {
                    string fieldName = reader.GetName(i);
                    DataReaderRead(obj, reader, fieldName, i);
                }
                list.Add(obj);
            }
            return list;
        }

        //Return Field Name To Field Value Dict
        public virtual Dictionary<string, Object> GetFieldNameValueDict()
        {
            // The dictionary from the previous call is cleared and then dropped, so anyone still
            // holding it sees it empty.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            this.FieldNameValueDict  = new Dictionary<string, object>();
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("Type", this.Type);
            FieldNameValueDict.Add("Name", this.Name);
            FieldNameValueDict.Add("ObjectAttr", this.ObjectAttr);
            FieldNameValueDict.Add("Title", this.Title);
            FieldNameValueDict.Add("ParamTypeID", this.ParamTypeID);
            FieldNameValueDict.Add("ParentID", this.ParentID);
            FieldNameValueDict.Add("LastOperateTime", this.LastOperateTime);
            FieldNameValueDict.Add("IsDelete", this.IsDelete);
            return FieldNameValueDict;
        }

		//Return Replace Sql
		public virtual string GetReplaceSql()
		{
		    StringBuilder sb = new StringBuilder();
		    sb.Append("replace into DefTemplateParam (");
		    // Eight columns are written and LastOperateTime is left out; each colon-prefixed
		    // parameter matches a GetFieldNameValueDict key.
		    sb.Append("ID,Type,Name,ObjectAttr,Title,ParamTypeID,ParentID,IsDelete)");
		    sb.Append(" values(:ID,:Type,:Name,:ObjectAttr,:Title,:ParamTypeID,:ParentID,:IsDelete)");
		    return sb.ToString();
		}

        /// <summary>
        /// Reused across calls to GetFieldNameValueDict and null before the first call.
        /// </summary>
        private Dictionary<string, Object> FieldNameValueDict = null;

        /// <summary>
        /// Ordinals here must match the case numbers in both switches; a new field also needs
        /// ToString, CopyFrom, the dictionary method and the replace statement updated.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = 
            new Dictionary<string, int>() {
                { "ID", 0 },
                { "Type", 1 },
                { "Name", 2 },
                { "ObjectAttr", 3 },
                { "Title", 4 },
                { "ParamTypeID", 5 },
                { "ParentID", 6 },
                { "LastOperateTime", 7 },
                { "IsDelete", 8 }
        };
 

	#endregion

	}
}
