/// <summary>
/// @description: TradeOperLog entity
/// </summary>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	/// <summary>
	/// Entity for one log entry about an operation on a trade. It pairs length-checked string
	/// setters with name-driven access to each field, the same field-name access SySFunction uses.
	/// TradeID and OperatorTime are plain properties with no checks.
	/// </summary>
	[Serializable]
	public class TradeOperLog : BaseEntityWithBossID, IEntity
	{
		#region Constructor
		public TradeOperLog()
		{
		}
		#endregion


		#region FieldMaxLen 

		/// <summary>
		/// A value longer than its limit keeps limit minus one characters. For example, a
		/// 30-character Operator is stored as its first 23, and a 256-character Description is
		/// stored whole.
		/// </summary>
		public static readonly int OPERATOR_MAX_LEN = 24;
		public static readonly int DESCRIPTION_MAX_LEN = 256;
		public static readonly int RESULT_MAX_LEN = 64;
		public static readonly int REMARK_MAX_LEN = 256;

		#endregion

		#region Properties

		/*
         * 
		 * 交易ID,关联到tb_trade和订单表的ID
         * db_column: tradeId 
		 */
		public virtual long TradeID {
			// No range check is made, so 0 or a negative ID is stored as given.
			get { return _TradeID; } 
			set { _TradeID = value; } 
		}

		/*
         * 操作者
         * db_column: operator 
		 */
		public virtual string Operator
		{
			get
			{
				return _Operator;
			}
			
			set 
			{ 
				// Null or empty input bypasses the limit and is stored unchanged.
				if (!string.IsNullOrEmpty(value) && value.Length > OPERATOR_MAX_LEN)
				{
					_Operator = value.Substring(0, OPERATOR_MAX_LEN - 1);
				}
				else
				{
					_Operator = value;
				}
			} 
		}

		/*
         * 操作时间
         * db_column: operatorTime 
		 */
		public virtual DateTime OperatorTime {
			// Left unset, this stays DateTime.MinValue, since the field is a value type.
			get { return _OperatorTime; } 
			set { _OperatorTime = value; } 
		}

		/*
         * 描述
         * db_column: description 
		 */
		public virtual string Description
		{
			get
			{
				return _Description;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > DESCRIPTION_MAX_LEN)
				{
					_Description = value.Substring(0, DESCRIPTION_MAX_LEN - 1);
				}
				else
				{
					_Description = value;
				}
			} 
		}

		/*
         * 操作结果
         * db_column: result 
		 */
		public virtual string Result
		{
			get
			{
				return _Result;
			}
			
			set 
			{ 
				if (!string.IsNullOrEmpty(value) && value.Length > RESULT_MAX_LEN)
				{
					_Result = value.Substring(0, RESULT_MAX_LEN - 1);
				}
				else
				{
					_Result = value;
				}
			} 
		}

		/*
         * Remark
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
			// Lists all ten fields in AllFieldNameDict order, for example
			// [ID:1,BossID:2,TradeID:3,...,IsDelete:0]. DateTimes are formatted with the current
			// culture.
			StringBuilder sb = new StringBuilder();
			sb.Append("[");
			sb.Append("ID");
			sb.Append(":");
			sb.Append(ID);
			sb.Append(",");
			sb.Append("BossID");
			sb.Append(":");
			sb.Append(BossID);
			sb.Append(",");
			sb.Append("TradeID");
			sb.Append(":");
			sb.Append(TradeID);
			sb.Append(",");
			sb.Append("Operator");
			sb.Append(":");
			sb.Append(Operator);
			sb.Append(",");
			sb.Append("OperatorTime");
			sb.Append(":");
			sb.Append(OperatorTime);
			sb.Append(",");
			sb.Append("Description");
			sb.Append(":");
			sb.Append(Description);
			sb.Append(",");
			sb.Append("Result");
			sb.Append(":");
			sb.Append(Result);
			sb.Append(",");
			sb.Append("Remark");
			sb.Append(":");
			sb.Append(Remark);
			sb.Append(",");
			sb.Append("LastOperateTime");
			sb.Append(":");
			sb.Append(LastOperateTime);
			sb.Append(",");
			sb.Append("IsDelete");
			sb.Append(":");
			sb.Append(IsDelete);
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
			// A non-TradeOperLog argument makes ser null, so the first read of ser.ID throws
			// NullReferenceException. Strings pass through their setters and are limited again.
			TradeOperLog ser = obj as TradeOperLog;
			ID = ser.ID;
			BossID = ser.BossID;
			TradeID = ser.TradeID;
			Operator = ser.Operator;
			OperatorTime = ser.OperatorTime;
			Description = ser.Description;
			Result = ser.Result;
			Remark = ser.Remark;
			LastOperateTime = ser.LastOperateTime;
			IsDelete = ser.IsDelete;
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
		    // Names must match the dictionary keys exactly, including case. Anything else returns
		    // null.
		    if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
		    {
		        return null;
		    }

			object value = null;  
			switch(AllFieldNameDict[fieldName])
			{
				case 0:
					value = ID;
					break;
				case 1:
					value = BossID;
					break;
				case 2:
					value = TradeID;
					break;
				case 3:
					value = Operator;
					break;
				case 4:
					// Value-type fields such as TradeID and OperatorTime come back boxed, never
					// null.
					value = OperatorTime;
					break;
				case 5:
					value = Description;
					break;
				case 6:
					value = Result;
					break;
				case 7:
					value = Remark;
					break;
				case 8:
					value = LastOperateTime;
					break;
				case 9:
					value = IsDelete;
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
		    // Unknown names are dropped without error. This lets a reader with extra columns still
		    // load.
		    if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
		    {
		        return;
		    }

			switch(AllFieldNameDict[fieldName])
			{
				case 0:
					// Each numeric and date case converts with Convert. Unconvertible text throws
					// FormatException, while null and DBNull keep the existing value.
					if(value != null && !(value is DBNull)) ID = Convert.ToInt64(value);
					break;
				case 1:
					if(value != null && !(value is DBNull)) BossID = Convert.ToInt64(value);
					break;
				case 2:
					if(value != null && !(value is DBNull)) TradeID = Convert.ToInt64(value);
					break;
				case 3:
					if(value != null && !(value is DBNull)) Operator = value.ToString();
					break;
				case 4:
					// Convert.ToDateTime parses strings with the current culture, so text dates
					// depend on the machine's locale.
					if(value != null && !(value is DBNull)) OperatorTime = Convert.ToDateTime(value);
					break;
				case 5:
					if(value != null && !(value is DBNull)) Description = value.ToString();
					break;
				case 6:
					if(value != null && !(value is DBNull)) Result = value.ToString();
					break;
				case 7:
					if(value != null && !(value is DBNull)) Remark = value.ToString();
					break;
				case 8:
					if(value != null && !(value is DBNull)) LastOperateTime = Convert.ToDateTime(value);
					break;
				case 9:
					if(value != null && !(value is DBNull)) IsDelete = Convert.ToInt32(value);
					break;
			}
		}

		/// <summary>
		/// Indexes 0 to 9 here must stay aligned with the cases in GetFieldValue and SetFieldValue.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
		{  
			{ "ID", 0 },  
			{ "BossID", 1 },  
			{ "TradeID", 2 },  
			{ "Operator", 3 },  
			{ "OperatorTime", 4 },  
			{ "Description", 5 },  
			{ "Result", 6 },  
			{ "Remark", 7 },  
			{ "LastOperateTime", 8 },  
			{ "IsDelete", 9 }  
		};  
		public static List<string> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}
		#endregion

		#region IDbEntity Members
		public static void DataReaderRead(TradeOperLog obj, IDataReader reader, string fieldName, int index)
		{
			// GetValue returns DBNull for SQL NULL, and SetFieldValue then leaves the field as it
			// was.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
		{
		    DataReaderRead(this, reader, fieldName, index);
		}

		public virtual void DataReaderRead(IDataReader reader)
		{
			// Uses whatever row the reader is on now; it does not call Read.
			for (int i = 0; i < reader.FieldCount; ++i)
			{
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}

		public static List<TradeOperLog> DataReaderParser(IDataReader reader)
		{
			List<TradeOperLog> ret = new List<TradeOperLog>();
			// Loops until Read returns false, adding one new TradeOperLog per row. Closing the
			// reader is left to the caller.
			while (reader.Read())
			{
				TradeOperLog tmp = new TradeOperLog(); 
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
				// Clearing the old instance affects any caller that kept the dictionary from an
				// earlier call.
				FieldNameValueDict.Clear();
			}
			  
			FieldNameValueDict = new Dictionary<string, object>
			{ 
				{ "ID", ID},  
				{ "BossID", BossID},  
				{ "TradeID", TradeID},  
				{ "Operator", Operator},  
				{ "OperatorTime", OperatorTime},  
				{ "Description", Description},  
				{ "Result", Result},  
				{ "Remark", Remark},  
				{ "LastOperateTime", LastOperateTime},  
				{ "IsDelete", IsDelete}  
			};
			return FieldNameValueDict;
		}
		#endregion

		#region Sql Utils
		public virtual string GetReplaceSql()
		{
			StringBuilder sb = new StringBuilder();
			// Nine columns are written. LastOperateTime is in GetFieldNameValueDict but has no
			// placeholder in this statement.
			sb.Append("replace into TradeOperLog (");
			sb.Append("ID,BossID,TradeID,Operator,OperatorTime,Description,Result,Remark,IsDelete)");
			sb.Append(" values(:ID,:BossID,:TradeID,:Operator,:OperatorTime,:Description,:Result,:Remark,:IsDelete)");
			return sb.ToString();
		}

		#endregion

		#region private fields definitions

/*
 * 交易ID,关联到tb_trade和订单表的ID
 */
private long _TradeID ; 

/*
 * 操作者
 */
private string _Operator ; 

/*
 * 操作时间
 */
private DateTime _OperatorTime ; 

/*
 * 描述
 */
private string _Description ; 

/*
 * 操作结果
 */
private string _Result ; 

/*
 * Remark
 */
private string _Remark ; 
        #endregion
	}
}
