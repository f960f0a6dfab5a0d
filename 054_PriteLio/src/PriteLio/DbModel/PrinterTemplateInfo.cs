/*
 * Maps a row that links a printer to a template (PrinterID, TemplateID and TemplateType, plus ID,
 * BossID, LastOperateTime and IsDelete from the base class) between object properties and database
 * values. AllFieldNameDict turns a column name into the case number that both GetFieldValue and
 * SetFieldValue switch on, so a new field needs a key there and a case in each switch. Reading
 * runs from DataReaderParser, which advances the reader, through the static DataReaderRead for
 * each column into SetFieldValue. GetFieldNameValueDict and GetReplaceSql supply matching names
 * and :name placeholders for writing a row.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Text;
using System.Linq;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 程序固有对象，需要有序列化支持 
    /// </summary>
    [Serializable]
	public class PrinterTemplateInfo : BaseEntityWithBossID, IEntity
	{       		
		


        private long _PrinterID;
		private long _TemplateID;
		private int _TemplateType;
        public virtual long PrinterID { get => _PrinterID; set => _PrinterID = value; }
		public virtual long TemplateID { get => _TemplateID; set => _TemplateID = value; }
		public virtual int TemplateType { get => _TemplateType; set => _TemplateType = value; }
        public override string ToString()
        {
            // Produces text such as
            // [ID:5,BossID:2,PrinterID:7,TemplateID:3,TemplateType:1,LastOperateTime:...,IsDelete:0],
            // with the fields in the same order as AllFieldNameDict.
            StringBuilder builder = new StringBuilder();
            builder.Append("[");
			builder.Append("ID");
            builder.Append(":");
            builder.Append(this.ID);
            builder.Append(",");
			builder.Append("BossID");
            builder.Append(":");
            builder.Append(this.BossID);
            builder.Append(",");
			builder.Append("PrinterID");
            builder.Append(":");
            builder.Append(this.PrinterID);
            builder.Append(",");
			builder.Append("TemplateID");
            builder.Append(":");
            builder.Append(this.TemplateID);
            builder.Append(",");
			builder.Append("TemplateType");
            builder.Append(":");
            builder.Append(this.TemplateType);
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
        /// <summary>
		/// 获取主键值
		/// </summary>
		public virtual Object GetID()
		{
			return this.ID;
		}
        /// <summary>
		/// 用指定的对象覆盖自身状态
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			// An argument that is not a PrinterTemplateInfo makes src null, and the next line then
			// throws NullReferenceException; all seven fields, inherited ones included, are
			// overwritten.
			PrinterTemplateInfo src = obj as PrinterTemplateInfo;
			this.ID = src.ID;
			this.BossID = src.BossID;
			this.PrinterID = src.PrinterID;
			this.TemplateID = src.TemplateID;
			this.TemplateType = src.TemplateType;
			this.LastOperateTime = src.LastOperateTime;
			this.IsDelete = src.IsDelete;
		}
        /// <summary>
		/// 获取字段值
		/// </summary>
		public virtual Object GetFieldValue(string fieldName)
		{
			// The lookup is case-sensitive, so "printerid" is not a key and returns null, the same
			// result as a null name.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return null;
			}
			
			// The case numbers must match AllFieldNameDict, e.g. "TemplateID" maps to 3 and case 3
			// returns TemplateID; value-type results come back boxed.
			int index = AllFieldNameDict[fieldName];
			switch (index)
			{
				case 0: return this.ID;
				case 1: return this.BossID;
				case 2: return this.PrinterID;
				case 3: return this.TemplateID;
				case 4: return this.TemplateType;
				case 5: return this.LastOperateTime;
				case 6: return this.IsDelete;
				default: return null;
			}
			
		}
        /// <summary>
		/// 设置字段值
		/// </summary>
		public virtual void SetFieldValue(string fieldName, object value)
		{
			// A null or unknown name is ignored, so reader columns outside the seven keys leave
			// the object unchanged.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			int index = AllFieldNameDict[fieldName];
			switch (index)
			{
				// A null or DBNull value keeps the current property value rather than resetting
				// it; any other value goes through Convert, which throws if it cannot convert,
				// e.g. the string "abc" for ID.
				case 0: if (value != null && !(value is System.DBNull)) this.ID = Convert.ToInt64(value); break;
				case 1: if (value != null && !(value is System.DBNull)) this.BossID = Convert.ToInt64(value); break;
				case 2: if (value != null && !(value is System.DBNull)) this.PrinterID = Convert.ToInt64(value); break;
				case 3: if (value != null && !(value is System.DBNull)) this.TemplateID = Convert.ToInt64(value); break;
				case 4: if (value != null && !(value is System.DBNull)) this.TemplateType = Convert.ToInt32(value); break;
				case 5: if (value != null && !(value is System.DBNull)) this.LastOperateTime = Convert.ToDateTime(value); break;
				case 6: if (value != null && !(value is System.DBNull)) this.IsDelete = Convert.ToInt32(value); break;
				default: return;
			}
		}
		
	
        /// <summary>
        /// Maps each known column name to the case number used by GetFieldValue and SetFieldValue;
        /// it is static, so all instances share it.
        /// </summary>
        private static readonly Dictionary<string, int > AllFieldNameDict = new Dictionary<string, int > {
			{"ID", 0 },
			{"BossID", 1 },
			{"PrinterID", 2 },
			{"TemplateID", 3 },
			{"TemplateType", 4 },
			{"LastOperateTime", 5 },
			{"IsDelete", 6 },};
        
		/// <summary>
		/// 获取字段列表
		/// </summary>
        public static List<string > GetAllFieldNameList()
        {
            // Returns a new list on every call, so a caller may change it without affecting
            // AllFieldNameDict.
            return (new List<string >(AllFieldNameDict.Keys)).ToList();
        }
        
		// read 方法	
		/// <summary>
		/// 根据给定的 IDataReader 读取数据	
		/// </summary>
		public static void DataReaderRead(PrinterTemplateInfo obj, System.Data.IDataReader reader, string fieldName, int index)
        {
			// Reads the column at index from the current row; fieldName only selects the property,
			// so it must name that same column.
			object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        /// <summary>
		/// 根据给定的 IDataReader 读取数据	
		/// </summary>
		public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
			PrinterTemplateInfo.DataReaderRead(this, reader, fieldName, index);
        }
        /// <summary>
		/// 根据给定的IDataReader读取数据 
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader)
        {			
			// Fills this object from the current row only; Read must already have returned true,
			// and this method does not advance the reader.
			for (int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
        }

        public static List<PrinterTemplateInfo> DataReaderParser(IDataReader reader)
        {
		    List<PrinterTemplateInfo> results = new List<PrinterTemplateInfo>();
		
            // Each Read moves to the next row, which gets a fresh object; a result with no rows
            // returns an empty list, not null.
            while (reader.Read())
            {
                PrinterTemplateInfo temp = new PrinterTemplateInfo();
				
				for (int i = 0; i < reader.FieldCount; i++)
				{
					DataReaderRead(temp, reader, reader.GetName(i), i);
				}
					
                results.Add(temp);
            }
			return results;
        }
        
        
		/// <summary>
		/// Caches the dictionary last returned by GetFieldNameValueDict; it stays null until that
		/// method first runs.
		/// </summary>
		private Dictionary<string,Object> FieldNameValueDict = null;
		
		/// <summary>
		/// 根据属性，返回这个字典[属性名称，属性值]
		/// </summary>
		public virtual Dictionary<string, Object> GetFieldNameValueDict()
		{
			// Clearing empties the dictionary handed out by the previous call, so a caller still
			// holding it sees it become empty; a new dictionary is then built and cached.
			if(FieldNameValueDict != null)
				this.FieldNameValueDict.Clear();

			PrinterTemplateInfo temp = this;
			Dictionary<string, Object> dict = new Dictionary<string, Object>();
			dict.Add("ID", this.ID);
			dict.Add("BossID", this.BossID);
			dict.Add("PrinterID", this.PrinterID);
			dict.Add("TemplateID", this.TemplateID);
			dict.Add("TemplateType", this.TemplateType);
			dict.Add("LastOperateTime", this.LastOperateTime);
			dict.Add("IsDelete", this.IsDelete);

			temp.FieldNameValueDict = dict;			
			return this.FieldNameValueDict;
		}
			
        /// <summary>
		/// 返回replace into PrinterTemplateInfo语句
		/// </summary>
		public virtual string GetReplaceSql()
		{
            StringBuilder builder = new StringBuilder();
            // Each :name placeholder matches a key of GetFieldNameValueDict, so that dictionary
            // can supply the parameter values; replace into inserts the row, or replaces an
            // existing row that has a conflicting key.
            builder.Append("replace into PrinterTemplateInfo (");
            builder.Append("ID,BossID,PrinterID,TemplateID,TemplateType,IsDelete)");
			builder.Append(" values(:ID,:BossID,:PrinterID,:TemplateID,:TemplateType,:IsDelete)");
            return builder.ToString();
		}
		
	}
}
