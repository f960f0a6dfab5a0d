/*
 * Maps one UserEWayBillInfo row to an object and back. The row ties an express ID and branch code
 * to a store, a seller, address units, a default-branch flag and four order counters. ID, BossID
 * and IsDelete are not declared here and come from BaseEntityWithBossID. DataReaderParser and
 * DataReaderRead pull each column by index and dispatch it by name through SetFieldValue, whose
 * case numbers come from AllFieldNameDict and are shared with GetFieldValue. GetFieldNameValueDict
 * and GetReplaceSql supply matching keyed values and named parameters for writing the row back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace PriteLio.DbModel
{
	/// <summary>
	/// UserEWayBillInfo 。
	/// </summary>
	[Serializable]
	public class UserEWayBillInfo : BaseEntityWithBossID, IEntity
	{
		public UserEWayBillInfo()
		{
		}

		#region 表变量定义区

		#region BranchCode 最大长度 (BRANCHCODE_MAX_LEN)
		/// <summary>
		/// BranchCode 最大长度(32)
		/// </summary>
		public static readonly int BRANCHCODE_MAX_LEN = 32;
		#endregion

		#region AddressIdUnits 最大长度 (ADDRESSIDUNITS_MAX_LEN)
		/// <summary>
		/// AddressIdUnits 最大长度(1024)
		/// </summary>
		public static readonly int ADDRESSIDUNITS_MAX_LEN = 1024;
		#endregion

		#region ExpressID
		/// <summary>
		/// ExpressID, StoreId and SellerId are plain longs that default to 0 and accept any value,
		/// negatives included. SetFieldValue fills them with Convert.ToInt64.
		/// </summary>
		private long _ExpressID;
		/// <summary>
		/// ExpressID 字段Get/Set
		/// </summary>
		public virtual long ExpressID
		{
         get { return _ExpressID; }
         set { _ExpressID = value; }
		}
		#endregion
		#region BranchCode
		/// <summary>
		/// All writes go through the property, so the length cap also applies to values set by
		/// SetFieldValue and CopyFrom.
		/// </summary>
		private string _BranchCode;
		/// <summary>
		/// BranchCode 字段Get/Set
		/// </summary>
		public virtual string BranchCode
		{
			get{
				return _BranchCode;
			}
			set{
				// Only a value longer than 32 is cut. A 40-character code keeps its first 31
				// characters, while 32 characters or fewer, null and empty are stored as given.
				if(!string.IsNullOrEmpty(value) && value.Length > BRANCHCODE_MAX_LEN)
				{
					_BranchCode = value.Substring(0,BRANCHCODE_MAX_LEN-1);
				}
				else
				{
					_BranchCode = value;
				}
			}
		}
		#endregion
		#region AllocatedQuantity
		/// <summary>
		/// The four quantity counters are independent longs. No setter checks that the allocated,
		/// cancelled or printed counts stay within Quantity, and negative values are accepted.
		/// </summary>
		private long _AllocatedQuantity;
		/// <summary>
		/// AllocatedQuantity 字段Get/Set
		/// </summary>
		public virtual long AllocatedQuantity
		{
         get { return _AllocatedQuantity; }
         set { _AllocatedQuantity = value; }
		}
		#endregion
		#region CancelQuantity
		private long _CancelQuantity;
		/// <summary>
		/// CancelQuantity 字段Get/Set
		/// </summary>
		public virtual long CancelQuantity
		{
         get { return _CancelQuantity; }
         set { _CancelQuantity = value; }
		}
		#endregion
		#region PrintQuantity
		private long _PrintQuantity;
		/// <summary>
		/// PrintQuantity 字段Get/Set
		/// </summary>
		public virtual long PrintQuantity
		{
         get { return _PrintQuantity; }
         set { _PrintQuantity = value; }
		}
		#endregion
		#region Quantity
		private long _Quantity;
		/// <summary>
		/// Quantity 字段Get/Set
		/// </summary>
		public virtual long Quantity
		{
         get { return _Quantity; }
         set { _Quantity = value; }
		}
		#endregion
		#region StoreId
		private long _StoreId;
		/// <summary>
		/// StoreId 字段Get/Set
		/// </summary>
		public virtual long StoreId
		{
         get { return _StoreId; }
         set { _StoreId = value; }
		}
		#endregion
		#region SellerId
		private long _SellerId;
		/// <summary>
		/// SellerId 字段Get/Set
		/// </summary>
		public virtual long SellerId
		{
         get { return _SellerId; }
         set { _SellerId = value; }
		}
		#endregion
		#region AddressIdUnits
		private string _AddressIdUnits;
		/// <summary>
		/// AddressIdUnits 字段Get/Set
		/// </summary>
		public virtual string AddressIdUnits
		{
			get{
				return _AddressIdUnits;
			}
			set{
				// Same cap at 1024: a 1500-character value is stored as its first 1023 characters.
				if(!string.IsNullOrEmpty(value) && value.Length > ADDRESSIDUNITS_MAX_LEN)
				{
					_AddressIdUnits = value.Substring(0,ADDRESSIDUNITS_MAX_LEN-1);
				}
				else
				{
					_AddressIdUnits = value;
				}
			}
		}
		#endregion
		#region IsDefaultBranch
		/// <summary>
		/// This flag is stored as an int, not a bool. SetFieldValue fills it with Convert.ToInt32,
		/// so a boolean true arrives as 1 and false as 0.
		/// </summary>
		private int _IsDefaultBranch;
		/// <summary>
		/// IsDefaultBranch 字段Get/Set
		/// </summary>
		public virtual int IsDefaultBranch
		{
         get { return _IsDefaultBranch; }
         set { _IsDefaultBranch = value; }
		}
		#endregion
		#endregion 表变量定义区
		#region ToString 方法

		/// <summary>
		/// Writes all thirteen fields in AllFieldNameDict order as
		/// [ID:..,BossID:..,...,IsDelete:..]. Null strings append nothing, so a null BranchCode
		/// appears as "BranchCode:" followed directly by a comma.
		/// </summary>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("BossID");
            sb.Append(":");
            sb.Append(this.BossID);
            sb.Append(",");
            sb.Append("ExpressID");
            sb.Append(":");
            sb.Append(this.ExpressID);
            sb.Append(",");
            sb.Append("BranchCode");
            sb.Append(":");
            sb.Append(this.BranchCode);
            sb.Append(",");
            sb.Append("AllocatedQuantity");
            sb.Append(":");
            sb.Append(this.AllocatedQuantity);
            sb.Append(",");
            sb.Append("CancelQuantity");
            sb.Append(":");
            sb.Append(this.CancelQuantity);
            sb.Append(",");
            sb.Append("PrintQuantity");
            sb.Append(":");
            sb.Append(this.PrintQuantity);
            sb.Append(",");
            sb.Append("Quantity");
            sb.Append(":");
            sb.Append(this.Quantity);
            sb.Append(",");
            sb.Append("StoreId");
            sb.Append(":");
            sb.Append(this.StoreId);
            sb.Append(",");
            sb.Append("SellerId");
            sb.Append(":");
            sb.Append(this.SellerId);
            sb.Append(",");
            sb.Append("AddressIdUnits");
            sb.Append(":");
            sb.Append(this.AddressIdUnits);
            sb.Append(",");
            sb.Append("IsDefaultBranch");
            sb.Append(":");
            sb.Append(this.IsDefaultBranch);
            sb.Append(",");
            sb.Append("IsDelete");
            sb.Append(":");
            sb.Append(this.IsDelete);
            sb.Append("]");
			return sb.ToString();
		}
		#endregion ToString 方法
		#region IEntity Members
		/// <summary>
		/// 返回对象主键
		/// </summary>
		public virtual object GetID()
		{
			return this.ID;
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
            // A null argument or one of any other type makes p null, and the next line throws
            // NullReferenceException before any field is copied.
            UserEWayBillInfo p = obj as UserEWayBillInfo;
            this.ID = p.ID;
            this.BossID = p.BossID;
            this.ExpressID = p.ExpressID;
            // BranchCode and AddressIdUnits are assigned through their setters, so the length cap
            // runs again on the copy.
            this.BranchCode = p.BranchCode;
            this.AllocatedQuantity = p.AllocatedQuantity;
            this.CancelQuantity = p.CancelQuantity;
            this.PrintQuantity = p.PrintQuantity;
            this.Quantity = p.Quantity;
            this.StoreId = p.StoreId;
            this.SellerId = p.SellerId;
            this.AddressIdUnits = p.AddressIdUnits;
            this.IsDefaultBranch = p.IsDefaultBranch;
            this.IsDelete = p.IsDelete;
		}

        /// <summary>
        /// 返回指定字段的值
        /// </summary>
        /// <param name="fieldName">模型字段名</param>
        /// <returns>返回模型对象对应字段的值</returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // The lookup is case-sensitive: "branchcode" is not found and returns null, just as an
            // unset string field would.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            // Each case number must equal the value of the same name in AllFieldNameDict; a
            // mismatch would return the wrong property.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return BossID;
                case 2:
                    return ExpressID;
                case 3:
                    return BranchCode;
                case 4:
                    return AllocatedQuantity;
                case 5:
                    return CancelQuantity;
                case 6:
                    return PrintQuantity;
                case 7:
                    return Quantity;
                case 8:
                    return StoreId;
                case 9:
                    return SellerId;
                case 10:
                    return AddressIdUnits;
                case 11:
                    return IsDefaultBranch;
                case 12:
                    return IsDelete;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 设置指定字段的值
        /// </summary>
        /// <param name="fieldName">模型字段名</param>
        /// <param name="value">字段值</param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Names outside AllFieldNameDict are ignored, so reader columns with no matching field
            // are skipped without error.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) return;

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // A null or DBNull value leaves the field as it was, so reading a NULL column
                    // into a reused object keeps its old value. The conversions throw on text that
                    // is not numeric, for example Convert.ToInt64("x").
                    if(value != null && !(value is DBNull)) ID =  Convert.ToInt64(value);
					break;
                case 1:
                    if(value != null && !(value is DBNull)) BossID =  Convert.ToInt64(value);
					break;
                case 2:
                    if(value != null && !(value is DBNull)) ExpressID =  Convert.ToInt64(value);
					break;
                case 3:
                    if(value != null && !(value is DBNull)) BranchCode =  value.ToString();
					break;
                case 4:
                    if(value != null && !(value is DBNull)) AllocatedQuantity =  Convert.ToInt64(value);
					break;
                case 5:
                    if(value != null && !(value is DBNull)) CancelQuantity =  Convert.ToInt64(value);
					break;
                case 6:
                    if(value != null && !(value is DBNull)) PrintQuantity =  Convert.ToInt64(value);
					break;
                case 7:
                    if(value != null && !(value is DBNull)) Quantity =  Convert.ToInt64(value);
					break;
                case 8:
                    if(value != null && !(value is DBNull)) StoreId =  Convert.ToInt64(value);
					break;
                case 9:
                    if(value != null && !(value is DBNull)) SellerId =  Convert.ToInt64(value);
					break;
                case 10:
                    // Any non-null object is turned into text with ToString and then capped by the
                    // AddressIdUnits setter.
                    if(value != null && !(value is DBNull)) AddressIdUnits =  value.ToString();
					break;
                case 11:
                    // Convert.ToInt32 throws OverflowException for a numeric value outside the int
                    // range.
                    if(value != null && !(value is DBNull)) IsDefaultBranch =  Convert.ToInt32(value);
					break;
                case 12:
                    if(value != null && !(value is DBNull)) IsDelete =  Convert.ToInt32(value);
					break;
                default:
                    break;
            }
        }
		#endregion IEntity Members
		#region 模型描述

        /// <summary>
        /// Maps thirteen names to case numbers 0 to 12. These are the only names the accessors and
        /// GetAllFieldNameList know.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
                                                             {
                                                                { "ID", 0 },
                                                                { "BossID", 1 },
                                                                { "ExpressID", 2 },
                                                                { "BranchCode", 3 },
                                                                { "AllocatedQuantity", 4 },
                                                                { "CancelQuantity", 5 },
                                                                { "PrintQuantity", 6 },
                                                                { "Quantity", 7 },
                                                                { "StoreId", 8 },
                                                                { "SellerId", 9 },
                                                                { "AddressIdUnits", 10 },
                                                                { "IsDefaultBranch", 11 },
                                                                { "IsDelete", 12 }
                                                             };

		/// <summary>
		/// 所有字段名称List
		/// </summary>
		public static List<string> GetAllFieldNameList()
		{
			// Returns a new list on each call, built from the map's keys, so callers may change it
			// without touching the map.
			return AllFieldNameDict.Keys.ToList();
		}

        #region DataReaderRead .2009-6-25

        /// <summary>
        /// Reads the value at the given index and routes it by fieldName, so the name picks the
        /// property. A name that does not match the column would put the value into a different
        /// field.
        /// </summary>
        public static void DataReaderRead(UserEWayBillInfo obj, IDataReader reader, string fieldName, int index)
        { 
            object objVal = reader.GetValue(index);
            obj.SetFieldValue(fieldName, objVal);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 读取DataReader对象
        /// </summary>
        /// <param name="reader">数据结果集Reader</param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Fills this object from the reader's current row only, so Read must have returned
            // true first.
            for (int index = 0; index < reader.FieldCount; ++index)
                this.DataReaderRead(reader, reader.GetName(index), index);
        }


        /// <summary>
        /// 静态DataReaderParser解析器, 用reader自动读行.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static List<UserEWayBillInfo> DataReaderParser(IDataReader reader)
        {
            List<UserEWayBillInfo> list = new List<UserEWayBillInfo>();
            // Creates one object per remaining row; with no rows the list is empty rather than
            // null. The reader is not closed here.
            while (reader.Read())
            {
                UserEWayBillInfo p = new UserEWayBillInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(p, reader, reader.GetName(i), i);
                }
                list.Add(p);
            }
            return list;
        }
        #endregion DataReaderRead

        /// <summary>
        /// 属性名-值对缓存
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获显对象的属性名-值对
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // This empties the dictionary returned by the previous call before replacing it, so
            // callers must copy the result if they need it after a later call.
            if (this.FieldNameValueDict != null) this.FieldNameValueDict.Clear();
            UserEWayBillInfo input = this;

            Dictionary<string, object> dict = new Dictionary<string, object>();

            // These keys must match both the parameter names in GetReplaceSql and the keys of
            // AllFieldNameDict.
            dict.Add("ID", ID);
            dict.Add("BossID", BossID);
            dict.Add("ExpressID", ExpressID);
            dict.Add("BranchCode", BranchCode);
            dict.Add("AllocatedQuantity", AllocatedQuantity);
            dict.Add("CancelQuantity", CancelQuantity);
            dict.Add("PrintQuantity", PrintQuantity);
            dict.Add("Quantity", Quantity);
            dict.Add("StoreId", StoreId);
            dict.Add("SellerId", SellerId);
            dict.Add("AddressIdUnits", AddressIdUnits);
            dict.Add("IsDefaultBranch", IsDefaultBranch);
            dict.Add("IsDelete", IsDelete);

            #region 输入处理
            // The new dictionary becomes the cache that the next call will clear.
            input.FieldNameValueDict = dict;
            #endregion

            return this.FieldNameValueDict;
        }

        /// <summary>
        /// Returns the same text on every call. It embeds no values, only parameter names, which
        /// are filled in separately.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            // The thirteen columns each have a :name parameter, one for every key of
            // GetFieldNameValueDict, so that dictionary can bind every parameter of this
            // statement.
            sb.Append("replace into UserEWayBillInfo (");
            sb.Append("ID,BossID,ExpressID,BranchCode,AllocatedQuantity,CancelQuantity,PrintQuantity,Quantity,StoreId,SellerId,AddressIdUnits,IsDefaultBranch,IsDelete)");
            sb.Append(" values(:ID,:BossID,:ExpressID,:BranchCode,:AllocatedQuantity,:CancelQuantity,:PrintQuantity,:Quantity,:StoreId,:SellerId,:AddressIdUnits,:IsDefaultBranch,:IsDelete)");
            return sb.ToString();
        }
		#endregion 模型描述
	}
}
