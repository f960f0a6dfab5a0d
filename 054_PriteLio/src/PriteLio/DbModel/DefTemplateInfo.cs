/*
 * Maps one row of the DefTemplateInfo table to an object and back. The string properties clip
 * over-long values on assignment. GetFieldValue and SetFieldValue reach properties by name through
 * the static AllFieldNameDict name-to-ordinal table. Rows come in through DataReaderParser or the
 * DataReaderRead overloads, which pass each column's value by name to SetFieldValue, where null
 * and DBNull are skipped. Values go out through GetFieldValue, GetFieldNameValueDict and the named
 * parameters of GetReplaceSql, which use the same names. ID, LastOperateTime and IsDelete are not
 * declared here and come from BaseEntity.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{    
    [Serializable]
	public class DefTemplateInfo : BaseEntity,IEntity
	{
	#region Constructor
        /// <summary>
        /// DataReaderParser builds each row object with this parameterless constructor, so it must
        /// stay available.
        /// </summary>
        public DefTemplateInfo() { }
	#endregion

	#region Constant Max Length
        /// <summary>
        /// Length limits for the four clipped string properties; a value over the limit is cut to
        /// one less than the limit, so a clipped value never reaches the limit itself.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 512;

        public static readonly int MAPURL_MAX_LEN = 128;

        public static readonly int FILENAME_MAX_LEN = 256;

        public static readonly int SEARCHKEY_MAX_LEN = 512;
	#endregion
	#region Private Field
        private string _Name;

        private string _MapURL;

        private string _FileName;

        private string _SearchKey;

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
                // Null and empty are stored unchanged and a value up to the limit is kept whole;
                // anything longer is cut to NAME_MAX_LEN - 1 characters, so a 600-character name
                // keeps its first 511, while one of exactly 512 stays at 512.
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
		public virtual long ExpressID { get; set; }
		public virtual string MapURL 
		{
			get 
			{
				return _MapURL;
			}
			set
			{
                if (string.IsNullOrEmpty(value) || value.Length <= MAPURL_MAX_LEN)
				{
					_MapURL = value;
				}
				else
				{
					// Same clipping as Name: a 200-character URL keeps its first 127 characters.
					_MapURL = value.Substring(0, MAPURL_MAX_LEN - 1);
				}
			}
		}
		public virtual int MapPixelWidth { get; set; }
		public virtual int MapPixelHeight { get; set; }
		public virtual int MapRealWidth { get; set; }
		public virtual int MapRealHeight { get; set; }
		public virtual string FileName 
		{
			get 
			{
				return _FileName;
			}
			set
			{
                if (string.IsNullOrEmpty(value) || value.Length <= FILENAME_MAX_LEN)
				{
					_FileName = value;
				}
				else
				{
					// A 300-character file name keeps its first 255 characters.
					_FileName = value.Substring(0, FILENAME_MAX_LEN - 1);
				}
			}
		}
		/// <summary>
		/// Stores the array reference as given; neither this setter nor CopyFrom makes a copy, so
		/// two objects can end up sharing one buffer.
		/// </summary>
		public virtual byte[] FileStream { get; set; }
		public virtual int ShowOrder { get; set; }
		public virtual string SearchKey 
		{
			get 
			{
				return _SearchKey;
			}
			set
			{
                if (string.IsNullOrEmpty(value) || value.Length <= SEARCHKEY_MAX_LEN)
				{
					_SearchKey = value;
				}
				else
				{
					// A 600-character search key keeps its first 511 characters, as with Name.
					_SearchKey = value.Substring(0, SEARCHKEY_MAX_LEN - 1);
				}
			}
		}
	#endregion

	#region Public Function
        /// <summary>
        /// Builds one bracketed line of Name:value pairs in field-map order; null strings print as
        /// nothing, and FileStream goes through Append(object), which prints the array's type name
        /// rather than its bytes.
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
            
            sb.Append("ExpressID");
            sb.Append(":");
            sb.Append(this.ExpressID);
            sb.Append(",");
            
            sb.Append("MapURL");
            sb.Append(":");
            sb.Append(this.MapURL);
            sb.Append(",");
            
            sb.Append("MapPixelWidth");
            sb.Append(":");
            sb.Append(this.MapPixelWidth);
            sb.Append(",");
            
            sb.Append("MapPixelHeight");
            sb.Append(":");
            sb.Append(this.MapPixelHeight);
            sb.Append(",");
            
            sb.Append("MapRealWidth");
            sb.Append(":");
            sb.Append(this.MapRealWidth);
            sb.Append(",");
            
            sb.Append("MapRealHeight");
            sb.Append(":");
            sb.Append(this.MapRealHeight);
            sb.Append(",");
            
            sb.Append("FileName");
            sb.Append(":");
            sb.Append(this.FileName);
            sb.Append(",");
            
            sb.Append("FileStream");
            sb.Append(":");
            sb.Append(this.FileStream);
            sb.Append(",");
            
            sb.Append("ShowOrder");
            sb.Append(":");
            sb.Append(this.ShowOrder);
            sb.Append(",");
            
            sb.Append("SearchKey");
            sb.Append(":");
            sb.Append(this.SearchKey);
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
		    // The as cast gives null for a null argument or another entity type, and the next line
		    // then throws NullReferenceException, so callers must pass a DefTemplateInfo.
		    DefTemplateInfo toCopyObj = obj as DefTemplateInfo;
		    this.ID = toCopyObj.ID;
		    this.Type = toCopyObj.Type;
		    // Strings are copied back through the clipping setters; values already within their
		    // limits come through unchanged.
		    this.Name = toCopyObj.Name;
		    this.ExpressID = toCopyObj.ExpressID;
		    this.MapURL = toCopyObj.MapURL;
		    this.MapPixelWidth = toCopyObj.MapPixelWidth;
		    this.MapPixelHeight = toCopyObj.MapPixelHeight;
		    this.MapRealWidth = toCopyObj.MapRealWidth;
		    this.MapRealHeight = toCopyObj.MapRealHeight;
		    this.FileName = toCopyObj.FileName;
		    // Only the reference is copied, so both objects share the same byte array afterwards.
		    this.FileStream = toCopyObj.FileStream;
		    this.ShowOrder = toCopyObj.ShowOrder;
		    this.SearchKey = toCopyObj.SearchKey;
		    this.LastOperateTime = toCopyObj.LastOperateTime;
		    this.IsDelete = toCopyObj.IsDelete;
		}

        //Get Field Value
        public virtual Object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, just like a field whose value is null, so null
            // alone does not show whether the name exists; the lookup is case-sensitive, so "id"
            // misses.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // Ordinals come from AllFieldNameDict; value-type fields come back boxed, for example
            // ExpressID as a long.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: 
                    return this.ID;
                case 1: 
                    return this.Type;
                case 2: 
                    return this.Name;
                case 3: 
                    return this.ExpressID;
                case 4: 
                    return this.MapURL;
                case 5: 
                    return this.MapPixelWidth;
                case 6: 
                    return this.MapPixelHeight;
                case 7: 
                    return this.MapRealWidth;
                case 8: 
                    return this.MapRealHeight;
                case 9: 
                    return this.FileName;
                case 10: 
                    return this.FileStream;
                case 11: 
                    return this.ShowOrder;
                case 12: 
                    return this.SearchKey;
                case 13: 
                    return this.LastOperateTime;
                case 14: 
                    return this.IsDelete;
			}
            return null;
        }

        //Set Field Value
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null or unknown name is ignored without error, which lets the reader methods pass
            // every column of a query, including columns this class has no property for.
            if (fieldName == null  || !AllFieldNameDict.ContainsKey(fieldName))
            {
                ;
            }
            else switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the current value in place instead of resetting it, so
                    // a NULL column keeps whatever value the object already held.
                    if (value != null && !(value is DBNull))
                    {
                        // Convert takes any convertible source, so a decimal 7 or the string "7"
                        // both set ID to 7, while a non-numeric string throws FormatException.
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
                        // Any object is turned into text with ToString and then clipped by the
                        // Name setter.
                        this.Name = value.ToString();
                    }
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                    {
                        this.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                    {
                        this.MapURL = value.ToString();
                    }
                    break;
                case 5:
                    if (value != null && !(value is DBNull))
                    {
                        this.MapPixelWidth = Convert.ToInt32(value);
                    }
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                    {
                        this.MapPixelHeight = Convert.ToInt32(value);
                    }
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                    {
                        this.MapRealWidth = Convert.ToInt32(value);
                    }
                    break;
                case 8:
                    if (value != null && !(value is DBNull))
                    {
                        this.MapRealHeight = Convert.ToInt32(value);
                    }
                    break;
                case 9:
                    if (value != null && !(value is DBNull))
                    {
                        this.FileName = value.ToString();
                    }
                    break;
                case 10:
                    if (value != null && !(value is DBNull))
                    {
                        // A value that is not a byte array becomes null here, so a string in this
                        // column clears FileStream instead of throwing.
                        this.FileStream = value as byte[];
                    }
                    break;
                case 11:
                    if (value != null && !(value is DBNull))
                    {
                        this.ShowOrder = Convert.ToInt32(value);
                    }
                    break;
                case 12:
                    if (value != null && !(value is DBNull))
                    {
                        this.SearchKey = value.ToString();
                    }
                    break;
                case 13:
                    if (value != null && !(value is DBNull))
                    {
                        // String values are parsed with the current culture's date format, and an
                        // unconvertible value throws.
                        this.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 14:
                    if (value != null && !(value is DBNull))
                    {
                        this.IsDelete = Convert.ToInt32(value);
                    }
                    break;
			}
        }

		/// <summary>
		/// Builds a new list from the keys on each call, so changes to the returned list do not
		/// touch the field map.
		/// </summary>
		public static List<String> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}


        //Parse Reader to Object
        public static void DataReaderRead(DefTemplateInfo obj, IDataReader reader, string fieldName, int index)
        {
            // Columns are matched to properties by name, not position; index only selects which
            // value of the current row is read.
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
            // Reads every column of the row the reader is on now; the caller must already have
            // called Read, and this method does not advance the reader.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                string fieldName = reader.GetName(i);
                this.DataReaderRead(reader, fieldName, i);
            }
        }

        //Parse DataReader to List
        public static List<DefTemplateInfo> DataReaderParser(IDataReader reader)
        {
            List<DefTemplateInfo> list = new List<DefTemplateInfo>();

            // Each Read moves to the next row and a fresh object is filled from it; a result with
            // no rows gives an empty list, and the reader is left open for the caller.
            while(reader.Read())
            {
                DefTemplateInfo obj = new DefTemplateInfo();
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
            // Clearing empties the dictionary handed out by the previous call before a new one
            // replaces it, so a caller still holding the old dictionary finds it empty after the
            // next call.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            this.FieldNameValueDict  = new Dictionary<string, object>();
            // These keys must match AllFieldNameDict and the parameter names in GetReplaceSql.
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("Type", this.Type);
            FieldNameValueDict.Add("Name", this.Name);
            FieldNameValueDict.Add("ExpressID", this.ExpressID);
            FieldNameValueDict.Add("MapURL", this.MapURL);
            FieldNameValueDict.Add("MapPixelWidth", this.MapPixelWidth);
            FieldNameValueDict.Add("MapPixelHeight", this.MapPixelHeight);
            FieldNameValueDict.Add("MapRealWidth", this.MapRealWidth);
            FieldNameValueDict.Add("MapRealHeight", this.MapRealHeight);
            FieldNameValueDict.Add("FileName", this.FileName);
            FieldNameValueDict.Add("FileStream", this.FileStream);
            FieldNameValueDict.Add("ShowOrder", this.ShowOrder);
            FieldNameValueDict.Add("SearchKey", this.SearchKey);
            FieldNameValueDict.Add("LastOperateTime", this.LastOperateTime);
            FieldNameValueDict.Add("IsDelete", this.IsDelete);
            return FieldNameValueDict;
        }

		//Return Replace Sql
		public virtual string GetReplaceSql()
		{
		    StringBuilder sb = new StringBuilder();
		    // Uses replace into, which in databases that support it overwrites a row with a
		    // matching key instead of failing on the conflict.
		    sb.Append("replace into DefTemplateInfo (");
		    // Lists 14 of the 15 fields and leaves out LastOperateTime, so the statement does not
		    // set that column; each colon-prefixed parameter has the same name as a key in
		    // GetFieldNameValueDict.
		    sb.Append("ID,Type,Name,ExpressID,MapURL,MapPixelWidth,MapPixelHeight,MapRealWidth,MapRealHeight,FileName,FileStream,ShowOrder,SearchKey,IsDelete)");
		    sb.Append(" values(:ID,:Type,:Name,:ExpressID,:MapURL,:MapPixelWidth,:MapPixelHeight,:MapRealWidth,:MapRealHeight,:FileName,:FileStream,:ShowOrder,:SearchKey,:IsDelete)");
		    return sb.ToString();
		}

        /// <summary>
        /// Null until GetFieldNameValueDict first runs, and replaced by a new dictionary on each
        /// call after that.
        /// </summary>
        private Dictionary<string, Object> FieldNameValueDict = null;

        /// <summary>
        /// A new field needs an entry here, matching cases in both switches, and additions to
        /// ToString, CopyFrom, GetFieldNameValueDict and the replace statement.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = 
            new Dictionary<string, int>() {
                { "ID", 0 },
                { "Type", 1 },
                { "Name", 2 },
                { "ExpressID", 3 },
                { "MapURL", 4 },
                { "MapPixelWidth", 5 },
                { "MapPixelHeight", 6 },
                { "MapRealWidth", 7 },
                { "MapRealHeight", 8 },
                { "FileName", 9 },
                { "FileStream", 10 },
                { "ShowOrder", 11 },
                { "SearchKey", 12 },
                { "LastOperateTime", 13 },
                { "IsDelete", 14 }
        };
 

	#endregion

	}
}
