/*
 * Maps one row of the ImportPlatInfo table to an object and back. Rows come in through
 * DataReaderParser or DataReaderRead, which pull each column by index and hand it to SetFieldValue
 * by column name; the static AllFieldNameDict turns that name into a switch index, so it and the
 * switch cases must stay in step. Going out, GetFieldNameValueDict builds name/value pairs whose
 * keys match the named parameters in GetReplaceSql. ID, BossID, LastOperateTime and IsDelete are
 * inherited from the base class, and the string setters cap lengths before storing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{
    [Serializable]
    public class ImportPlatInfo : BaseEntityWithBossID, IEntity
    {

        /// <summary>
        /// Strings longer than the limit are cut to the limit minus one character, not to the limit
        /// itself: a 200-character name is stored as its first 127 characters, while one of exactly
        /// 128 is kept whole. Null and empty pass through unchanged.
        /// </summary>
        public static readonly int PLATNAME_MAX_LEN = 128;
        private String _PlatName;
        public virtual String PlatName
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= PLATNAME_MAX_LEN) { _PlatName = value; } else { _PlatName = value.Substring(0, PLATNAME_MAX_LEN - 1); } }
            get { return _PlatName; }
        }
        public static readonly int PLATDESC_MAX_LEN = 128;
        private String _PlatDesc;
        public virtual String PlatDesc
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= PLATDESC_MAX_LEN) { _PlatDesc = value; } else { _PlatDesc = value.Substring(0, PLATDESC_MAX_LEN - 1); } }
            get { return _PlatDesc; }
        }

        /// <summary>
        /// Same capping rule as the other text fields: above 128 characters only the first 127 are
        /// kept.
        /// </summary>
        public static readonly int EXTENTIONDATA_MAX_LEN = 128;
        private String _ExtentionData;
        public virtual String ExtentionData
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= EXTENTIONDATA_MAX_LEN) { _ExtentionData = value; } else { _ExtentionData = value.Substring(0, EXTENTIONDATA_MAX_LEN - 1); } }
            get { return _ExtentionData; }
        }

        private Int64 _MallID;
        public virtual Int64 MallID
        {
            get { return _MallID; }
            set { _MallID = value; }
        }


        /// <summary>
        /// 打印对象属性信息
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID"); sb.Append(":"); sb.Append(this.ID); sb.Append(",");
            sb.Append("PlatName"); sb.Append(":"); sb.Append(this.PlatName); sb.Append(",");
            sb.Append("BossID"); sb.Append(":"); sb.Append(this.BossID); sb.Append(",");
            sb.Append("PlatDesc"); sb.Append(":"); sb.Append(this.PlatDesc); sb.Append(",");
            sb.Append("ExtentionData"); sb.Append(":"); sb.Append(this.ExtentionData); sb.Append(",");
            sb.Append("MallID"); sb.Append(":"); sb.Append(this.MallID); sb.Append(",");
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
            // The cast uses as, so an argument that is not an ImportPlatInfo yields null and the
            // next line throws NullReferenceException. Copying goes through the setters, so the
            // text caps are applied again.
            ImportPlatInfo temp = obj as ImportPlatInfo;
            this.ID = temp.ID;
            this.PlatName = temp.PlatName;
            this.BossID = temp.BossID;
            this.PlatDesc = temp.PlatDesc;
            this.ExtentionData = temp.ExtentionData;
            this.MallID = temp.MallID;
            this.LastOperateTime = temp.LastOperateTime;
            this.IsDelete = temp.IsDelete;
        }



        /// <summary>
        /// 根据字段名取得字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Lookup is by exact, case-sensitive name; a null or unknown name returns null rather
            // than throwing, and numeric fields come back boxed.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    return this.ID;
                case 1: //PlatName
                    return this.PlatName;
                case 2: //BossID
                    return this.BossID;
                case 3: //PlatDesc
                    return this.PlatDesc;
                case 4: //ExtentionData
                    return this.ExtentionData;
                case 5: //MallID
                    return this.MallID;
                case 6: //LastOperateTime
                    return this.LastOperateTime;
                case 7: //IsDelete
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
            // Null and DBNull are skipped, so a missing database value leaves the property as it
            // was instead of resetting it. A value that Convert cannot turn into the target type
            // throws, for example a non-numeric string for MallID.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    if (value != null && !(value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1: //PlatName
                    if (value != null && !(value is DBNull))
                        this.PlatName = value.ToString();
                    break;
                case 2: //BossID
                    if (value != null && !(value is DBNull))
                        this.BossID = Convert.ToInt64(value);
                    break;
                case 3: //PlatDesc
                    if (value != null && !(value is DBNull))
                        this.PlatDesc = value.ToString();
                    break;
                case 4: //ExtentionData
                    if (value != null && !(value is DBNull))
                        this.ExtentionData = value.ToString();
                    break;
                case 5: //MallID
                    if (value != null && !(value is DBNull))
                        this.MallID = Convert.ToInt64(value);
                    break;
                case 6: //LastOperateTime
                    if (value != null && !(value is DBNull))
                        this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 7: //IsDelete
                    if (value != null && !(value is DBNull))
                        this.IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }





        
        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict so the next call can clear
        /// it.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        /// <summary>
        /// 所有字段名称的列表
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() { { "ID", 0 }, { "PlatName", 1 }, { "BossID", 2 }, { "PlatDesc", 3 }, { "ExtentionData", 4 }, { "MallID", 5 }, { "LastOperateTime", 6 }, { "IsDelete", 7 } };

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// Reads the raw value at the given column index and applies it under the given name;
        /// columns whose names are not in AllFieldNameDict are read but ignored.
        /// </summary>
        public static void DataReaderRead(ImportPlatInfo obj, IDataReader reader, string fieldName, int index)
        {
            object v = reader.GetValue(index);
            obj.SetFieldValue(fieldName, v);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            ImportPlatInfo.DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Fills this object from the reader's current row only; the caller must already have
        /// called Read, and each column is matched by its reported name.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Advances the reader until Read returns false, building a new object per row; a reader
        /// with no rows gives an empty list. The reader is left open.
        /// </summary>
        public static List<ImportPlatInfo> DataReaderParser(IDataReader reader)
        {
            List<ImportPlatInfo> list = new List<ImportPlatInfo>();
            while (reader.Read())
            {
                ImportPlatInfo obj = new ImportPlatInfo();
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
            // Clearing the previous dictionary empties any copy a caller still holds from an
            // earlier call; a fresh dictionary is then built and returned.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            ImportPlatInfo obj = this;
            Dictionary<string, object> temp = new Dictionary<string, object>();
            temp.Add("ID", obj.ID);
            temp.Add("PlatName", obj.PlatName);
            temp.Add("BossID", obj.BossID);
            temp.Add("PlatDesc", obj.PlatDesc);
            temp.Add("ExtentionData", obj.ExtentionData);
            temp.Add("MallID", obj.MallID);
            temp.Add("LastOperateTime", obj.LastOperateTime);
            temp.Add("IsDelete", obj.IsDelete);
            FieldNameValueDict = temp;
            return FieldNameValueDict;
        }

        /// <summary>
        /// Builds a replace statement with colon-prefixed named parameters whose names match the
        /// keys of GetFieldNameValueDict. LastOperateTime is in that dictionary but not in this
        /// column list, so this statement never writes it.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("replace into ImportPlatInfo (");
            sb.Append("ID,PlatName,BossID,PlatDesc,ExtentionData,MallID,IsDelete)");
            sb.Append(" values(:ID,:PlatName,:BossID,:PlatDesc,:ExtentionData,:MallID,:IsDelete)");
            return sb.ToString();
        }
    }
}
