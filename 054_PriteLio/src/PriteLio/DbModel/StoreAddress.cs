/*
 * StoreAddress holds one row pairing a store ID with an address ID, two int flags and two capped
 * strings, together with ID and BossID from BaseEntityWithBossID. Reader columns are matched by
 * name in AllFieldNameDict, and the resulting case number picks the conversion in SetFieldValue.
 * GetFieldValue reads back with the same numbers. Only IDInMall and Remark are length-limited, and
 * since the limit sits in their setters, it holds for reader input, SetFieldValue and CopyFrom
 * alike. GetFieldNameValueDict and GetReplaceSql share column names, so the dictionary can supply
 * the statement's named parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.Common;

namespace PriteLio.DbModel
{
    /// <summary>
    /// Adds six columns to the inherited ID and BossID; four are numeric and have no length check.
    /// </summary>
    [Serializable]
    public class StoreAddress : BaseEntityWithBossID, IEntity
    {
        #region Constructor
        public StoreAddress()
        {
        }

        #endregion
        #region Model
        /// <summary>
        /// A 130-character IDInMall is stored as 127 characters, while one of exactly 128 is kept
        /// as is.
        /// </summary>
        public static readonly int IDINMALL_MAX_LEN = 128;
        public static readonly int REMARK_MAX_LEN = 1024;
        private long _StoreID;
        private long _AddressID;
        private int _IsDefaultSend;
        private int _IsDefaultRefund;
        private string _IDInMall;
        private string _Remark;
        /// <summary>
        /// 店家Id
        /// </summary>
        public virtual long StoreID
        {
            set { _StoreID = value; }
            get { return _StoreID; }
        }
        /// <summary>
        /// 收货地址ID
        /// </summary>
        public virtual long AddressID
        {
            set { _AddressID = value; }
            get { return _AddressID; }
        }
        /// <summary>
        /// 是否默认送货点
        /// </summary>
        public virtual int IsDefaultSend
        {
            // The flag is a plain int with no range check, so any integer read from the reader is
            // stored unchanged.
            set { _IsDefaultSend = value; }
            get { return _IsDefaultSend; }
        }
        /// <summary>
        /// 是否默认退货点
        /// </summary>
        public virtual int IsDefaultRefund
        {
            set { _IsDefaultRefund = value; }
            get { return _IsDefaultRefund; }
        }
        /// <summary>
        /// 所属商城店家编号
        /// </summary>
        public virtual string IDInMall
        {
            set
            {
                // Null and empty values skip the check and are stored as given.
                if (!string.IsNullOrEmpty(value) && value.Length > IDINMALL_MAX_LEN)
                {
                    _IDInMall = value.Substring(0, IDINMALL_MAX_LEN - 1);
                }
                else
                {
                    _IDInMall = value;
                }
            }
            get { return _IDInMall; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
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
            get { return _Remark; }
        }
        #endregion
        #region Method
        /// <summary>
        /// 格式化一个对象为字符串
        /// </summary>
        public override string ToString()
        {
            // Writes fields in column order; a null IDInMall shows as "IDInMall:," because
            // appending null adds nothing.
            StringBuilder obj_str = new StringBuilder();
            obj_str.Append("[");
            obj_str.Append("ID");
            obj_str.Append(":");
            obj_str.Append(this.ID);
            obj_str.Append(",");
            obj_str.Append("BossID");
            obj_str.Append(":");
            obj_str.Append(this.BossID);
            obj_str.Append(",");
            obj_str.Append("StoreID");
            obj_str.Append(":");
            obj_str.Append(this.StoreID);
            obj_str.Append(",");
            obj_str.Append("AddressID");
            obj_str.Append(":");
            obj_str.Append(this.AddressID);
            obj_str.Append(",");
            obj_str.Append("IsDefaultSend");
            obj_str.Append(":");
            obj_str.Append(this.IsDefaultSend);
            obj_str.Append(",");
            obj_str.Append("IsDefaultRefund");
            obj_str.Append(":");
            obj_str.Append(this.IsDefaultRefund);
            obj_str.Append(",");
            obj_str.Append("IDInMall");
            obj_str.Append(":");
            obj_str.Append(this.IDInMall);
            obj_str.Append(",");
            obj_str.Append("Remark");
            obj_str.Append(":");
            obj_str.Append(this.Remark);
            obj_str.Append("]");
            return obj_str.ToString();
        }
        
        /// <summary>
        /// 返回对象的ID
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }
        
        /// <summary>
        /// 根据传入的对象拷贝对象的字段到本身
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // A null or non-StoreAddress argument makes the cast null, so the next line throws
            // NullReferenceException. The strings are re-capped by their setters.
            StoreAddress photoObj = obj as StoreAddress;
            this.ID = photoObj.ID;
            this.BossID = photoObj.BossID;
            this.StoreID = photoObj.StoreID;
            this.AddressID = photoObj.AddressID;
            this.IsDefaultSend = photoObj.IsDefaultSend;
            this.IsDefaultRefund = photoObj.IsDefaultRefund;
            this.IDInMall = photoObj.IDInMall;
            this.Remark = photoObj.Remark;
        }
        
        /// <summary>
        /// Column name to case number for both switches. Keys are compared ordinally and
        /// case-sensitively.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"StoreID", 2},
            {"AddressID", 3},
            {"IsDefaultSend", 4},
            {"IsDefaultRefund", 5},
            {"IDInMall", 6},
            {"Remark", 7},
        };

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name gives null.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return null;
            }

            // StoreID and AddressID come back as boxed long, and the two flags as boxed int;
            // unboxing needs the matching type.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return BossID;
                case 2:
                    return StoreID;
                case 3:
                    return AddressID;
                case 4:
                    return IsDefaultSend;
                case 5:
                    return IsDefaultRefund;
                case 6:
                    return IDInMall;
                case 7:
                    return Remark;
            }
            return null;
        }

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // An unrecognised or null name leaves the object unchanged.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull keep the current value. Convert.ToInt64 rounds a decimal
                    // half to even, so 7.5m becomes 8 and 6.5m becomes 6.
                    if (value != null && !(value is DBNull))
                        ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                        BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null && !(value is DBNull))
                        StoreID = Convert.ToInt64(value);
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                        AddressID = Convert.ToInt64(value);
                    break;
                case 4:
                    // Convert.ToInt32 maps a bool false to 0, and throws OverflowException for a
                    // value outside the int range.
                    if (value != null && !(value is DBNull))
                        IsDefaultSend = Convert.ToInt32(value);
                    break;
                case 5:
                    if (value != null && !(value is DBNull))
                        IsDefaultRefund = Convert.ToInt32(value);
                    break;
                case 6:
                    // Non-string values become their ToString text, so a numeric column becomes
                    // its decimal digits before the IDInMall cap applies.
                    if (value != null && !(value is DBNull))
                        IDInMall = value.ToString();
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                        Remark = value.ToString();
                    break;
            }
        }

        /// <summary>
        /// 获取所有字段名列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so the caller can change it freely.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public static void DataReaderRead(StoreAddress obj, IDataReader reader, string fieldName, int index)
        {
            // Reads the value at index from the current row and routes it by fieldName.
            object val = reader.GetValue(index);
            obj.SetFieldValue(fieldName, val);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Passes this object to the static overload.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Covers only the current row, so the caller advances the reader with Read first.
            // Names not in AllFieldNameDict are skipped.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                string fieldName = reader.GetName(i);
                this.DataReaderRead(reader, fieldName, i);
            }
        }

        /// <summary>
        /// 将DataReader数据转换为对象列表
        /// </summary>
        public static List<StoreAddress> DataReaderParser(IDataReader reader)
        {
            List<StoreAddress> entityList = new List<StoreAddress>();
            // Reads to the end of the reader and creates one new StoreAddress per row. An empty
            // result returns an empty list.
            while (reader.Read())
            {
                StoreAddress obj = new StoreAddress();
                for (int i = 0; i < reader.FieldCount; ++i)
                {
                    string fieldName = reader.GetName(i);
                    DataReaderRead(obj, reader, fieldName, i);
                }
                entityList.Add(obj);
            }
            return entityList;
        }

        /// <summary>
        /// The last dictionary from GetFieldNameValueDict; it is null until the first call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取对象的字段名+值字典
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // A previously returned dictionary is emptied here, so any caller still holding it
            // will see no entries.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }

            PriteLio.DbModel.StoreAddress obj = this;
            Dictionary<string, object> objMap = new Dictionary<string, object>();
            objMap.Add("ID", obj.ID);
            objMap.Add("BossID", obj.BossID);
            objMap.Add("StoreID", obj.StoreID);
            objMap.Add("AddressID", obj.AddressID);
            objMap.Add("IsDefaultSend", obj.IsDefaultSend);
            objMap.Add("IsDefaultRefund", obj.IsDefaultRefund);
            objMap.Add("IDInMall", obj.IDInMall);
            objMap.Add("Remark", obj.Remark);
            this.FieldNameValueDict = objMap;

            return this.FieldNameValueDict;
        }

        /// <summary>
        /// 获取插入或者更新Sql语句（replace into）
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // A fixed statement with eight placeholders; the caller must bind every one by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into StoreAddress (");
            strSql.Append("ID,BossID,StoreID,AddressID,IsDefaultSend,IsDefaultRefund,IDInMall,Remark)");
            strSql.Append(" values(:ID,:BossID,:StoreID,:AddressID,:IsDefaultSend,:IsDefaultRefund,:IDInMall,:Remark)");
            return strSql.ToString();
        }
        #endregion
    }
}
