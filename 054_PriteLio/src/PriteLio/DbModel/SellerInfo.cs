/*
 * Maps a seller record (MallID, Nickname, IDInMall and Remark, plus ID and BossID from the base
 * class) between object properties and database values. The three string setters cap length
 * against the *_MAX_LEN constants, and SetFieldValue and CopyFrom also assign through those
 * setters, so the caps apply there too. AllFieldNameDict turns a column name into the case number
 * shared by GetFieldValue and SetFieldValue, while DataReaderParser passes each column of each row
 * into SetFieldValue. GetFieldNameValueDict and GetReplaceSql pair the same six names with :name
 * placeholders for writing rows.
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
	public class SellerInfo : BaseEntityWithBossID, IEntity
	{       		
		/// <summary>
		/// Length limits used by the Nickname, IDInMall and Remark setters; they are readonly
		/// fields, not const, so their values are read at run time.
		/// </summary>
		public static readonly int NICKNAME_MAX_LEN = 128;
		public static readonly int IDINMALL_MAX_LEN = 128;
		public static readonly int REMARK_MAX_LEN = 1024;

        private string _Nickname;
		private string _IDInMall;
		private string _Remark;
        private long _MallID;
		public virtual long MallID { get => _MallID; set => _MallID = value; }
		public virtual string Nickname
		{
			get { return _Nickname; }
			set 
			{
                // Null, empty and strings up to the limit are stored unchanged, while a longer
                // string is cut to NICKNAME_MAX_LEN - 1 characters: a 200-character nickname keeps
                // its first 127, but a 128-character one keeps all 128.
                if (string.IsNullOrEmpty(value) || value.Length <= NICKNAME_MAX_LEN)
                {
                    _Nickname = value;
                }
                else 
                {
                    _Nickname = value.Substring(0, NICKNAME_MAX_LEN - 1);
				}

			}
		}
		public virtual string IDInMall
		{
			get { return _IDInMall; }
			set 
			{
                // Same rule as Nickname: a 130-character value is stored as its first 127
                // characters, and a 128-character value is stored whole.
                if (string.IsNullOrEmpty(value) || value.Length <= IDINMALL_MAX_LEN)
                {
                    _IDInMall = value;
                }
                else 
                {
                    _IDInMall = value.Substring(0, IDINMALL_MAX_LEN - 1);
				}

			}
		}
		public virtual string Remark
		{
			get { return _Remark; }
			set 
			{
                // A 2000-character remark keeps its first 1023 characters, and one of exactly 1024
                // is stored whole.
                if (string.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN)
                {
                    _Remark = value;
                }
                else 
                {
                    _Remark = value.Substring(0, REMARK_MAX_LEN - 1);
				}

			}
		}
        public override string ToString()
        {
            // Covers ID, BossID, MallID and the three strings; a null string appends nothing,
            // giving e.g. [ID:1,BossID:2,MallID:3,Nickname:,IDInMall:x,Remark:].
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
			builder.Append("MallID");
            builder.Append(":");
            builder.Append(this.MallID);
            builder.Append(",");
			builder.Append("Nickname");
            builder.Append(":");
            builder.Append(this.Nickname);
            builder.Append(",");
			builder.Append("IDInMall");
            builder.Append(":");
            builder.Append(this.IDInMall);
            builder.Append(",");
			builder.Append("Remark");
            builder.Append(":");
            builder.Append(this.Remark);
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
			// An argument that is not a SellerInfo makes src null, and the next line then throws
			// NullReferenceException; the strings pass through their setters, so the length limits
			// still hold.
			SellerInfo src = obj as SellerInfo;
			this.ID = src.ID;
			this.BossID = src.BossID;
			this.MallID = src.MallID;
			this.Nickname = src.Nickname;
			this.IDInMall = src.IDInMall;
			this.Remark = src.Remark;
		}
        /// <summary>
		/// 获取字段值
		/// </summary>
		public virtual Object GetFieldValue(string fieldName)
		{
			// The lookup is case-sensitive, so "nickname" returns null, the same result as a null
			// or unknown name.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return null;
			}
			
			// The case numbers must match AllFieldNameDict, e.g. "IDInMall" maps to 4 and case 4
			// returns IDInMall.
			int index = AllFieldNameDict[fieldName];
			switch (index)
			{
				case 0: return this.ID;
				case 1: return this.BossID;
				case 2: return this.MallID;
				case 3: return this.Nickname;
				case 4: return this.IDInMall;
				case 5: return this.Remark;
				default: return null;
			}
			
		}
        /// <summary>
		/// 设置字段值
		/// </summary>
		public virtual void SetFieldValue(string fieldName, object value)
		{
			// Any name outside the six keys, such as LastOperateTime, is ignored, so such reader
			// columns leave the object unchanged.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			int index = AllFieldNameDict[fieldName];
			switch (index)
			{
				// A null or DBNull value keeps the current value; the string fields take
				// value.ToString(), so a numeric column becomes its text and is then cut by the
				// setter if it is over the limit.
				case 0: if (value != null && !(value is System.DBNull)) this.ID = Convert.ToInt64(value); break;
				case 1: if (value != null && !(value is System.DBNull)) this.BossID = Convert.ToInt64(value); break;
				case 2: if (value != null && !(value is System.DBNull)) this.MallID = Convert.ToInt64(value); break;
				case 3: if (value != null && !(value is System.DBNull)) this.Nickname = value.ToString(); break;
				case 4: if (value != null && !(value is System.DBNull)) this.IDInMall = value.ToString(); break;
				case 5: if (value != null && !(value is System.DBNull)) this.Remark = value.ToString(); break;
				default: return;
			}
		}
		
	
        /// <summary>
        /// Maps each known column name to its case number; it is static and shared by all
        /// instances.
        /// </summary>
        private static readonly Dictionary<string, int > AllFieldNameDict = new Dictionary<string, int > {
			{"ID", 0 },
			{"BossID", 1 },
			{"MallID", 2 },
			{"Nickname", 3 },
			{"IDInMall", 4 },
			{"Remark", 5 },};
        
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
		public static void DataReaderRead(SellerInfo obj, System.Data.IDataReader reader, string fieldName, int index)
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
			SellerInfo.DataReaderRead(this, reader, fieldName, index);
        }
        /// <summary>
		/// 根据给定的IDataReader读取数据 
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader)
        {			
			// Fills this object from the current row only; Read must already have returned true,
			// and the reader is not advanced.
			for (int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
        }

        public static List<SellerInfo> DataReaderParser(IDataReader reader)
        {
		    List<SellerInfo> results = new List<SellerInfo>();
		
            // Each Read moves to the next row, which gets a fresh object; a result with no rows
            // returns an empty list.
            while (reader.Read())
            {
                SellerInfo temp = new SellerInfo();
				
				for (int i = 0; i < reader.FieldCount; i++)
				{
					DataReaderRead(temp, reader, reader.GetName(i), i);
				}
					
                results.Add(temp);
            }
			return results;
        }
        
        
		/// <summary>
		/// Caches the dictionary last returned by GetFieldNameValueDict; it stays null until the
		/// first call.
		/// </summary>
		private Dictionary<string,Object> FieldNameValueDict = null;
		
		/// <summary>
		/// 根据属性，返回这个字典[属性名称，属性值]
		/// </summary>
		public virtual Dictionary<string, Object> GetFieldNameValueDict()
		{
			// Clearing empties the dictionary returned by the previous call, so a caller still
			// holding it sees it become empty; a new one is then built and cached.
			if(FieldNameValueDict != null)
				this.FieldNameValueDict.Clear();

			SellerInfo temp = this;
			Dictionary<string, Object> dict = new Dictionary<string, Object>();
			dict.Add("ID", this.ID);
			dict.Add("BossID", this.BossID);
			dict.Add("MallID", this.MallID);
			dict.Add("Nickname", this.Nickname);
			dict.Add("IDInMall", this.IDInMall);
			dict.Add("Remark", this.Remark);

			temp.FieldNameValueDict = dict;			
			return this.FieldNameValueDict;
		}
			
        /// <summary>
		/// 返回replace into SellerInfo语句
		/// </summary>
		public virtual string GetReplaceSql()
		{
            StringBuilder builder = new StringBuilder();
            // Each :name placeholder matches a key of GetFieldNameValueDict, so that dictionary
            // can supply the parameters; replace into inserts the row or replaces one that has a
            // conflicting key.
            builder.Append("replace into SellerInfo (");
            builder.Append("ID,BossID,MallID,Nickname,IDInMall,Remark)");
			builder.Append(" values(:ID,:BossID,:MallID,:Nickname,:IDInMall,:Remark)");
            return builder.ToString();
		}
		
	}
}
