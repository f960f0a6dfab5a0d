/// <summary>
/// @description: SySFunction entity
/// </summary>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	
	/// <summary>
	/// Entity for one module and operation pair. Each string setter shortens input that is too
	/// long. The field-name members below use AllFieldNameDict to map names to properties, so a row
	/// from an IDataReader can be loaded column by column.
	/// </summary>
	[Serializable]
	public class SySFunction : BaseEntity, IEntity
	{
		#region Constructor
		public SySFunction()
		{
		}
		#endregion


		#region FieldMaxLen 

		/// <summary>
		/// These limits are used by the setters. A value longer than the limit is stored as its
		/// first limit minus one characters. For example, a 40-character ModuleKey keeps its first
		/// 31, while a value of exactly 32 is kept whole.
		/// </summary>
		public static readonly int MODULEKEY_MAX_LEN = 32;
		public static readonly int MODULENAME_MAX_LEN = 64;
		public static readonly int OPERKEY_MAX_LEN = 32;
		public static readonly int OPERNAME_MAX_LEN = 64;
		public static readonly int REMARK_MAX_LEN = 1024;

		#endregion

		#region Properties

		/*
         * 
		 * 模块关键词
         * db_column: modulekey 
		 */
		public virtual string ModuleKey
		{
			get
			{
				return _ModuleKey;
			}
			
			set 
			{ 
				// Null and empty values skip the length check and are stored as given.
				if (!string.IsNullOrEmpty(value) && value.Length > MODULEKEY_MAX_LEN)
				{
					_ModuleKey = value.Substring(0, MODULEKEY_MAX_LEN - 1);
				}
				else
				{
					_ModuleKey = value;
				}
			} 
		}

		/*
         * 模块名
         * db_column: modulename 
		 */
		public virtual string ModuleName
		{
			get
			{
				return _ModuleName;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > MODULENAME_MAX_LEN)
				{
					_ModuleName = value.Substring(0, MODULENAME_MAX_LEN - 1);
				}
				else
				{
					_ModuleName = value;
				}
			} 
		}

		/*
         * 操作关键词
         * db_column: operkey 
		 */
		public virtual string OperKey
		{
			get
			{
				return _OperKey;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > OPERKEY_MAX_LEN)
				{
					_OperKey = value.Substring(0, OPERKEY_MAX_LEN - 1);
				}
				else
				{
					_OperKey = value;
				}
			} 
		}

		/*
         * 功能名
         * db_column: opername 
		 */
		public virtual string OperName
		{
			get
			{
				return _OperName;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > OPERNAME_MAX_LEN)
				{
					_OperName = value.Substring(0, OPERNAME_MAX_LEN - 1);
				}
				else
				{
					_OperName = value;
				}
			} 
		}

		/*
         * 备注说明
         * db_column: remark 
		 */
		public virtual string Remark
		{
			get
			{
				return _Remark;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > REMARK_MAX_LEN)
				{
					_Remark = value.Substring(0, REMARK_MAX_LEN - 1);
				}
				else
				{
					_Remark = value;
				}
			} 
		}

		#endregion

		#region ToString Implementation
		/// <summary>
		/// just for developer inner use
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{  
			// Builds text such as [ID:7,ModuleKey:abc,...]. A null string adds nothing after its
			// colon.
			StringBuilder sb = new StringBuilder();
			sb.Append("[");
			sb.Append("ID");
			sb.Append(":");
			sb.Append(ID);
			sb.Append(",");
			sb.Append("ModuleKey");
			sb.Append(":");
			sb.Append(ModuleKey);
			sb.Append(",");
			sb.Append("ModuleName");
			sb.Append(":");
			sb.Append(ModuleName);
			sb.Append(",");
			sb.Append("OperKey");
			sb.Append(":");
			sb.Append(OperKey);
			sb.Append(",");
			sb.Append("OperName");
			sb.Append(":");
			sb.Append(OperName);
			sb.Append(",");
			sb.Append("Remark");
			sb.Append(":");
			sb.Append(Remark);
			sb.Append("]");
			return sb.ToString(); 
		}  
		#endregion

		#region IEntity Members

		public virtual object GetID() {
			return ID;
		}

		public virtual void CopyFrom(IEntity obj)
		{
			// obj must be a SySFunction. Any other type makes the cast yield null, and the next
			// line then throws NullReferenceException. Values are copied through the setters, so
			// the length limits apply again.
			SySFunction ser = obj as SySFunction;
			ID = ser.ID;
			ModuleKey = ser.ModuleKey;
			ModuleName = ser.ModuleName;
			OperKey = ser.OperKey;
			OperName = ser.OperName;
			Remark = ser.Remark;
		}

		#endregion

		#region IQueryable Members
		/// <summary>
		/// 用于Linq to SQL等需要对所有实体字段进行判断的情况，需要配合GetAllFieldNameList方法使用
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public virtual object GetFieldValue(string fieldName)
		{
		    // The lookup is case-sensitive. A null name, an unknown name, or a different casing
		    // returns null, which looks the same as a property that holds null.
		    if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
		    {
		        return null;
		    }

			object value = null;  
			// Each case number must equal the index given to that name in AllFieldNameDict.
			switch(AllFieldNameDict[fieldName])
			{
				case 0:
					value = ID;
					break;
				case 1:
					value = ModuleKey;
					break;
				case 2:
					value = ModuleName;
					break;
				case 3:
					value = OperKey;
					break;
				case 4:
					value = OperName;
					break;
				case 5:
					value = Remark;
					break;
			}
			return value;
		}
		/// <summary>
		/// 用于Linq to SQL等需要对所有实体字段进行判断的情况，需要配合GetAllFieldNameList方法使用
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		public virtual void SetFieldValue(string fieldName, object value)
		{
		    // Null or unknown names return without doing anything, so reader columns with no
		    // matching key are skipped.
		    if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
		    {
		        return;
		    }

			switch(AllFieldNameDict[fieldName])
			{
				case 0:
					// Null and DBNull leave the current value in place rather than clearing it.
					// Convert.ToInt64 throws on text that is not a number.
					if(value != null && !(value is DBNull)) ID = Convert.ToInt64(value);
					break;
				case 1:
					if(value != null && !(value is DBNull)) ModuleKey = value.ToString();
					break;
				case 2:
					if(value != null && !(value is DBNull)) ModuleName = value.ToString();
					break;
				case 3:
					if(value != null && !(value is DBNull)) OperKey = value.ToString();
					break;
				case 4:
					if(value != null && !(value is DBNull)) OperName = value.ToString();
					break;
				case 5:
					if(value != null && !(value is DBNull)) Remark = value.ToString();
					break;
			}
		}

		/// <summary>
		/// This one name-to-index table drives GetFieldValue, SetFieldValue and
		/// GetAllFieldNameList. A new field needs an entry here and a matching case in both
		/// switches.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
		{  
			{ "ID", 0 },  
			{ "ModuleKey", 1 },  
			{ "ModuleName", 2 },  
			{ "OperKey", 3 },  
			{ "OperName", 4 },  
			{ "Remark", 5 }  
		};  
		public static List<string> GetAllFieldNameList()
		{
			// Each call returns a new list, so callers can change it without touching the table.
			return AllFieldNameDict.Keys.ToList();
		}
		#endregion

		#region IDbEntity Members
		public static void DataReaderRead(SySFunction obj, IDataReader reader, string fieldName, int index)
		{
			// Takes the raw value at index and routes it by name through SetFieldValue, so
			// conversion and null handling live in one place.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
		{
		    DataReaderRead(this, reader, fieldName, index);
		}

		public virtual void DataReaderRead(IDataReader reader)
		{
			// Reads only the current row, so the caller must already have called reader.Read().
			for (int i = 0; i < reader.FieldCount; ++i)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static List<SySFunction> DataReaderParser(IDataReader reader)
		{
			List<SySFunction> ret = new List<SySFunction>();
			// Advances the reader itself and builds one new entity per row. A result with no rows
			// gives an empty list. The reader is left open.
			while (reader.Read())
			{
				SySFunction tmp = new SySFunction(); 
				for (int i = 0; i < reader.FieldCount; ++i)
				{
					DataReaderRead(tmp, reader, reader.GetName(i), i);
				}
				ret.Add(tmp);
			}

			return ret;
		}

		private Dictionary<string, object> FieldNameValueDict = null;
		public virtual Dictionary<string, object> GetFieldNameValueDict()
		{
			if (FieldNameValueDict != null)
			{
				// The dictionary returned by the previous call is emptied before a new one
				// replaces it. A caller still holding that earlier dictionary will find it empty.
				FieldNameValueDict.Clear();
			}
			  
			FieldNameValueDict = new Dictionary<string, object>
			{ 
				{ "ID", ID},  
				{ "ModuleKey", ModuleKey},  
				{ "ModuleName", ModuleName},  
				{ "OperKey", OperKey},  
				{ "OperName", OperName},  
				{ "Remark", Remark}  
			};
			return FieldNameValueDict;
		}
		#endregion

		#region Sql Utils
		public virtual string GetReplaceSql()
		{
			StringBuilder sb = new StringBuilder();
			// The placeholders use a ':' prefix, and their names equal the keys returned by
			// GetFieldNameValueDict.
			sb.Append("replace into SySFunction (");
			sb.Append("ID,ModuleKey,ModuleName,OperKey,OperName,Remark)");
			sb.Append(" values(:ID,:ModuleKey,:ModuleName,:OperKey,:OperName,:Remark)");
			return sb.ToString();
		}
		#endregion

		#region private fields definitions
/*
 * 模块关键词
 */
private string _ModuleKey ; 

/*
 * 模块名
 */
private string _ModuleName ; 

/*
 * 操作关键词
 */
private string _OperKey ; 

/*
 * 功能名
 */
private string _OperName ; 

/*
 * 备注说明
 */
private string _Remark ; 
        #endregion
	}
}
