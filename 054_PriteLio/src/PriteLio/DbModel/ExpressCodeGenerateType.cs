/*
 * Holds one row of the ExpressCodeGenerateType table: an express company ID and two text columns
 * cut to at most 20 characters, plus ID, LastOperateTime and IsDelete inherited from BaseEntity.
 * AllFieldNameDict turns a column name into the case number that GetFieldValue and SetFieldValue
 * switch on, so every by-name read and write goes through it. The DataReaderRead methods and
 * DataReaderParser take values from a reader by column position and store them by column name
 * through SetFieldValue. For writing, GetFieldNameValueDict supplies the values and GetReplaceSql
 * the matching parameterised statement.
 */
namespace PriteLio.DbModel{
	using System;

	[Serializable]
	public class ExpressCodeGenerateType : BaseEntity,IEntity
	{

				private long _ExpressCompanyID;
		public virtual long ExpressCompanyID
		{
			get {return _ExpressCompanyID;}
			set {_ExpressCompanyID = value;}
		}
				private string _GenerateType;
		public static readonly int GENERATETYPE_MAX_LEN = 20;
		public virtual string GenerateType
		{
			get
			{
				return this._GenerateType;
			}
			set
			{
				// Null and empty values are stored as given, and longer text keeps only its first
				// 20 characters, so a 25-character value loses its last 5; Caption below follows
				// the same rule.
				if (string.IsNullOrEmpty(value) || value.Length <= GENERATETYPE_MAX_LEN)
				{
					this._GenerateType = value;
				}
				else
				{
					this._GenerateType = value.Substring(0, GENERATETYPE_MAX_LEN);
				}
			}
		}
				private string _Caption;
		public static readonly int CAPTION_MAX_LEN = 20;
		public virtual string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value.Length <= CAPTION_MAX_LEN)
				{
					this._Caption = value;
				}
				else
				{
					this._Caption = value.Substring(0, CAPTION_MAX_LEN);
				}
			}
		}


		/// <summary>
		/// Lists the six columns in table order, e.g. "[ID:1,ExpressCompanyID:2,GenerateType:...]";
		/// a null text column leaves nothing after its colon.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder strResult = new System.Text.StringBuilder();
			strResult.Append("[");
			strResult.Append("ID");
			strResult.Append(":");
			strResult.Append(this.ID);
			strResult.Append(",");
			strResult.Append("ExpressCompanyID");
			strResult.Append(":");
			strResult.Append(this.ExpressCompanyID);
			strResult.Append(",");
			strResult.Append("GenerateType");
			strResult.Append(":");
			strResult.Append(this.GenerateType);
			strResult.Append(",");
			strResult.Append("Caption");
			strResult.Append(":");
			strResult.Append(this.Caption);
			strResult.Append(",");
			strResult.Append("LastOperateTime");
			strResult.Append(":");
			strResult.Append(this.LastOperateTime);
			strResult.Append(",");
			strResult.Append("IsDelete");
			strResult.Append(":");
			strResult.Append(this.IsDelete);
			strResult.Append("]");
			return strResult.ToString();
		}


		public virtual object GetID()
		{
			return ID;
		}

	/// <summary>
	/// CopyFrom方法，认为obj是同类型，所以不用转换，而是由实体类自己进行转换，少转换一次；
	/// 这个方法慎用，因为对象obj所有的字段都会赋给当前实例
	/// </summary>
	/// <param name="obj"></param>
	public virtual void CopyFrom(IEntity obj)
	{
			// obj must be an ExpressCodeGenerateType, because for any other type or for null, e is
			// null and the first read below throws NullReferenceException; values pass through the
			// setters, so the text caps apply again.
			ExpressCodeGenerateType e = obj as ExpressCodeGenerateType;

		this.ID = e.ID;
		this.ExpressCompanyID = e.ExpressCompanyID;
		this.GenerateType = e.GenerateType;
		this.Caption = e.Caption;
		this.LastOperateTime = e.LastOperateTime;
		this.IsDelete = e.IsDelete;
	}

		public virtual object GetFieldValue(string fieldName)
		{
			// The lookup uses the exact, case-sensitive column name; a null or unknown name gives
			// null, and numeric columns come back boxed.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
				return null;
		
			switch (AllFieldNameDict[fieldName])
			{
						case 0: return ID;
						case 1: return ExpressCompanyID;
						case 2: return GenerateType;
						case 3: return Caption;
						case 4: return LastOperateTime;
						case 5: return IsDelete;
				default: return null;
			}
		}

	public virtual void SetFieldValue(string fieldName, object value)
		{
			// A null or unknown name is ignored, so extra columns in a reader row cause no error.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
				return;

			switch (AllFieldNameDict[fieldName])
			{
						case 0:
							// A null or DBNull value leaves the field as it was instead of
							// clearing it, and a value that Convert cannot turn into the target
							// type throws.
							if (value != null && !(value is DBNull ))
								ID = Convert.ToInt64(value);
							break;
						case 1:
							if (value != null && !(value is DBNull ))
								ExpressCompanyID = Convert.ToInt64(value);
							break;
						case 2:
							if (value != null && !(value is DBNull ))
								GenerateType = value.ToString();
							break;
						case 3:
							if (value != null && !(value is DBNull ))
								Caption = value.ToString();
							break;
						case 4:
							if (value != null && !(value is DBNull ))
								LastOperateTime = Convert.ToDateTime(value);
							break;
						case 5:
							if (value != null && !(value is DBNull ))
								IsDelete = Convert.ToInt32(value);
							break;
			}
		}

		public static System.Collections.Generic.List<string> GetAllFieldNameList()
		{
			// A new list is built on each call, so callers may change it without affecting
			// AllFieldNameDict.
			return System.Linq.Enumerable.ToList(AllFieldNameDict.Keys);
		}

        /// <summary>
        /// A new column needs an entry here and a matching case in both switches, since the numbers
        /// are the case labels.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, int> AllFieldNameDict = new System.Collections.Generic.Dictionary<string, int>(){
				{ "ID", 0},
				{ "ExpressCompanyID", 1},
				{ "GenerateType", 2},
				{ "Caption", 3},
				{ "LastOperateTime", 4},
				{ "IsDelete", 5},
		};

	/// <summary>
	/// DataReaderRead系列方法。
	/// 这一系列方法完成的功能就是从参数中的数据库读取器中取得数据设置到实体对象中，使其具有外来数据。
	/// 并不不改变数据库中原有数据。
	/// 这里是静态方法，也提供了非静态方法供外面调用，非静态方法实际上是调用的相应的静态方法实现的
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="reader"></param>
	/// <param name="fieldName"></param>
	/// <param name="index"></param>
		public static void DataReaderRead(ExpressCodeGenerateType obj, System.Data.IDataReader reader, string fieldName, int index)
		{
			// The value is taken by position but stored by name, so index and fieldName must refer
			// to the same column.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}
		
		public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
		{
			ExpressCodeGenerateType.DataReaderRead(this, reader, fieldName, index);
		}
		
		public virtual void DataReaderRead(System.Data.IDataReader reader)
		{
			// Reads only the current row, so the caller must already have called Read and got
			// true.
			for(int i=0;i<reader.FieldCount;i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static System.Collections.Generic.List<ExpressCodeGenerateType> DataReaderParser(System.Data.IDataReader reader)
		{
			System.Collections.Generic.List<ExpressCodeGenerateType> r = new System.Collections.Generic.List<ExpressCodeGenerateType>();
			// Runs the reader to its end with one new object per row, giving an empty list if no
			// rows remain; the reader is not closed here.
			while(reader.Read())
			{
				ExpressCodeGenerateType obj = new ExpressCodeGenerateType();
				for(int i=0;i<reader.FieldCount;i++)
				{
					ExpressCodeGenerateType.DataReaderRead(obj, reader, reader.GetName(i), i);
				}
				r.Add(obj);
			}
			return r;
		}

		private System.Collections.Generic.Dictionary<string, object> FieldNameValueDict = null;

		/// <summary>
		/// 获取字段值到字典，主要是数据库访问层使用
		/// </summary>
		/// <returns></returns>
		public virtual System.Collections.Generic.Dictionary<string, object> GetFieldNameValueDict()
		{
			// A dictionary returned by an earlier call is emptied before a new one replaces it, so
			// callers must not keep one across calls.
			if (null != this.FieldNameValueDict)
				FieldNameValueDict.Clear();

			this.FieldNameValueDict = new System.Collections.Generic.Dictionary<string, object>();
					FieldNameValueDict.Add("ID",ID);	
					FieldNameValueDict.Add("ExpressCompanyID",ExpressCompanyID);	
					FieldNameValueDict.Add("GenerateType",GenerateType);	
					FieldNameValueDict.Add("Caption",Caption);	
					FieldNameValueDict.Add("LastOperateTime",LastOperateTime);	
					FieldNameValueDict.Add("IsDelete",IsDelete);	
			return FieldNameValueDict;
		}

		/// <summary>
		/// 根据类自动生成sql的replace语句
		/// </summary>
		/// <returns>sql的replace字符串</returns>
		public virtual string GetReplaceSql()
		{
			System.Text.StringBuilder strReplaceSql = new System.Text.StringBuilder();
			strReplaceSql.Append("replace into ExpressCodeGenerateType (");
			// Each placeholder is the column name with a colon prefix, matching the keys of
			// GetFieldNameValueDict; LastOperateTime is not written by this statement.
			strReplaceSql.Append("ID,ExpressCompanyID,GenerateType,Caption,IsDelete)");
			strReplaceSql.Append(" values(");
			strReplaceSql.Append(":ID,:ExpressCompanyID,:GenerateType,:Caption,:IsDelete)");
			return strReplaceSql.ToString();
		}
#region ExtendedFields
#endregion
	}
}
