/*
 * Maps rows of the RoleInfo table to objects and back, covering an inherited ID plus the Name,
 * Permissions and Remark columns. DataReaderParser and DataReaderRead read each column by index
 * and pass its name and value to SetFieldValue, which uses AllFieldNameDict to pick a case.
 * GetFieldValue switches on the same numbers. GetFieldNameValueDict and GetReplaceSql return the
 * values and a REPLACE statement whose placeholders use those same names.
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
	///	实体类, 对应MySql表: RoleInfo.
	/// </summary>
	[Serializable]
	public class RoleInfo : BaseEntity, IEntity
	{
		/// <summary>
		/// Limits for the string setters. Longer input keeps MAX_LEN - 1 characters, so a
		/// 40-character Name becomes its first 31, while a value of exactly 32 characters is kept
		/// whole.
		/// </summary>
		public static readonly int NAME_MAX_LEN = 32;
		public static readonly int PERMISSIONS_MAX_LEN = 512;
		public static readonly int REMARK_MAX_LEN = 1024;
		/// <summary>
		/// These numbers must match the cases in GetFieldValue and SetFieldValue. Matching is
		/// case-sensitive, so a reader column whose name differs only in case is ignored.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>{
			{"ID", 0},
			{"Name", 1},
			{"Permissions", 2},
			{"Remark", 3}
		};
		private string _Name;
		/// <summary>
		///	角色名
		///	ColumnInfo:{columnName:Name,dataType:varchar(32),cSharpField：Name}
		/// </summary>
		public virtual string Name{
			get{ return _Name;}
			set{ 
				// Null and empty strings are stored unchanged; only values over the limit are
				// shortened.
				if(string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN){
				_Name = value;
				}else{
				_Name = value.Substring(0, NAME_MAX_LEN - 1);
				}
				}
		}
		
		private string _Permissions;
		/// <summary>
		///	许可权限
		///	ColumnInfo:{columnName:Permissions,dataType:VARCHAR(512),cSharpField：Permissions}
		/// </summary>
		public virtual string Permissions{
			get{ return _Permissions;}
			set{ 
				if(string.IsNullOrEmpty(value) || value.Length <= PERMISSIONS_MAX_LEN){
				_Permissions = value;
				}else{
				_Permissions = value.Substring(0, PERMISSIONS_MAX_LEN - 1);
				}
				}
		}
		
		private string _Remark;
		/// <summary>
		///	备注
		///	ColumnInfo:{columnName:Remark,dataType:varchar(1024),cSharpField：Remark}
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
		
		public override string ToString()
		{
			StringBuilder strb = new StringBuilder();
			strb.Append("[");
			strb.Append("ID");
			strb.Append(":");
			strb.Append(this.ID);
			strb.Append(",");
			strb.Append("Name");
			strb.Append(":");
			strb.Append(this.Name);
			strb.Append(",");
			strb.Append("Permissions");
			strb.Append(":");
			strb.Append(this.Permissions);
			strb.Append(",");
			strb.Append("Remark");
			strb.Append(":");
			strb.Append(this.Remark);
			strb.Append("]");
			return strb.ToString();
		}

		/// <summary>
		/// 获取主键值.
		/// </summary>
		public virtual object GetID()
		{
			return this.ID;
		}
		/// <summary>
		/// 拷贝对象
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			// If obj is any other IEntity type, tmpT is null and the next line throws
			// NullReferenceException.
			RoleInfo tmpT = obj as RoleInfo;
			this.ID = tmpT.ID;
			this.Name = tmpT.Name;
			this.Permissions = tmpT.Permissions;
			this.Remark = tmpT.Remark;
		}
		
		/// <summary>
		/// 根据一个字段名获取字段值.
		/// </summary>
		public virtual object GetFieldValue(string fieldName)
		{
			// A null or unknown name returns null, which cannot be told apart from a null Name,
			// Permissions or Remark.
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) ){
				return null;
			}
			switch( AllFieldNameDict[fieldName] ){
				case 0:
					return this.ID;
				case 1:
					return this.Name;
				case 2:
					return this.Permissions;
				case 3:
					return this.Remark;
			}
			return null;
		}
		
		/// <summary>
		/// 设置一个字段名的值.
		/// </summary>
		public virtual void SetFieldValue(string fieldName, object value)
		{
			if( fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) ){
				return;
			}
			switch( AllFieldNameDict[fieldName] ){
					case 0:
						// Null and DBNull keep the current value, and text that is not a number
						// makes Convert.ToInt64 throw.
						if(value != null && !(value is DBNull))this.ID =  Convert.ToInt64(value);
						break;
					case 1:
						if(value != null && !(value is DBNull))this.Name =  value.ToString();
						break;
					case 2:
						if(value != null && !(value is DBNull))this.Permissions =  value.ToString();
						break;
					case 3:
						if(value != null && !(value is DBNull))this.Remark =  value.ToString();
						break;
			}
		}
		/// <summary>
		/// 获取所有字段名.
		/// </summary>
		public static List<string> GetAllFieldNameList()
		{
			// Each call builds a new list that callers may change freely.
			return AllFieldNameDict.Keys.ToList<string>();
		}
		/// <summary>
		/// 根据一个字段名获取字段值.
		/// </summary>
		public static void DataReaderRead(RoleInfo obj, IDataReader reader, string fieldName, int index)
		{
			// The name must belong to the column at index, and SetFieldValue ignores names it does
			// not know.
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}
		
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
			// Works only on the current row, so Read must already have returned true.
			for(int i=0;i<reader.FieldCount; ++i){
				this.DataReaderRead(reader, reader.GetName(i), i);
			}
		}
		public static List<RoleInfo> DataReaderParser(IDataReader reader)
		{
			List<RoleInfo> datas = new List<RoleInfo>();
			// Reads to the end of the reader without closing it, and an empty result gives an
			// empty list. Each row gets a new object, so no values carry over between rows.
			while(reader.Read()){
				RoleInfo obj = new RoleInfo();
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
			// Clearing empties the dictionary returned by the previous call before a new one
			// replaces it.
			if(this.FieldNameValueDict != null){
				this.FieldNameValueDict.Clear();
			}
			var _ = this;
			FieldNameValueDict = new Dictionary<string, object>{
				{"ID", _.ID},
				{"Name", _.Name},
				{"Permissions", _.Permissions},
				{"Remark", _.Remark}
			};
			return FieldNameValueDict;
		}
		/// <summary>
		/// 获取此实体对应数据库的replace语句，用于批量插入.
		/// </summary>
		public virtual string GetReplaceSql()
		{
			var strb = new System.Text.StringBuilder();
		
			// Each placeholder is a colon plus the column name, the same names as the keys of
			// GetFieldNameValueDict.
			strb.Append("replace into RoleInfo (");
			strb.Append("ID,Name,Permissions,Remark)");
			strb.Append(" values(:ID,:Name,:Permissions,:Remark)");
			return strb.ToString();
		}
	}
}
