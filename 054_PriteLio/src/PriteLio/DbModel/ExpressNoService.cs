/*
 * Maps one ExpressNoService row, an inherited ID plus ExpressID, RegionID and Remark, between a
 * data reader, a name-to-value dictionary and a replace statement. AllFieldNameDict assigns each
 * column a slot number that GetFieldValue and SetFieldValue switch on, so adding a column means
 * changing the dictionary, both switches, ToString, CopyFrom, GetFieldNameValueDict and the SQL
 * together. DataReaderParser reads every row into a new object, and the string setters cut values
 * to their length limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	[Serializable]
	public class ExpressNoService : BaseEntity , IEntity
	{
		/// <summary>
		/// Length caps applied by the RegionID and Remark setters; ExpressID is a long and has no
		/// limit.
		/// </summary>
		public static readonly int REGIONID_MAX_LEN = 64;
		public static readonly int REMARK_MAX_LEN = 256;

		/// <summary>
		/// Lookup is case-sensitive, so reader columns must use exactly these names to be loaded.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
		{
			{"ID",0},
			{"ExpressID",1},
			{"RegionID",2},
			{"Remark",3}
		};

		#region 构造函数
        public ExpressNoService()
		{
			
		}
		#endregion
		

		#region 属性

		private long _ExpressID;
		/// <summary>
		/// ExpressID
		/// </summary>
		public virtual long ExpressID
		{
			get{ return _ExpressID; }
			set{ _ExpressID=value; }
		}

		private string _RegionID;
		/// <summary>
		/// RegionID
		/// </summary>
		public virtual string RegionID
		{
			get
			{
		        return _RegionID;
			}
			set
			{
				// A 70-character RegionID is stored as its first 64 characters; null and empty
				// pass through as they are.
				if (string.IsNullOrEmpty(value) || value.Length <=REGIONID_MAX_LEN)
				    _RegionID = value;
				else
					_RegionID = value.Substring(0, REGIONID_MAX_LEN);
			}
		}

		private string _Remark;
		/// <summary>
		/// Remark
		/// </summary>
		public virtual string Remark
		{
			get
			{
		        return _Remark;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <=REMARK_MAX_LEN)
				    _Remark = value;
				else
					_Remark = value.Substring(0, REMARK_MAX_LEN);
			}
		}

		#endregion
		
		#region IEntity

		public override string ToString() 
		{
			// Null strings append nothing, so an unset Remark gives "Remark:" followed directly by
			// the closing bracket.
			var builder = new StringBuilder();
			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(this.ID);
			builder.Append(",");
			builder.Append("ExpressID");
			builder.Append(":");
			builder.Append(this.ExpressID);
			builder.Append(",");
			builder.Append("RegionID");
			builder.Append(":");
			builder.Append(this.RegionID);
			builder.Append(",");
			builder.Append("Remark");
			builder.Append(":");
			builder.Append(this.Remark);
			builder.Append("]");
			return builder.ToString();
		}

        public virtual object GetID()
        {
            return ID;
        }

		public virtual void CopyFrom(IEntity obj)
		{
			// If obj is null or not an ExpressNoService, tmp is null and the next line throws
			// NullReferenceException.
			var tmp = obj as ExpressNoService;
			this.ID = tmp.ID;
			this.ExpressID = tmp.ExpressID;
			this.RegionID = tmp.RegionID;
			this.Remark = tmp.Remark;
		}

		public virtual object GetFieldValue(string fieldName)
		{
			// Unknown and null names return null, indistinguishable from a known field holding
			// null.
			if(fieldName != null && AllFieldNameDict.ContainsKey(fieldName))
			{
				switch (AllFieldNameDict[fieldName])
				{
					case 0:
						return this.ID;
					case 1:
						return this.ExpressID;
					case 2:
						return this.RegionID;
					case 3:
						return this.Remark;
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
                    // Null and DBNull leave the current value untouched; a value Convert cannot
                    // make into a long throws.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ID = Convert.ToInt64(value);
					return ;
				case 1:
                    // Convert.ToInt64 rounds fractional numbers to even, so 2.5 becomes 2 and 3.5
                    // becomes 4.
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.ExpressID = Convert.ToInt64(value);
					return ;
				case 2:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.RegionID = value.ToString();
					return ;
				case 3:
                    if(value!= null && !value.Equals(System.DBNull.Value))
                            this.Remark = value.ToString();
					return ;
				default:
					return;
			}
		}

		public static List<string> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}

		public static void DataReaderRead(ExpressNoService obj, IDataReader reader, string fieldName, int index)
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
			// Loads only the row the reader is on; the caller must call Read beforehand.
			for(int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static List<ExpressNoService> DataReaderParser(IDataReader reader)
		{
			var objs = new List<ExpressNoService>();
			// Each Read moves to the next row; an empty result gives an empty list, and unmatched
			// columns are ignored.
			while(reader.Read())
			{
				var obj = new ExpressNoService();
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
			// Clears the dictionary returned last time, so an earlier caller's reference goes
			// empty while a new dictionary replaces it.
			if(FieldNameValueDict != null)
			{
				FieldNameValueDict.Clear();
			}
			var dict = new Dictionary<string, object>();
			dict.Add("ID", ID);
			dict.Add("ExpressID", ExpressID);
			dict.Add("RegionID", RegionID);
			dict.Add("Remark", Remark);
			FieldNameValueDict = dict;
			return FieldNameValueDict;
		}

		public virtual string GetReplaceSql()
		{
			var builder = new StringBuilder();
			// Colon-prefixed placeholders carry the same names as the GetFieldNameValueDict keys,
			// one for each of the four fields.
			builder.Append("replace into ExpressNoService (");
			builder.Append("ID,ExpressID,RegionID,Remark)");
			builder.Append(" values(:ID,:ExpressID,:RegionID,:Remark)");
			return builder.ToString();
		}
		#endregion
	}
}
