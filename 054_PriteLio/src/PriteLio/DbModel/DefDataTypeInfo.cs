/*
 * Maps one DefDataTypeInfo row between a data reader, a name-to-value dictionary and a replace
 * statement, on top of the ID, LastOperateTime and IsDelete members it inherits. AllFieldNameDict
 * gives each column name a slot number, and GetFieldValue and SetFieldValue switch on that number,
 * so the dictionary and both switches must change together. DataReaderParser walks the rows and
 * hands each column to SetFieldValue by its reader name, and the Name and Value setters cut long
 * strings to their length limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	[Serializable]
	public class DefDataTypeInfo : BaseEntity , IEntity
	{
		/// <summary>
		/// Longest Name the setter keeps; a 200-character value is stored as its first 128
		/// characters.
		/// </summary>
		public static readonly int NAME_MAX_LEN = 128;
		public static readonly int VALUE_MAX_LEN = 128;

		/// <summary>
		/// Case-sensitive map from column name to slot number; a reader column named "name" matches
		/// no key and is skipped.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
		{
			{"ID",0},
			{"Name",1},
			{"Value",2},
			{"LastOperateTime",3},
			{"IsDelete",4}
		};

		#region 构造函数
        public DefDataTypeInfo()
		{
			
		}
		#endregion
		

		#region 属性

		private string _Name;
		/// <summary>
		/// Name
		/// </summary>
		public virtual string Name
		{
			get
			{
		        return _Name;
			}
			set
			{
				// Null and empty strings are stored unchanged, so only non-empty values longer
				// than the limit are cut.
				if (string.IsNullOrEmpty(value) || value.Length <=NAME_MAX_LEN)
				    _Name = value;
				else
					_Name = value.Substring(0, NAME_MAX_LEN);
			}
		}

		private string _Value;
		/// <summary>
		/// Value
		/// </summary>
		public virtual string Value
		{
			get
			{
		        return _Value;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=VALUE_MAX_LEN)
				    _Value = value;
				else
					_Value = value.Substring(0, VALUE_MAX_LEN);
			}
		}

		#endregion
		
		#region IEntity

		public override string ToString() 
		{
			// Null strings append nothing, so an unset Name shows as "Name:" followed directly by
			// the comma.
			var builder = new StringBuilder();
			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(this.ID);
			builder.Append(",");
			builder.Append("Name");
			builder.Append(":");
			builder.Append(this.Name);
			builder.Append(",");
			builder.Append("Value");
			builder.Append(":");
			builder.Append(this.Value);
			builder.Append(",");
			builder.Append("LastOperateTime");
			builder.Append(":");
			builder.Append(this.LastOperateTime);
			builder.Append(",");
			builder.Append("IsDelete");
			builder.Append(":");
			builder.Append(this.IsDelete);
			builder.Append("]");
			return builder.ToString();
		}

        public virtual object GetID()
        {
            return ID;
        }

		public virtual void CopyFrom(IEntity obj)
		{
			// A null argument or one of another type leaves tmp null, and the next line throws
			// NullReferenceException; the string copies pass through the setters, so truncation
			// applies again.
			var tmp = obj as DefDataTypeInfo;
			this.ID = tmp.ID;
			this.Name = tmp.Name;
			this.Value = tmp.Value;
			this.LastOperateTime = tmp.LastOperateTime;
			this.IsDelete = tmp.IsDelete;
		}

		public virtual object GetFieldValue(string fieldName)
		{
			// A null or unknown name returns null, the same result as a known field whose value is
			// null.
			if(fieldName != null && AllFieldNameDict.ContainsKey(fieldName))
			{
				switch (AllFieldNameDict[fieldName])
				{
					case 0:
						return this.ID;
					case 1:
						return this.Name;
					case 2:
						return this.Value;
					case 3:
						return this.LastOperateTime;
					case 4:
						return this.IsDelete;
					default:
						return null;
				}
			}
			else
			{
				return null;
			}
		}

		public virtual void SetFieldValue(string fieldName, object value)
		{
			if(fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
                    // Null and DBNull keep the current value rather than clearing it; a value
                    // Convert cannot turn into a long throws.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ID = Convert.ToInt64(value);
					return ;
				case 1:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.Name = value.ToString();
					return ;
				case 2:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.Value = value.ToString();
					return ;
				case 3:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.LastOperateTime = Convert.ToDateTime(value);
					return ;
				case 4:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.IsDelete = Convert.ToInt32(value);
					return ;
				default:
					return;
			}
		}

		public static List<string> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}

		public static void DataReaderRead(DefDataTypeInfo obj, IDataReader reader, string fieldName, int index)
		{
			var value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
		{
			DataReaderRead(this, reader, fieldName, index);
		}

		public virtual void DataReaderRead(IDataReader reader)
		{
			// Reads only the current row, so the caller must already have advanced the reader with
			// Read.
			for(int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static List<DefDataTypeInfo> DataReaderParser(IDataReader reader)
		{
			var objs = new List<DefDataTypeInfo>();
			// An empty result gives an empty list; fields with no matching column keep their
			// defaults.
			while(reader.Read())
			{
				var obj = new DefDataTypeInfo();
				for(int i = 0; i < reader.FieldCount; i++)
				{
					DataReaderRead(obj, reader, reader.GetName(i), i);
				}
				objs.Add(obj);
			}
			return objs;
		}
		

		private Dictionary<string, object> FieldNameValueDict = null;
		public virtual Dictionary<string, object> GetFieldNameValueDict()
		{
			if(FieldNameValueDict != null)
			{
				// Empties the dictionary handed out by the previous call, so a caller still
				// holding it sees it become empty while a new one replaces it.
				FieldNameValueDict.Clear();
			}
			var dict = new Dictionary<string, object>();
			dict.Add("ID", ID);
			dict.Add("Name", Name);
			dict.Add("Value", Value);
			dict.Add("LastOperateTime", LastOperateTime);
			dict.Add("IsDelete", IsDelete);
			FieldNameValueDict = dict;
			return FieldNameValueDict;
		}

		public virtual string GetReplaceSql()
		{
			var builder = new StringBuilder();
			// Columns and colon-prefixed placeholders match the dictionary keys, but
			// LastOperateTime appears in neither list.
			builder.Append("replace into DefDataTypeInfo (");
			builder.Append("ID,Name,Value,IsDelete)");
			builder.Append(" values(:ID,:Name,:Value,:IsDelete)");
			return builder.ToString();
		}
		#endregion
	}
}
