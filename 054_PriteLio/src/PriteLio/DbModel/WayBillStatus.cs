/*
 * Maps one row of the WayBillStatus table to an object: a status entry holding an express ID, a
 * waybill code, a time and a description, plus the inherited ID and BossID. Rows come in from an
 * IDataReader through DataReaderParser or DataReaderRead, which hand each column's name and value
 * to SetFieldValue. AllFieldNameDict turns each name into the case index used by both
 * GetFieldValue and SetFieldValue. Going out, GetFieldNameValueDict produces name/value pairs
 * whose keys match the placeholders in GetReplaceSql. The inherited LastOperateTime and IsDelete
 * appear in none of these mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 物流单状态表（有实体类）
    /// </summary>
    [Serializable]
    public class WayBillStatus : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Length limits used by the WayBillCode and Description setters. Longer strings are cut
        /// with Substring; null, empty or shorter values are stored unchanged.
        /// </summary>
        public static readonly int WAYBILLCODE_MAX_LEN = 128; public static readonly int DESCRIPTION_MAX_LEN = 128;
        //定义所有属性字段名及下标
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() { { "ID", 0 }, { "BossID", 1 }, { "ExpressID", 2 }, { "WayBillCode", 3 }, { "StatusTime", 4 }, { "Description", 5 } };
        private string _WayBillCode;
        private string _Description;
        private long _ExpressID;
        private DateTime _StatusTime;
        /// <summary>
        /// 物流公司ID
        /// </summary>
        public virtual long ExpressID { get { return _ExpressID; } set { _ExpressID = value; } }
        /// <summary>
        /// 快递单号 对应物流公司官网的查询单号
        /// </summary>
        public virtual string WayBillCode { get { return _WayBillCode; } set { if (string.IsNullOrEmpty(value) || value.Length <= WAYBILLCODE_MAX_LEN) { _WayBillCode = value; } else { _WayBillCode = value.Substring(0, (WAYBILLCODE_MAX_LEN - 1)); } } }
        /// <summary>
        /// 物流状态时间
        /// </summary>
        public virtual System.DateTime StatusTime { get { return _StatusTime; } set { _StatusTime = value; } }
        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Description { get { return _Description; } set { if (string.IsNullOrEmpty(value) || value.Length <= DESCRIPTION_MAX_LEN) { _Description = value; } else { _Description = value.Substring(0, (DESCRIPTION_MAX_LEN - 1)); } } }

        /// <summary>
        /// 显示所有属性值
        /// </summary>
        /// <returns>所有属性名和值</returns>
        public override string ToString()
        {
            // Produces text such as [ID:5,BossID:2,...]. A null WayBillCode or Description adds
            // nothing after its colon, and StatusTime is formatted with the current culture.
            StringBuilder sb = new StringBuilder();
            sb.Append("["); sb.Append("ID"); sb.Append(":"); sb.Append(ID); sb.Append(","); sb.Append("BossID"); sb.Append(":"); sb.Append(BossID); sb.Append(","); sb.Append("ExpressID"); sb.Append(":"); sb.Append(ExpressID); sb.Append(","); sb.Append("WayBillCode"); sb.Append(":"); sb.Append(WayBillCode); sb.Append(","); sb.Append("StatusTime"); sb.Append(":"); sb.Append(StatusTime); sb.Append(","); sb.Append("Description"); sb.Append(":"); sb.Append(Description); sb.Append("]");
            return sb.ToString();
        }
        /// <summary>
        /// 返回主键
        /// </summary>
        /// <returns>主键</returns>
        public virtual object GetID()
        {
            return ID;
        }
        /// <summary>
        /// 使用传入的来源对象数据拷贝到当前对象中
        /// </summary>
        /// <param name="obj">来源对象数据</param>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as cast gives null for any argument that is not a WayBillStatus, and the next
            // line then throws NullReferenceException. Each assignment goes through its setter, so
            // the string length limits are applied again.
            WayBillStatus from = obj as WayBillStatus;
            ID = from.ID;
            BossID = from.BossID;
            ExpressID = from.ExpressID;
            WayBillCode = from.WayBillCode;
            StatusTime = from.StatusTime;
            Description = from.Description;
        }
        #region 外部使用(得到字段名和设置属性值)
        /// <summary>
        /// 得到字段名的对应的值
        /// </summary>
        /// <returns>value返回</returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // Unknown or null names return null, which is also what a null WayBillCode or
            // Description returns, so the result alone can't tell the two cases apart.
            if (fieldName == null || !WayBillStatus.AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // Numeric and DateTime values come back boxed as object.
            switch (AllFieldNameDict[fieldName])
            {
                case (0):
                    return ID;
                case (1):
                    return BossID;
                case (2):
                    return ExpressID;
                case (3):
                    return WayBillCode;
                case (4):
                    return StatusTime;
                case (5):
                    return Description;
                default:
                    return null;
            }
        }
        /// <summary>
        /// 设置字段名的对应的值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown or null names are ignored without any error.
            if (fieldName == null || !WayBillStatus.AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case (0):
                    // Null and DBNull leave the current value unchanged. If an object is read
                    // twice, a NULL column keeps the value from the earlier row. Convert.ToInt64
                    // throws for values it can't convert, such as "abc".
                    if (value != null && !(value is DBNull))
                    {
                        ID = Convert.ToInt64(value);
                    }
                    break;
                case (1):
                    if (value != null && !(value is DBNull))
                    {
                        BossID = Convert.ToInt64(value);
                    }
                    break;
                case (2):
                    if (value != null && !(value is DBNull))
                    {
                        ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case (3):
                    if (value != null && !(value is DBNull))
                    {
                        // Any non-null object is turned into text with ToString, and the setter
                        // then applies the length limit.
                        WayBillCode = value.ToString();
                    }
                    break;
                case (4):
                    if (value != null && !(value is DBNull))
                    {
                        // A string value is parsed with the current culture's date format, so the
                        // same text can give different dates on differently configured machines.
                        StatusTime = Convert.ToDateTime(value);
                    }
                    break;
                case (5):
                    if (value != null && !(value is DBNull))
                    {
                        Description = value.ToString();
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 得到所有类型为此类的字段名
        /// </summary>
        /// <returns>返回此类型对象的字段列表</returns>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so callers can change it without affecting the
            // dictionary.
            return AllFieldNameDict.Keys.ToList();
        }
        #endregion
        #region 内部使用(DataReader专用和取得所有属性的键值对)
        /// <summary>
        /// Reads the column by position and routes it by name, so fieldName and index must refer to
        /// the same column.
        /// </summary>
        public static void DataReaderRead(WayBillStatus obj, IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        /// <summary>
        /// 使用DataReader读取特定行数据赋值当前行
        /// </summary>
        /// <param name="reader">reader读取器</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="index">下标</param>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            WayBillStatus.DataReaderRead(this, reader, fieldName, index);
        }
        /// <summary>
        /// 使用DataReader第一行数据赋值当前的对象
        /// </summary>
        /// <param name="reader">DataReader</param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads the reader's current row and does not call Read itself, so the caller must
            // first call Read and get true. Columns whose names are not in AllFieldNameDict are
            // skipped.
            for (int index = 0; index < reader.FieldCount; index++)
            {
                this.DataReaderRead(reader, reader.GetName(index), index);
            }
        }
        /// <summary>
        /// DataReader数据转换成为对象实例
        /// </summary>
        /// <param name="reader">DataReader</param>
        public static List<WayBillStatus> DataReaderParser(IDataReader reader)
        {
            List<WayBillStatus> objList = new List<WayBillStatus>();
            // Each Read moves to the next row and yields one new object. An empty result gives an
            // empty list. The reader is not closed here.
            while (reader.Read())
            {
                WayBillStatus obj = new WayBillStatus();
                for (int index = 0; (index < reader.FieldCount); index++)
                {
                    WayBillStatus.DataReaderRead(obj, reader, reader.GetName(index), index);
                }
                objList.Add(obj);
            }
            return (objList);
        }
        #endregion
        //对象转换为对应属性键值对
        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Every call clears the dictionary returned by the previous call before building a new
            // one. A caller holding that earlier dictionary will find it empty, so copy it if it
            // must be kept.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            WayBillStatus obj = this;
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ID", obj.ID);
            dict.Add("BossID", obj.BossID);
            dict.Add("ExpressID", obj.ExpressID);
            dict.Add("WayBillCode", obj.WayBillCode);
            dict.Add("StatusTime", obj.StatusTime);
            dict.Add("Description", obj.Description);
            obj.FieldNameValueDict = dict;
            // This is the dictionary just built and assigned on the line above.
            return FieldNameValueDict;
        }
        //根据全域替换SQL替换参数Parameter的Value值
        public virtual string GetReplaceSql()
        {
            // Builds the same text on every call. The caller binds the :Name placeholders, and
            // each name equals a key from GetFieldNameValueDict; for example, :WayBillCode takes
            // the value of dict["WayBillCode"]. Only the six mapped columns are written.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("replace into WayBillStatus (");
            sqlStr.Append("ID,BossID,ExpressID,WayBillCode,StatusTime,Description"); sqlStr.Append(")");
            sqlStr.Append(" values(:ID,:BossID,:ExpressID,:WayBillCode,:StatusTime,:Description)");
            return sqlStr.ToString();
        }
    }
}
