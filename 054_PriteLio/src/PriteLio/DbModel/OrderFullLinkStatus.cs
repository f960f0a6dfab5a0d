/*
 * Maps rows of the OrderFullLinkStatus table to objects and back. Rows come in through
 * DataReaderParser or DataReaderRead, which read each column by index and pass its name and value
 * to SetFieldValue. AllFieldNameDict turns that name into the case number that both SetFieldValue
 * and GetFieldValue switch on. Data goes out through GetFieldNameValueDict and GetReplaceSql,
 * whose placeholders carry the same names as the dictionary keys. ID, BossID, LastOperateTime and
 * IsDelete are inherited rather than declared here, but they are handled like the other columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;

namespace PriteLio.DbModel
{
	/// <summary>
	///	实体类, 对应MySql表: OrderFullLinkStatus.
	/// </summary>
	[Serializable]
	public class OrderFullLinkStatus : BaseEntityWithBossID, IEntity
	{
		/// <summary>
		/// Limits for the string setters below. A longer value is cut to MAX_LEN - 1 characters: a
		/// 300-character OrderItemIDS keeps its first 255, while a value of exactly 256 characters
		/// is kept whole.
		/// </summary>
		public static readonly int ORDERITEMIDS_MAX_LEN = 256;
		public static readonly int PROCESSSTATUS_MAX_LEN = 256;
		public static readonly int OPERATOR_MAX_LEN = 128;
		public static readonly int REMARK_MAX_LEN = 256;
		/// <summary>
		/// Maps each column name to the case number used by the switches in GetFieldValue and
		/// SetFieldValue, so these numbers must stay in step with those cases. Lookups use the
		/// default case-sensitive comparer, so a column read as "tid" matches nothing and is
		/// ignored. A new column needs an entry here plus changes to both switches, ToString,
		/// CopyFrom, GetFieldNameValueDict and GetReplaceSql.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>{
			{"ID", 0},
			{"BossID", 1},
			{"StoreID", 2},
			{"MallID", 3},
			{"TID", 4},
			{"OrderItemIDS", 5},
			{"ProcessStatus", 6},
			{"ActionTime", 7},
			{"Operator", 8},
			{"Remark", 9},
			{"Status", 10},
			{"LastOperateTime", 11},
			{"IsDelete", 12}
		};
		private long _StoreID;
		/// <summary>
		///	店铺ID
		///	ColumnInfo:{columnName:StoreID,dataType:bigint(20),cSharpField：StoreID}
		/// </summary>
		public virtual long StoreID{
			get{ return _StoreID;}
			set{ _StoreID = value;}
		}
		
		private long _MallID;
		/// <summary>
		///	渠道ID
		///	ColumnInfo:{columnName:MallID,dataType:bigint(20),cSharpField：MallID}
		/// </summary>
		public virtual long MallID{
			get{ return _MallID;}
			set{ _MallID = value;}
		}
		
		private long _TID;
		/// <summary>
		///	子订单号
		///	ColumnInfo:{columnName:TID,dataType:bigint(20),cSharpField：TID}
		/// </summary>
		public virtual long TID{
			get{ return _TID;}
			set{ _TID = value;}
		}
		
		private string _OrderItemIDS;
		/// <summary>
		///	二级订单IDS
		///	ColumnInfo:{columnName:OrderItemIDS,dataType:VARCHAR(256),cSharpField：OrderItemIDS}
		/// </summary>
		public virtual string OrderItemIDS{
			get{ return _OrderItemIDS;}
			set{ 
				// Null and empty strings are stored unchanged; only values over the limit are
				// shortened.
				if(string.IsNullOrEmpty(value) || value.Length <= ORDERITEMIDS_MAX_LEN){
				_OrderItemIDS = value;
				}else{
				_OrderItemIDS = value.Substring(0, ORDERITEMIDS_MAX_LEN - 1);
				}
				}
		}
		
		private string _ProcessStatus;
		/// <summary>
		///	全链路状态
		///	ColumnInfo:{columnName:ProcessStatus,dataType:VARCHAR(256),cSharpField：ProcessStatus}
		/// </summary>
		public virtual string ProcessStatus{
			get{ return _ProcessStatus;}
			set{ 
				if(string.IsNullOrEmpty(value) || value.Length <= PROCESSSTATUS_MAX_LEN){
				_ProcessStatus = value;
				}else{
				_ProcessStatus = value.Substring(0, PROCESSSTATUS_MAX_LEN - 1);
				}
				}
		}
		
		private DateTime _ActionTime;
		/// <summary>
		///	动作时间
		///	ColumnInfo:{columnName:ActionTime,dataType:datetime,cSharpField：ActionTime}
		/// </summary>
		public virtual DateTime ActionTime{
			get{ return _ActionTime;}
			set{ _ActionTime = value;}
		}
		
		private string _Operator;
		/// <summary>
		///	操作人
		///	ColumnInfo:{columnName:Operator,dataType:varchar(128),cSharpField：Operator}
		/// </summary>
		public virtual string Operator{
			get{ return _Operator;}
			set{ 
				// The same rule applies as for OrderItemIDS, but with the 128 limit, so a
				// 200-character name is stored as its first 127 characters.
				if(string.IsNullOrEmpty(value) || value.Length <= OPERATOR_MAX_LEN){
				_Operator = value;
				}else{
				_Operator = value.Substring(0, OPERATOR_MAX_LEN - 1);
				}
				}
		}
		
		private string _Remark;
		/// <summary>
		///	备注
		///	ColumnInfo:{columnName:Remark,dataType:varchar(256),cSharpField：Remark}
		/// </summary>
		public virtual string Remark{
			get{ return _Remark;}
			set{ 
				if(string.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN){
				_Remark = value;
				}else{
				_Remark = value.Substring(0, REMARK_MAX_LEN - 1);
				}
				}
		}
		
		private int _Status;
		/// <summary>
		///	状态
		///	ColumnInfo:{columnName:Status,dataType:int(11),cSharpField：Status}
		/// </summary>
		public virtual int Status{
			get{ return _Status;}
			set{ _Status = value;}
		}
		
		public override string ToString()
		{
			// Produces text like [ID:1,BossID:2,...,IsDelete:0]. A null string field adds nothing
			// after its colon, and ActionTime is formatted with the current culture.
			StringBuilder strb = new StringBuilder();
			strb.Append("[");
			strb.Append("ID");
			strb.Append(":");
			strb.Append(this.ID);
			strb.Append(",");
			strb.Append("BossID");
			strb.Append(":");
			strb.Append(this.BossID);
			strb.Append(",");
			strb.Append("StoreID");
			strb.Append(":");
			strb.Append(this.StoreID);
			strb.Append(",");
			strb.Append("MallID");
			strb.Append(":");
			strb.Append(this.MallID);
			strb.Append(",");
			strb.Append("TID");
			strb.Append(":");
			strb.Append(this.TID);
			strb.Append(",");
			strb.Append("OrderItemIDS");
			strb.Append(":");
			strb.Append(this.OrderItemIDS);
			strb.Append(",");
			strb.Append("ProcessStatus");
			strb.Append(":");
			strb.Append(this.ProcessStatus);
			strb.Append(",");
			strb.Append("ActionTime");
			strb.Append(":");
			strb.Append(this.ActionTime);
			strb.Append(",");
			strb.Append("Operator");
			strb.Append(":");
			strb.Append(this.Operator);
			strb.Append(",");
			strb.Append("Remark");
			strb.Append(":");
			strb.Append(this.Remark);
			strb.Append(",");
			strb.Append("Status");
			strb.Append(":");
			strb.Append(this.Status);
			strb.Append(",");
			strb.Append("LastOperateTime");
			strb.Append(":");
			strb.Append(this.LastOperateTime);
			strb.Append(",");
			strb.Append("IsDelete");
			strb.Append(":");
			strb.Append(this.IsDelete);
			strb.Append("]");
			return strb.ToString();
		}

		/// <summary>
		/// 获取主键值.
		/// </summary>
		public virtual object GetID()
		{
			// The inherited key comes back boxed, so callers receive it as an object.
			return this.ID;
		}
		/// <summary>
		/// 拷贝对象
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			// If obj is any other IEntity type, tmpT is null and the next line throws
			// NullReferenceException. Copying goes through the setters, so the length limits are
			// applied again, which changes nothing for values already within them.
			OrderFullLinkStatus tmpT = obj as OrderFullLinkStatus;
			this.ID = tmpT.ID;
			this.BossID = tmpT.BossID;
			this.StoreID = tmpT.StoreID;
			this.MallID = tmpT.MallID;
			this.TID = tmpT.TID;
			this.OrderItemIDS = tmpT.OrderItemIDS;
			this.ProcessStatus = tmpT.ProcessStatus;
			this.ActionTime = tmpT.ActionTime;
			this.Operator = tmpT.Operator;
			this.Remark = tmpT.Remark;
			this.Status = tmpT.Status;
			this.LastOperateTime = tmpT.LastOperateTime;
			this.IsDelete = tmpT.IsDelete;
		}
		
		/// <summary>
		/// 根据一个字段名获取字段值.
		/// </summary>
		public virtual object GetFieldValue(string fieldName)
		{
			// A null or unknown name returns null, the same result as a string field that holds
			// null, so the return value alone cannot tell the two apart.
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) ){
				return null;
			}
			// For example, "TID" maps to 4 and returns the boxed TID.
			switch( AllFieldNameDict[fieldName] ){
				case 0:
					return this.ID;
				case 1:
					return this.BossID;
				case 2:
					return this.StoreID;
				case 3:
					return this.MallID;
				case 4:
					return this.TID;
				case 5:
					return this.OrderItemIDS;
				case 6:
					return this.ProcessStatus;
				case 7:
					return this.ActionTime;
				case 8:
					return this.Operator;
				case 9:
					return this.Remark;
				case 10:
					return this.Status;
				case 11:
					return this.LastOperateTime;
				case 12:
					return this.IsDelete;
			}
			// Reached only if the dictionary holds a number that no case handles.
			return null;
		}
		
		/// <summary>
		/// 设置一个字段名的值.
		/// </summary>
		public virtual void SetFieldValue(string fieldName, object value)
		{
			// Unknown names are dropped silently, so readers with extra columns, such as joined
			// tables, fill the object without errors.
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) ){
				return;
			}
			switch( AllFieldNameDict[fieldName] ){
					case 0:
						// Null and DBNull leave the current value untouched, so a reused object
						// keeps what it held before a NULL column. Convert.ToInt64 accepts the int
						// 7 or the string "7", but throws for text that is not a number.
						if(value != null && !(value is DBNull))this.ID =  Convert.ToInt64(value);
						break;
					case 1:
						if(value != null && !(value is DBNull))this.BossID =  Convert.ToInt64(value);
						break;
					case 2:
						if(value != null && !(value is DBNull))this.StoreID =  Convert.ToInt64(value);
						break;
					case 3:
						if(value != null && !(value is DBNull))this.MallID =  Convert.ToInt64(value);
						break;
					case 4:
						if(value != null && !(value is DBNull))this.TID =  Convert.ToInt64(value);
						break;
					case 5:
						if(value != null && !(value is DBNull))this.OrderItemIDS =  value.ToString();
						break;
					case 6:
						if(value != null && !(value is DBNull))this.ProcessStatus =  value.ToString();
						break;
					case 7:
						// A string value is parsed using the current culture's date format.
						if(value != null && !(value is DBNull))this.ActionTime =  Convert.ToDateTime(value);
						break;
					case 8:
						if(value != null && !(value is DBNull))this.Operator =  value.ToString();
						break;
					case 9:
						if(value != null && !(value is DBNull))this.Remark =  value.ToString();
						break;
					case 10:
						if(value != null && !(value is DBNull))this.Status =  Convert.ToInt32(value);
						break;
					case 11:
						if(value != null && !(value is DBNull))this.LastOperateTime =  Convert.ToDateTime(value);
						break;
					case 12:
						if(value != null && !(value is DBNull))this.IsDelete =  Convert.ToInt32(value);
						break;
			}
		}
		/// <summary>
		/// 获取所有字段名.
		/// </summary>
		public static List<string> GetAllFieldNameList()
		{
			// Each call builds a new list, so callers may change it without affecting the
			// dictionary.
			return AllFieldNameDict.Keys.ToList<string>();
		}
		/// <summary>
		/// 根据一个字段名获取字段值.
		/// </summary>
		public static void DataReaderRead(OrderFullLinkStatus obj, IDataReader reader, string fieldName, int index)
		{
			// The column is read by position but matched by name, so the caller must pass the name
			// that belongs to that index.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}
		
		/// <summary>
		/// Holds the last dictionary built by GetFieldNameValueDict and is replaced on every call.
		/// </summary>
		private Dictionary<string, object> FieldNameValueDict = null;
		
		/// <summary>
		/// 根据一个字段名获取字段值.
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
		{
			DataReaderRead(this, reader, fieldName, index);
		}
		/// <summary>
		/// 根据一个DataReader读取实体数据，包含关联表.
		/// </summary>
		public virtual void DataReaderRead(System.Data.IDataReader reader)
		{
			// Reads only the row the reader is on, so Read must already have returned true.
			for(int i=0;i<reader.FieldCount; ++i){
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}
		public static List<OrderFullLinkStatus> DataReaderParser(IDataReader reader)
		{
			List<OrderFullLinkStatus> datas = new List<OrderFullLinkStatus>();
			// Consumes every remaining row and leaves the reader at its end without closing it. A
			// reader with no rows gives an empty list.
			while(reader.Read()){
				// Each row gets a new object, so a NULL column keeps the default value rather than
				// the previous row's value.
				OrderFullLinkStatus obj = new OrderFullLinkStatus();
				for(int i=0; i<reader.FieldCount; ++i){
					DataReaderRead(obj, reader, reader.GetName(i), i);
				}
				datas.Add(obj);
			}
			return datas;
		}
		/// <summary>
		/// 获取字段名和字段值对应的字典，以字典的形式返回.
		/// </summary>
		public virtual Dictionary<string, object> GetFieldNameValueDict()
		{
			// Clearing empties the dictionary returned by the previous call. A caller still
			// holding that dictionary sees it become empty once this method runs again.
			if(this.FieldNameValueDict != null){
				this.FieldNameValueDict.Clear();
			}
			var _ = this;
			FieldNameValueDict = new Dictionary<string, object>{
				{"ID", _.ID},
				{"BossID", _.BossID},
				{"StoreID", _.StoreID},
				{"MallID", _.MallID},
				{"TID", _.TID},
				{"OrderItemIDS", _.OrderItemIDS},
				{"ProcessStatus", _.ProcessStatus},
				{"ActionTime", _.ActionTime},
				{"Operator", _.Operator},
				{"Remark", _.Remark},
				{"Status", _.Status},
				{"LastOperateTime", _.LastOperateTime},
				{"IsDelete", _.IsDelete}
			};
			return FieldNameValueDict;
		}
		/// <summary>
		/// 获取此实体对应数据库的replace语句，用于批量插入.
		/// </summary>
		public virtual string GetReplaceSql()
		{
			var strb = new System.Text.StringBuilder();
		
			// The column list names twelve columns and leaves out LastOperateTime. Each
			// placeholder is a colon plus the column name, matching the keys of
			// GetFieldNameValueDict.
			strb.Append("replace into OrderFullLinkStatus (");
			strb.Append("ID,BossID,StoreID,MallID,TID,OrderItemIDS,ProcessStatus,ActionTime,Operator,Remark,Status,IsDelete)");
			strb.Append(" values(:ID,:BossID,:StoreID,:MallID,:TID,:OrderItemIDS,:ProcessStatus,:ActionTime,:Operator,:Remark,:Status,:IsDelete)");
			return strb.ToString();
		}
	}
}
