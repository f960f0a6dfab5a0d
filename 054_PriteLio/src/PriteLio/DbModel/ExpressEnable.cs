/*
 * Holds one row of the ExpressEnable table: an express ID and three 32-bit integer columns, plus
 * ID and BossID inherited from BaseEntityWithBossID. AllFieldNameDict maps each column name to the
 * case number that GetFieldValue and SetFieldValue switch on. The DataReaderRead methods and
 * DataReaderParser fill objects from a reader through SetFieldValue, and GetFieldNameValueDict
 * with GetReplaceSql supply the values and statement for writing. No column here is
 * length-limited.
 */
namespace PriteLio.DbModel{
	using System;

	[Serializable]
	public class ExpressEnable : BaseEntityWithBossID,IEntity
	{

				private long _ExpressID;
		public virtual long ExpressID
		{
			get {return _ExpressID;}
			set {_ExpressID = value;}
		}
				private Int32 _Enable;
		public virtual Int32 Enable
		{
			get {return _Enable;}
			set {_Enable = value;}
		}
				private Int32 _IsSupplyEWayBill;
		public virtual Int32 IsSupplyEWayBill
		{
			get {return _IsSupplyEWayBill;}
			set {_IsSupplyEWayBill = value;}
		}
				private Int32 _ShowOrder;
		public virtual Int32 ShowOrder
		{
			get {return _ShowOrder;}
			set {_ShowOrder = value;}
		}


		/// <summary>
		/// Lists all six columns, e.g.
		/// "[ID:1,BossID:2,ExpressID:3,Enable:1,IsSupplyEWayBill:0,ShowOrder:5]".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder strResult = new System.Text.StringBuilder();
			strResult.Append("[");
			strResult.Append("ID");
			strResult.Append(":");
			strResult.Append(this.ID);
			strResult.Append(",");
			strResult.Append("BossID");
			strResult.Append(":");
			strResult.Append(this.BossID);
			strResult.Append(",");
			strResult.Append("ExpressID");
			strResult.Append(":");
			strResult.Append(this.ExpressID);
			strResult.Append(",");
			strResult.Append("Enable");
			strResult.Append(":");
			strResult.Append(this.Enable);
			strResult.Append(",");
			strResult.Append("IsSupplyEWayBill");
			strResult.Append(":");
			strResult.Append(this.IsSupplyEWayBill);
			strResult.Append(",");
			strResult.Append("ShowOrder");
			strResult.Append(":");
			strResult.Append(this.ShowOrder);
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
			// obj must be an ExpressEnable; with any other type or null, e is null and the next
			// line throws NullReferenceException.
			ExpressEnable e = obj as ExpressEnable;

		this.ID = e.ID;
		this.BossID = e.BossID;
		this.ExpressID = e.ExpressID;
		this.Enable = e.Enable;
		this.IsSupplyEWayBill = e.IsSupplyEWayBill;
		this.ShowOrder = e.ShowOrder;
	}

		public virtual object GetFieldValue(string fieldName)
		{
			// The name must match exactly, including case; a null or unknown name gives null, and
			// every other result is a boxed number.
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
				return null;
		
			switch (AllFieldNameDict[fieldName])
			{
						case 0: return ID;
						case 1: return BossID;
						case 2: return ExpressID;
						case 3: return Enable;
						case 4: return IsSupplyEWayBill;
						case 5: return ShowOrder;
				default: return null;
			}
		}

	public virtual void SetFieldValue(string fieldName, object value)
		{
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
				return;

			switch (AllFieldNameDict[fieldName])
			{
						case 0:
							// A null or DBNull value keeps whatever the object held before, so a
							// reused object is not reset by an empty column.
							if (value != null && !(value is DBNull ))
								ID = Convert.ToInt64(value);
							break;
						case 1:
							if (value != null && !(value is DBNull ))
								BossID = Convert.ToInt64(value);
							break;
						case 2:
							if (value != null && !(value is DBNull ))
								ExpressID = Convert.ToInt64(value);
							break;
						case 3:
							// Text such as "1" converts, while unconvertible text throws, and a
							// number outside the Int32 range such as 3000000000 throws
							// OverflowException.
							if (value != null && !(value is DBNull ))
								Enable = Convert.ToInt32(value);
							break;
						case 4:
							if (value != null && !(value is DBNull ))
								IsSupplyEWayBill = Convert.ToInt32(value);
							break;
						case 5:
							if (value != null && !(value is DBNull ))
								ShowOrder = Convert.ToInt32(value);
							break;
			}
		}

		public static System.Collections.Generic.List<string> GetAllFieldNameList()
		{
			return System.Linq.Enumerable.ToList(AllFieldNameDict.Keys);
		}

        /// <summary>
        /// Both switches depend on these exact names and numbers, and a column missing here is
        /// skipped by SetFieldValue.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, int> AllFieldNameDict = new System.Collections.Generic.Dictionary<string, int>(){
				{ "ID", 0},
				{ "BossID", 1},
				{ "ExpressID", 2},
				{ "Enable", 3},
				{ "IsSupplyEWayBill", 4},
				{ "ShowOrder", 5},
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
		public static void DataReaderRead(ExpressEnable obj, System.Data.IDataReader reader, string fieldName, int index)
		{
			// The value is taken by position and stored by name, so both must refer to the same
			// column.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}
		
		public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
		{
			ExpressEnable.DataReaderRead(this, reader, fieldName, index);
		}
		
		public virtual void DataReaderRead(System.Data.IDataReader reader)
		{
			// Fills only the current row, so Read must already have returned true.
			for(int i=0;i<reader.FieldCount;i++)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static System.Collections.Generic.List<ExpressEnable> DataReaderParser(System.Data.IDataReader reader)
		{
			System.Collections.Generic.List<ExpressEnable> r = new System.Collections.Generic.List<ExpressEnable>();
			// Creates one new object per row until Read returns false; a reader with no rows left
			// gives an empty list.
			while(reader.Read())
			{
				ExpressEnable obj = new ExpressEnable();
				for(int i=0;i<reader.FieldCount;i++)
				{
					ExpressEnable.DataReaderRead(obj, reader, reader.GetName(i), i);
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
			// Any dictionary handed out by a previous call is emptied here before being replaced.
			if (null != this.FieldNameValueDict)
				FieldNameValueDict.Clear();

			this.FieldNameValueDict = new System.Collections.Generic.Dictionary<string, object>();
					FieldNameValueDict.Add("ID",ID);	
					FieldNameValueDict.Add("BossID",BossID);	
					FieldNameValueDict.Add("ExpressID",ExpressID);	
					FieldNameValueDict.Add("Enable",Enable);	
					FieldNameValueDict.Add("IsSupplyEWayBill",IsSupplyEWayBill);	
					FieldNameValueDict.Add("ShowOrder",ShowOrder);	
			return FieldNameValueDict;
		}

		/// <summary>
		/// 根据类自动生成sql的replace语句
		/// </summary>
		/// <returns>sql的replace字符串</returns>
		public virtual string GetReplaceSql()
		{
			System.Text.StringBuilder strReplaceSql = new System.Text.StringBuilder();
			strReplaceSql.Append("replace into ExpressEnable (");
			// All six columns are written, in the same order as AllFieldNameDict, and each
			// colon-prefixed placeholder matches a key of GetFieldNameValueDict.
			strReplaceSql.Append("ID,BossID,ExpressID,Enable,IsSupplyEWayBill,ShowOrder)");
			strReplaceSql.Append(" values(");
			strReplaceSql.Append(":ID,:BossID,:ExpressID,:Enable,:IsSupplyEWayBill,:ShowOrder)");
			return strReplaceSql.ToString();
		}
#region ExtendedFields
#endregion
	}
}
