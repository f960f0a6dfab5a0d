/*
 * RegionMapInfo holds one RegionMapInfo row: a company ID, three capped text fields and an int
 * flag, plus ID, LastOperateTime and IsDelete from BaseEntity. Data comes row by row from an
 * IDataReader. Each column's value is routed by name through AllFieldNameDict to a numbered case
 * in SetFieldValue, which converts it and writes it through the property setters. CityMark,
 * FullName and RegionID are length-capped there. GetFieldValue reads back with the same numbering,
 * while GetFieldNameValueDict exposes values by column name for the named placeholders in
 * GetReplaceSql.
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
    /// Derives from BaseEntity, which has no BossID. The inherited ID, LastOperateTime and IsDelete
    /// are handled with the five declared columns in the copy, accessor and dictionary methods
    /// below.
    /// </summary>
    [Serializable]
    public class RegionMapInfo : BaseEntity, IEntity
    {
        #region Constructor
        public RegionMapInfo()
        {
        }

        #endregion
        #region Model
        /// <summary>
        /// Caps for the three string setters. A value whose length equals its cap is kept, and a
        /// longer one is cut to cap minus one characters.
        /// </summary>
        public static readonly int CITYMARK_MAX_LEN = 128;
        public static readonly int FULLNAME_MAX_LEN = 512;
        public static readonly int REGIONID_MAX_LEN = 64;
        private long _ExpressCompanyID;
        private string _CityMark;
        private string _FullName;
        private string _RegionID;
        private int _IsValid;
        /// <summary>
        /// 物流公司ID
        /// </summary>
        public virtual long ExpressCompanyID
        {
            set { _ExpressCompanyID = value; }
            get { return _ExpressCompanyID; }
        }
        /// <summary>
        /// 匹配的城市
        /// </summary>
        public virtual string CityMark
        {
            set
            {
                // A 200-character city string becomes its first 127 characters, while exactly 128
                // characters is stored unchanged. Null and empty are stored as given.
                if (!string.IsNullOrEmpty(value) && value.Length > CITYMARK_MAX_LEN)
                {
                    _CityMark = value.Substring(0, CITYMARK_MAX_LEN - 1);
                }
                else
                {
                    _CityMark = value;
                }
            }
            get { return _CityMark; }
        }
        /// <summary>
        /// 城市全称
        /// </summary>
        public virtual string FullName
        {
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > FULLNAME_MAX_LEN)
                {
                    // With FULLNAME_MAX_LEN at 512, a 600-character full name is reduced to 511
                    // characters.
                    _FullName = value.Substring(0, FULLNAME_MAX_LEN - 1);
                }
                else
                {
                    _FullName = value;
                }
            }
            get { return _FullName; }
        }
        /// <summary>
        /// 物流公司城市编号
        /// </summary>
        public virtual string RegionID
        {
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > REGIONID_MAX_LEN)
                {
                    _RegionID = value.Substring(0, REGIONID_MAX_LEN - 1);
                }
                else
                {
                    _RegionID = value;
                }
            }
            get { return _RegionID; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public virtual int IsValid
        {
            set { _IsValid = value; }
            get { return _IsValid; }
        }
        #endregion
        #region Method
        /// <summary>
        /// 格式化一个对象为字符串
        /// </summary>
        public override string ToString()
        {
            // Output follows the column order with the inherited fields last. A null CityMark
            // appends nothing, giving text such as "[ID:5,ExpressCompanyID:2,CityMark:,…]".
            StringBuilder obj_str = new StringBuilder();
            obj_str.Append("[");
            obj_str.Append("ID");
            obj_str.Append(":");
            obj_str.Append(this.ID);
            obj_str.Append(",");
            obj_str.Append("ExpressCompanyID");
            obj_str.Append(":");
            obj_str.Append(this.ExpressCompanyID);
            obj_str.Append(",");
            obj_str.Append("CityMark");
            obj_str.Append(":");
            obj_str.Append(this.CityMark);
            obj_str.Append(",");
            obj_str.Append("FullName");
            obj_str.Append(":");
            obj_str.Append(this.FullName);
            obj_str.Append(",");
            obj_str.Append("RegionID");
            obj_str.Append(":");
            obj_str.Append(this.RegionID);
            obj_str.Append(",");
            obj_str.Append("IsValid");
            obj_str.Append(":");
            obj_str.Append(this.IsValid);
            obj_str.Append(",");
            obj_str.Append("LastOperateTime");
            obj_str.Append(":");
            obj_str.Append(this.LastOperateTime);
            obj_str.Append(",");
            obj_str.Append("IsDelete");
            obj_str.Append(":");
            obj_str.Append(this.IsDelete);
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
            // The as-cast gives null for a null or non-RegionMapInfo argument, so the next line
            // throws NullReferenceException. LastOperateTime and IsDelete from the base class are
            // copied as well.
            RegionMapInfo photoObj = obj as RegionMapInfo;
            this.ID = photoObj.ID;
            this.ExpressCompanyID = photoObj.ExpressCompanyID;
            this.CityMark = photoObj.CityMark;
            this.FullName = photoObj.FullName;
            this.RegionID = photoObj.RegionID;
            this.IsValid = photoObj.IsValid;
            this.LastOperateTime = photoObj.LastOperateTime;
            this.IsDelete = photoObj.IsDelete;
        }
        
        /// <summary>
        /// Routes column names to the case numbers used by both switches. The lookup is ordinal and
        /// case-sensitive, so "ExpressCompanyId" would not match.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"ExpressCompanyID", 1},
            {"CityMark", 2},
            {"FullName", 3},
            {"RegionID", 4},
            {"IsValid", 5},
            {"LastOperateTime", 6},
            {"IsDelete", 7},
        };

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, just like a known string field that holds null.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return null;
            }

            // Numbers come back boxed: long for ExpressCompanyID and int for IsValid. Callers must
            // unbox to the exact type; unboxing the IsValid object straight to long throws
            // InvalidCastException.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return ExpressCompanyID;
                case 2:
                    return CityMark;
                case 3:
                    return FullName;
                case 4:
                    return RegionID;
                case 5:
                    return IsValid;
                case 6:
                    return LastOperateTime;
                case 7:
                    return IsDelete;
            }
            return null;
        }

        /// <summary>
        /// 根据字段名访问对象字段值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // An unknown or null name is ignored and nothing is changed.
            if (fieldName == null || AllFieldNameDict.ContainsKey(fieldName) == false)
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull are skipped and leave the old value. If one object is reused
                    // for a second row, a NULL column keeps the first row's value.
                    if (value != null && !(value is DBNull))
                        ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                        ExpressCompanyID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null && !(value is DBNull))
                        CityMark = value.ToString();
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                        FullName = value.ToString();
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                        RegionID = value.ToString();
                    break;
                case 5:
                    // Convert.ToInt32 turns a bool true, a long 1 or the string "1" into 1. A long
                    // outside the int range throws OverflowException.
                    if (value != null && !(value is DBNull))
                        IsValid = Convert.ToInt32(value);
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                        LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                        IsDelete = Convert.ToInt32(value);
                    break;
            }
        }

        /// <summary>
        /// 获取所有字段名列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Builds a new list on each call, so edits to it do not reach AllFieldNameDict.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public static void DataReaderRead(RegionMapInfo obj, IDataReader reader, string fieldName, int index)
        {
            // Takes column index from the current row and hands it to SetFieldValue under
            // fieldName.
            object val = reader.GetValue(index);
            obj.SetFieldValue(fieldName, val);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Forwards to the static overload with this object as the target.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 将DataReader数据映射到对象
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the row the reader is on, so Read must already have returned true.
            // Unknown column names are skipped.
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                string fieldName = reader.GetName(i);
                this.DataReaderRead(reader, fieldName, i);
            }
        }

        /// <summary>
        /// 将DataReader数据转换为对象列表
        /// </summary>
        public static List<RegionMapInfo> DataReaderParser(IDataReader reader)
        {
            List<RegionMapInfo> entityList = new List<RegionMapInfo>();
            // Reads the reader to its end with a new RegionMapInfo per row, so no values carry
            // over between rows. An empty result gives an empty list.
            while (reader.Read())
            {
                RegionMapInfo obj = new RegionMapInfo();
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
        /// Holds the last dictionary built by GetFieldNameValueDict; it is null before the first
        /// call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取对象的字段名+值字典
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing first empties any dictionary handed out by an earlier call, so callers
            // should not hold one across calls.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }

            PriteLio.DbModel.RegionMapInfo obj = this;
            Dictionary<string, object> objMap = new Dictionary<string, object>();
            objMap.Add("ID", obj.ID);
            objMap.Add("ExpressCompanyID", obj.ExpressCompanyID);
            objMap.Add("CityMark", obj.CityMark);
            objMap.Add("FullName", obj.FullName);
            objMap.Add("RegionID", obj.RegionID);
            objMap.Add("IsValid", obj.IsValid);
            objMap.Add("LastOperateTime", obj.LastOperateTime);
            objMap.Add("IsDelete", obj.IsDelete);
            this.FieldNameValueDict = objMap;

            return this.FieldNameValueDict;
        }

        /// <summary>
        /// 获取插入或者更新Sql语句（replace into）
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Returns fixed text with seven colon-prefixed placeholders; no values are embedded,
            // and the caller binds each one by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("replace into RegionMapInfo (");
            strSql.Append("ID,ExpressCompanyID,CityMark,FullName,RegionID,IsValid,IsDelete)");
            strSql.Append(" values(:ID,:ExpressCompanyID,:CityMark,:FullName,:RegionID,:IsValid,:IsDelete)");
            return strSql.ToString();
        }
        #endregion
    }
}
