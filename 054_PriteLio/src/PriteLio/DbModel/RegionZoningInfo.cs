/*
 * Maps rows of the RegionZoningInfo table to objects holding a name and a region ID list,
 * alongside ID, LastOperateTime and IsDelete inherited from BaseEntity. Reading goes from an
 * IDataReader column by column into SetFieldValue, which resolves the column name through
 * AllFieldNameDict to a switch case. Writing uses GetFieldNameValueDict, whose keys line up with
 * the parameters of GetReplaceSql. Both text setters cap length on every assignment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{
    [Serializable]
    public class RegionZoningInfo : BaseEntity, IEntity
    {

        /// <summary>
        /// A name longer than 256 characters is cut to its first 255; one of exactly 256 is kept
        /// whole, and null or empty passes through.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 256;
        private String _Name;
        public virtual String Name
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN) { _Name = value; } else { _Name = value.Substring(0, NAME_MAX_LEN - 1); } }
            get { return _Name; }
        }
        /// <summary>
        /// RegionIDList is stored as one string and capped the same way: a 1500-character list
        /// keeps only its first 1023 characters.
        /// </summary>
        public static readonly int REGIONIDLIST_MAX_LEN = 1024;
        private String _RegionIDList;
        public virtual String RegionIDList
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= REGIONIDLIST_MAX_LEN) { _RegionIDList = value; } else { _RegionIDList = value.Substring(0, REGIONIDLIST_MAX_LEN - 1); } }
            get { return _RegionIDList; }
        }


        /// <summary>
        /// 打印对象属性信息
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID"); sb.Append(":"); sb.Append(this.ID); sb.Append(",");
            sb.Append("Name"); sb.Append(":"); sb.Append(this.Name); sb.Append(",");
            sb.Append("RegionIDList"); sb.Append(":"); sb.Append(this.RegionIDList); sb.Append(",");
            sb.Append("LastOperateTime"); sb.Append(":"); sb.Append(this.LastOperateTime); sb.Append(",");
            sb.Append("IsDelete"); sb.Append(":"); sb.Append(this.IsDelete);
            sb.Append("]");
            return sb.ToString();
        }


        /// <summary>
        /// 获取ID
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 将另一个对象的字段值复制到自己的对象中
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // A non-RegionZoningInfo argument turns into null here and the following line throws
            // NullReferenceException; values are copied through the setters, so the length caps
            // apply again.
            RegionZoningInfo temp = obj as RegionZoningInfo;
            this.ID = temp.ID;
            this.Name = temp.Name;
            this.RegionIDList = temp.RegionIDList;
            this.LastOperateTime = temp.LastOperateTime;
            this.IsDelete = temp.IsDelete;
        }



        /// <summary>
        /// 根据字段名取得字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Unknown or null names return null, so a caller cannot tell them apart from a Name or
            // RegionIDList that is itself null.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    return this.ID;
                case 1: //Name
                    return this.Name;
                case 2: //RegionIDList
                    return this.RegionIDList;
                case 3: //LastOperateTime
                    return this.LastOperateTime;
                case 4: //IsDelete
                    return this.IsDelete;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 根据字段名设置字段值
        /// </summary>
        public virtual void SetFieldValue(string fieldName, Object value)
        {
            // Null and DBNull leave the current value in place. Convert throws when a value cannot
            // become the target type, for example a date string it cannot parse for
            // LastOperateTime.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    if (value != null && !(value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1: //Name
                    if (value != null && !(value is DBNull))
                        this.Name = value.ToString();
                    break;
                case 2: //RegionIDList
                    if (value != null && !(value is DBNull))
                        this.RegionIDList = value.ToString();
                    break;
                case 3: //LastOperateTime
                    if (value != null && !(value is DBNull))
                        this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 4: //IsDelete
                    if (value != null && !(value is DBNull))
                        this.IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }





        
        /// <summary>
        /// Set by GetFieldNameValueDict and cleared on its next call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        /// <summary>
        /// 所有字段名称的列表
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() { { "ID", 0 }, { "Name", 1 }, { "RegionIDList", 2 }, { "LastOperateTime", 3 }, { "IsDelete", 4 } };

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// Columns not listed in AllFieldNameDict are still read from the reader but then dropped
        /// by SetFieldValue.
        /// </summary>
        public static void DataReaderRead(RegionZoningInfo obj, IDataReader reader, string fieldName, int index)
        {
            object v = reader.GetValue(index);
            obj.SetFieldValue(fieldName, v);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            RegionZoningInfo.DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Works on the row the reader is already positioned on; it does not call Read.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Consumes every remaining row, one new object per row, and returns an empty list if there
        /// are none; closing the reader is left to the caller.
        /// </summary>
        public static List<RegionZoningInfo> DataReaderParser(IDataReader reader)
        {
            List<RegionZoningInfo> list = new List<RegionZoningInfo>();
            while (reader.Read())
            {
                RegionZoningInfo obj = new RegionZoningInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(
                            obj,
                            reader,
                            reader.GetName(i),
                            i);
                }
                list.Add(obj);
            }
            return list;
        }


        /// <summary>
        /// 按字段顺序返回字段值的字典
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The dictionary handed out by the previous call is cleared before a new one replaces
            // it.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            RegionZoningInfo obj = this;
            Dictionary<string, object> temp = new Dictionary<string, object>();
            temp.Add("ID", obj.ID);
            temp.Add("Name", obj.Name);
            temp.Add("RegionIDList", obj.RegionIDList);
            temp.Add("LastOperateTime", obj.LastOperateTime);
            temp.Add("IsDelete", obj.IsDelete);
            FieldNameValueDict = temp;
            return FieldNameValueDict;
        }

        /// <summary>
        /// LastOperateTime is absent from the column list and parameters, so this statement only
        /// writes ID, Name, RegionIDList and IsDelete.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("replace into RegionZoningInfo (");
            sb.Append("ID,Name,RegionIDList,IsDelete)");
            sb.Append(" values(:ID,:Name,:RegionIDList,:IsDelete)");
            return sb.ToString();
        }
    }
}
