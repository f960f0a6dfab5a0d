/*
 * Holds one account row made of three length-capped strings (UserID, AppKey, Secret), a company id
 * and the inherited ID, and moves it to and from a database table. A static name-to-slot map
 * drives both GetFieldValue and SetFieldValue. The IDataReader helpers pass every column by name
 * through SetFieldValue, so columns outside the map are skipped and DBNull leaves a property
 * untouched. To write a row, GetFieldNameValueDict supplies values whose keys match the
 * placeholders built by GetReplaceSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PriteLio.DbModel
{
	/// <summary>
	/// ID is not declared here; it comes from BaseEntity and is assigned from Convert.ToInt64
	/// below, so it takes a long.
	/// </summary>
	[System.Serializable]
	public class ExpressAccessAccount : BaseEntity, IEntity
	{
		/// <summary>
		/// Keeps the dictionary last built by GetFieldNameValueDict; the next call clears it, so a
		/// dictionary handed out earlier becomes empty at that point.
		/// </summary>
		private Dictionary<string, object> FieldNameValueDict = null;

		public ExpressAccessAccount()
		{}
		#region Attributes


		/// <summary>
		/// Strings up to this length are stored unchanged; longer ones are cut to one character
		/// under the limit, e.g. a 130-character UserID is stored as its first 127 characters.
		/// </summary>
		public static readonly int USERID_MAX_LEN = 128; 
		private string _UserID;
		/// <summary>
		/// 物流公司UserID
		/// </summary>
		public virtual string UserID
		{
			get
			{
				return _UserID;
			}
			set
			{

				// Null and empty values go to the else branch untouched, so UserID can hold null.
				if(!(string.IsNullOrEmpty(value) || value.Length <= USERID_MAX_LEN))
				{
					_UserID =  value.Substring(0, USERID_MAX_LEN - 1);
				}
				else
				{
					_UserID = value;
				}
			}
		}
		public static readonly int APPKEY_MAX_LEN = 128; 
		private string _AppKey;
		/// <summary>
		/// 物流公司AppKey
		/// </summary>
		public virtual string AppKey
		{
			get
			{
				return _AppKey;
			}
			set
			{

				// Same rule as UserID: a 128-character AppKey is kept whole, a 129-character one
				// keeps its first 127 characters.
				if(!(string.IsNullOrEmpty(value) || value.Length <= APPKEY_MAX_LEN))
				{
					_AppKey =  value.Substring(0, APPKEY_MAX_LEN - 1);
				}
				else
				{
					_AppKey = value;
				}
			}
		}
		public static readonly int SECRET_MAX_LEN = 128; 
		private string _Secret;
		/// <summary>
		/// 物流公司Secret
		/// </summary>
		public virtual string Secret
		{
			get
			{
				return _Secret;
			}
			set
			{

				if(!(string.IsNullOrEmpty(value) || value.Length <= SECRET_MAX_LEN))
				{
					_Secret =  value.Substring(0, SECRET_MAX_LEN - 1);
				}
				else
				{
					_Secret = value;
				}
			}
		}

		/// <summary>
		/// 物流公司ID
		/// </summary>
		public virtual long ExpressCompanyID { get; set; }

		#endregion

		#region ToString

		/// <summary>
		/// Produces text like [ID:7,ExpressCompanyID:2,UserID:u,AppKey:k,Secret:s]; a null string
		/// appends nothing, leaving only its label and colon.
		/// </summary>
		public override string ToString()
		{
			
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(this.ID);
			builder.Append(",");
			builder.Append("ExpressCompanyID");
			builder.Append(":");
			builder.Append(this.ExpressCompanyID);
			builder.Append(",");
			builder.Append("UserID");
			builder.Append(":");
			builder.Append(this.UserID);
			builder.Append(",");
			builder.Append("AppKey");
			builder.Append(":");
			builder.Append(this.AppKey);
			builder.Append(",");
			builder.Append("Secret");
			builder.Append(":");
			builder.Append(this.Secret);
			builder.Append("]");
			return builder.ToString();
			
		}

		#endregion
		#region GetID

		public virtual object GetID()
		{
		   return this.ID;
		}

		#endregion

		#region CopyFrom

	    /// <summary>
	    /// obj must be an ExpressAccessAccount: the as-cast turns null or any other type into null,
	    /// and the first read then throws NullReferenceException. Strings go through the setters,
	    /// so the length caps apply again.
	    /// </summary>
	    public virtual void CopyFrom(IEntity obj)
		{
		   ExpressAccessAccount entity = obj as ExpressAccessAccount;

		   this.ID = entity.ID;
		   this.ExpressCompanyID = entity.ExpressCompanyID;
		   this.UserID = entity.UserID;
		   this.AppKey = entity.AppKey;
		   this.Secret = entity.Secret;
		}

		#endregion
		#region DataReaderRead

		//对象属性的字典表，键为映射到DB的属性名
		private static readonly System.Collections.Generic.Dictionary<string, int> AllFieldNameDict = new System.Collections.Generic.Dictionary<string, int>()
	    {
			{"ID",0},{"ExpressCompanyID",1},{"UserID",2},{"AppKey",3},{"Secret",4}
		};

		//获取AllFieldNameDict的键集
		public static List<string> GetAllFieldNameList()
		{
		    // Returns a new list, so a caller can change it without touching the map; it holds the
		    // five mapped names.
		    return AllFieldNameDict.Keys.ToList();
		}

		//获取类实例的属性值
		public virtual object GetFieldValue(string fieldName)
		{
			// Unknown or null names give null instead of throwing; a known name is turned into its
			// slot, e.g. "AppKey" gives 3, which returns AppKey. Lookup is case-sensitive, so
			// "appkey" gives null.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
			    return null;
			}

			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					return this.ID;
				case 1:
					return this.ExpressCompanyID;
				case 2:
					return this.UserID;
				case 3:
					return this.AppKey;
				case 4:
					return this.Secret;
				default:
					return null;
			}
		}

		//设置类实例的属性值
		public virtual void SetFieldValue(string fieldName, object value)
		{
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					// The return runs whether or not the guard passes, so null or DBNull keeps the
					// current ID; Convert.ToInt64 throws for text that is not a number.
					if(!(value == null || value is System.DBNull)) this.ID = Convert.ToInt64(value);return;
				case 1:
					if(!(value == null || value is System.DBNull)) this.ExpressCompanyID = Convert.ToInt64(value);return;
				case 2:
					if(!(value == null || value is System.DBNull)) this.UserID = value.ToString();return;
				case 3:
					if(!(value == null || value is System.DBNull)) this.AppKey = value.ToString();return;
				case 4:
					if(!(value == null || value is System.DBNull)) this.Secret = value.ToString();return;
				default:
					return;
			}
		}

		//根据IDataReadr中某个属性的值设置到对象属性中
		public static void DataReaderRead(ExpressAccessAccount obj , IDataReader reader,string fieldName,int index)
		{
			// Reads the column by position but maps it by the name given, so a column whose name
			// is not in the map is read and then ignored.
			var value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		//根据IDataReadr的某个属性值设置到对象属性中
		public virtual void DataReaderRead(IDataReader reader,string fieldName,int index)
		{
			DataReaderRead((ExpressAccessAccount)this, reader, fieldName, index);
		}

		//通过IDataReader填充本类实例
		public virtual void DataReaderRead(IDataReader reader)
		{
			// The caller must already have moved reader onto a row with Read(); only that current
			// row is copied in.
			for (int i = 0; i < reader.FieldCount; i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		//用IDataReader填充对象属性
		public static List<ExpressAccessAccount> DataReaderParser(IDataReader reader)
		{
			// Consumes the reader to its end, one new object per row; no rows gives an empty list,
			// and properties with no matching column keep their defaults.
			var list = new List<ExpressAccessAccount>();
			//重复读入对象属性
			while (reader.Read())
			{
				var obj = new ExpressAccessAccount();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					DataReaderRead(obj, reader, reader.GetName(i), i);
				}
				list.Add(obj);
			}
			return list;
		}
		#endregion


		#region GetFieldNameValueDict

		public virtual Dictionary<string, object> GetFieldNameValueDict()
		{
			if(FieldNameValueDict != null)
			{
				FieldNameValueDict.Clear();
			}

			var obj = this;
			var dict = new Dictionary<string, object>()
			{
				{"ID",obj.ID},
				{"ExpressCompanyID",obj.ExpressCompanyID},
				{"UserID",obj.UserID},
				{"AppKey",obj.AppKey},
				{"Secret",obj.Secret},
			};
			// Stored before returning so the next call can clear it; the keys match the :name
			// placeholders from GetReplaceSql.
			obj.FieldNameValueDict = dict;
			return FieldNameValueDict;
		}

		#endregion

	    #region Replace Sql
		public virtual string GetReplaceSql()
		{
		    var builder = new System.Text.StringBuilder();
		    // REPLACE inserts the row or overwrites the one with the same key; the values are
		    // bound by name from GetFieldNameValueDict.
		    builder.Append("replace into ExpressAccessAccount (");
		    builder.Append("ID,ExpressCompanyID,UserID,AppKey,Secret)");
		    builder.Append(" values(:ID,:ExpressCompanyID,:UserID,:AppKey,:Secret)");
			
		    return builder.ToString();
		}
		#endregion
       
	}
}
