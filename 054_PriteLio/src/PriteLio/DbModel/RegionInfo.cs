/*
 * Maps one RegionInfo row, eleven fields with a string ID and ParentID, between a data reader, a
 * name-to-value dictionary and a replace statement. Unlike the other entities it declares its own
 * ID, LastOperateTime and IsDelete rather than inheriting them. AllFieldNameDict gives every
 * column a slot number that GetFieldValue and SetFieldValue switch on, so those three must stay in
 * step. DataReaderParser turns each reader row into a new object through SetFieldValue, and every
 * string setter cuts its value to 64 characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	[Serializable]
	public class RegionInfo : IEntity
	{
		/// <summary>
		/// Each of the seven string fields shares the same 64-character cap enforced in its setter.
		/// </summary>
		public static readonly int ID_MAX_LEN = 64;
		public static readonly int PARENTID_MAX_LEN = 64;
		public static readonly int IDCARD_MAX_LEN = 64;
		public static readonly int NAME_MAX_LEN = 64;
		public static readonly int PINYIN_MAX_LEN = 64;
		public static readonly int AREACODE_MAX_LEN = 64;
		public static readonly int ZIPCODE_MAX_LEN = 64;

		/// <summary>
		/// Slots 0 to 10 cover all eleven fields; matching is case-sensitive, so a column named
		/// "level" is not loaded.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
		{
			{"ID",0},
			{"ParentID",1},
			{"IDCard",2},
			{"Name",3},
			{"PinYin",4},
			{"AreaCode",5},
			{"ZipCode",6},
			{"Level",7},
			{"IsValid",8},
			{"LastOperateTime",9},
			{"IsDelete",10}
		};


		#region 构造函数
        public RegionInfo()
		{
			
		}
		#endregion
		

		#region 属性

		/// <summary>
		/// ID is a string here, so GetID hands back a string rather than a number.
		/// </summary>
		private string _ID;
		/// <summary>
		/// ID
		/// </summary>
		public virtual string ID
		{
			get
			{
		        return _ID;
			}
			set
			{
				// A 100-character ID keeps its first 64 characters; null and empty are stored
				// unchanged.
				if (string.IsNullOrEmpty(value) || value.Length <=ID_MAX_LEN)
				    _ID = value;
				else
					_ID = value.Substring(0, ID_MAX_LEN);
			}
		}

		private string _ParentID;
		/// <summary>
		/// ParentID
		/// </summary>
		public virtual string ParentID
		{
			get
			{
		        return _ParentID;
			}
			set
			{
				// ParentID gets the same 64-character cap as ID, so both hold values of the same
				// maximum length.
				if (string.IsNullOrEmpty(value) || value.Length <=PARENTID_MAX_LEN)
				    _ParentID = value;
				else
					_ParentID = value.Substring(0, PARENTID_MAX_LEN);
			}
		}

		private string _IDCard;
		/// <summary>
		/// IDCard
		/// </summary>
		public virtual string IDCard
		{
			get
			{
		        return _IDCard;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=IDCARD_MAX_LEN)
				    _IDCard = value;
				else
					_IDCard = value.Substring(0, IDCARD_MAX_LEN);
			}
		}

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
				if (string.IsNullOrEmpty(value) || value.Length <=NAME_MAX_LEN)
				    _Name = value;
				else
					_Name = value.Substring(0, NAME_MAX_LEN);
			}
		}

		private string _PinYin;
		/// <summary>
		/// PinYin
		/// </summary>
		public virtual string PinYin
		{
			get
			{
		        return _PinYin;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=PINYIN_MAX_LEN)
				    _PinYin = value;
				else
					_PinYin = value.Substring(0, PINYIN_MAX_LEN);
			}
		}

		private string _AreaCode;
		/// <summary>
		/// AreaCode
		/// </summary>
		public virtual string AreaCode
		{
			get
			{
		        return _AreaCode;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=AREACODE_MAX_LEN)
				    _AreaCode = value;
				else
					_AreaCode = value.Substring(0, AREACODE_MAX_LEN);
			}
		}

		private string _ZipCode;
		/// <summary>
		/// ZipCode
		/// </summary>
		public virtual string ZipCode
		{
			get
			{
		        return _ZipCode;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=ZIPCODE_MAX_LEN)
				    _ZipCode = value;
				else
					_ZipCode = value.Substring(0, ZIPCODE_MAX_LEN);
			}
		}

		/// <summary>
		/// Plain int with no range check; SetFieldValue fills it through Convert.ToInt32.
		/// </summary>
		private int _Level;
		/// <summary>
		/// Level
		/// </summary>
		public virtual int Level
		{
			get{ return _Level; }
			set{ _Level=value; }
		}

		/// <summary>
		/// Stored as an int rather than a bool, and filled through Convert.ToInt32.
		/// </summary>
		private int _IsValid;
		/// <summary>
		/// IsValid
		/// </summary>
		public virtual int IsValid
		{
			get{ return _IsValid; }
			set{ _IsValid=value; }
		}

		/// <summary>
		/// Left at DateTime.MinValue until a non-null value is set or read from the reader.
		/// </summary>
		private DateTime _LastOperateTime;
		/// <summary>
		/// LastOperateTime
		/// </summary>
		public virtual DateTime LastOperateTime
		{
			get{ return _LastOperateTime; }
			set{ _LastOperateTime=value; }
		}

		/// <summary>
		/// Stored as an int and filled through Convert.ToInt32, like IsValid.
		/// </summary>
		private int _IsDelete;
		/// <summary>
		/// IsDelete
		/// </summary>
		public virtual int IsDelete
		{
			get{ return _IsDelete; }
			set{ _IsDelete=value; }
		}

		#endregion
		
		#region IEntity

		public override string ToString() 
		{
			// Null strings append nothing, and LastOperateTime is formatted with the current
			// culture.
			var builder = new StringBuilder();
			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(this.ID);
			builder.Append(",");
			builder.Append("ParentID");
			builder.Append(":");
			builder.Append(this.ParentID);
			builder.Append(",");
			builder.Append("IDCard");
			builder.Append(":");
			builder.Append(this.IDCard);
			builder.Append(",");
			builder.Append("Name");
			builder.Append(":");
			builder.Append(this.Name);
			builder.Append(",");
			builder.Append("PinYin");
			builder.Append(":");
			builder.Append(this.PinYin);
			builder.Append(",");
			builder.Append("AreaCode");
			builder.Append(":");
			builder.Append(this.AreaCode);
			builder.Append(",");
			builder.Append("ZipCode");
			builder.Append(":");
			builder.Append(this.ZipCode);
			builder.Append(",");
			builder.Append("Level");
			builder.Append(":");
			builder.Append(this.Level);
			builder.Append(",");
			builder.Append("IsValid");
			builder.Append(":");
			builder.Append(this.IsValid);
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
			// A null or non-RegionInfo argument leaves tmp null and the next line throws
			// NullReferenceException; the string copies go through the setters, so truncation
			// applies again.
			var tmp = obj as RegionInfo;
			this.ID = tmp.ID;
			this.ParentID = tmp.ParentID;
			this.IDCard = tmp.IDCard;
			this.Name = tmp.Name;
			this.PinYin = tmp.PinYin;
			this.AreaCode = tmp.AreaCode;
			this.ZipCode = tmp.ZipCode;
			this.Level = tmp.Level;
			this.IsValid = tmp.IsValid;
			this.LastOperateTime = tmp.LastOperateTime;
			this.IsDelete = tmp.IsDelete;
		}

		public virtual object GetFieldValue(string fieldName)
		{
			// A null or unknown name returns null, the same as a known string field that is null.
			if(fieldName != null && AllFieldNameDict.ContainsKey(fieldName))
			{
				switch (AllFieldNameDict[fieldName])
				{
					case 0:
						return this.ID;
					case 1:
						return this.ParentID;
					case 2:
						return this.IDCard;
					case 3:
						return this.Name;
					case 4:
						return this.PinYin;
					case 5:
						return this.AreaCode;
					case 6:
						return this.ZipCode;
					case 7:
						return this.Level;
					case 8:
						return this.IsValid;
					case 9:
						return this.LastOperateTime;
					case 10:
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
                    // Any non-null value is turned into text, so a numeric column holding 110000
                    // becomes "110000" and is then capped at 64 characters.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ID = value.ToString();
					return ;
				case 1:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ParentID = value.ToString();
					return ;
				case 2:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.IDCard = value.ToString();
					return ;
				case 3:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.Name = value.ToString();
					return ;
				case 4:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.PinYin = value.ToString();
					return ;
				case 5:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.AreaCode = value.ToString();
					return ;
				case 6:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ZipCode = value.ToString();
					return ;
				case 7:
                    // Values beyond the int range throw OverflowException; fractional numbers
                    // round to even, so 2.5 becomes 2.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.Level = Convert.ToInt32(value);
					return ;
				case 8:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.IsValid = Convert.ToInt32(value);
					return ;
				case 9:
                    // A string is parsed with the current culture, and an integer value throws
                    // InvalidCastException.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.LastOperateTime = Convert.ToDateTime(value);
					return ;
				case 10:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.IsDelete = Convert.ToInt32(value);
					return ;
				default:
					return;
			}
		}

		public static List<string> GetAllFieldNameList()
		{
			// Returns a new list, so callers may change it without affecting AllFieldNameDict.
			return AllFieldNameDict.Keys.ToList();
		}

		public static void DataReaderRead(RegionInfo obj, IDataReader reader, string fieldName, int index)
		{
			// Column indexes come from the reader, and names decide the target field, so column
			// order does not matter.
			var value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
		{
			DataReaderRead(this, reader, fieldName, index);
		}

		public virtual void DataReaderRead(IDataReader reader)
		{
			// Loads only the current row; the caller must first call Read.
			for(int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static List<RegionInfo> DataReaderParser(IDataReader reader)
		{
			var objs = new List<RegionInfo>();
			// Each Read moves to the next row; an empty result gives an empty list, and unmatched
			// fields keep their defaults.
			while(reader.Read())
			{
				var obj = new RegionInfo();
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
			// Clears the dictionary returned by the previous call, so an earlier caller's
			// reference goes empty while a new one replaces it.
			if(FieldNameValueDict != null)
			{
				FieldNameValueDict.Clear();
			}
			var dict = new Dictionary<string, object>();
			dict.Add("ID", ID);
			dict.Add("ParentID", ParentID);
			dict.Add("IDCard", IDCard);
			dict.Add("Name", Name);
			dict.Add("PinYin", PinYin);
			dict.Add("AreaCode", AreaCode);
			dict.Add("ZipCode", ZipCode);
			dict.Add("Level", Level);
			dict.Add("IsValid", IsValid);
			dict.Add("LastOperateTime", LastOperateTime);
			dict.Add("IsDelete", IsDelete);
			FieldNameValueDict = dict;
			return FieldNameValueDict;
		}

		public virtual string GetReplaceSql()
		{
			var builder = new StringBuilder();
			// The column list and the colon-prefixed placeholders use the dictionary key names,
			// but LastOperateTime appears in neither, so it is not part of the statement.
			builder.Append("replace into RegionInfo (");
			builder.Append("ID,ParentID,IDCard,Name,PinYin,AreaCode,ZipCode,Level,IsValid,IsDelete)");
			builder.Append(" values(:ID,:ParentID,:IDCard,:Name,:PinYin,:AreaCode,:ZipCode,:Level,:IsValid,:IsDelete)");
			return builder.ToString();
		}
		#endregion
	}
}
