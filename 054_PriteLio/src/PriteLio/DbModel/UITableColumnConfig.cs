/*
 * Maps rows of the UITableColumnConfig table to objects and back. Each object carries EmployeeId,
 * TableName, FieldName, VisibleIndex, Visible and Width on top of the inherited ID, BossID,
 * LastOperateTime and IsDelete. Rows are read column by column through SetFieldValue, which looks
 * the column name up in AllFieldNameDict and switches on the index. GetFieldNameValueDict produces
 * the values bound to the named parameters of GetReplaceSql, and the two text setters cap length
 * as they store.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{
    [Serializable]
    public class UITableColumnConfig : BaseEntityWithBossID, IEntity
    {
        private Int64 _EmployeeId;
        public virtual Int64 EmployeeId
        {
            get { return _EmployeeId; }
            set { _EmployeeId = value; }
        }

        /// <summary>
        /// The caps here are short: a 30-character table name is stored as its first 19 characters,
        /// while one of exactly 20 is kept whole; null and empty are stored as given.
        /// </summary>
        public static readonly int TABLENAME_MAX_LEN = 20;
        private String _TableName;
        public virtual String TableName
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= TABLENAME_MAX_LEN) { _TableName = value; } else { _TableName = value.Substring(0, TABLENAME_MAX_LEN - 1); } }
            get { return _TableName; }
        }
        /// <summary>
        /// A field name over 24 characters keeps only its first 23.
        /// </summary>
        public static readonly int FIELDNAME_MAX_LEN = 24;
        private String _FieldName;
        public virtual String FieldName
        {
            set { if (string.IsNullOrEmpty(value) || value.Length <= FIELDNAME_MAX_LEN) { _FieldName = value; } else { _FieldName = value.Substring(0, FIELDNAME_MAX_LEN - 1); } }
            get { return _FieldName; }
        }

        private Int32 _VisibleIndex;
        public virtual Int32 VisibleIndex
        {
            get { return _VisibleIndex; }
            set { _VisibleIndex = value; }
        }
        /// <summary>
        /// Visible is an Int32 rather than a bool and is filled through Convert.ToInt32, so any
        /// integer the column holds is kept as is.
        /// </summary>
        private Int32 _Visible;
        public virtual Int32 Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        private double _Width;
        public virtual double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }


        /// <summary>
        /// 打印对象属性信息
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID"); sb.Append(":"); sb.Append(this.ID); sb.Append(",");
            sb.Append("BossID"); sb.Append(":"); sb.Append(this.BossID); sb.Append(",");
            sb.Append("EmployeeId"); sb.Append(":"); sb.Append(this.EmployeeId); sb.Append(",");
            sb.Append("TableName"); sb.Append(":"); sb.Append(this.TableName); sb.Append(",");
            sb.Append("FieldName"); sb.Append(":"); sb.Append(this.FieldName); sb.Append(",");
            sb.Append("VisibleIndex"); sb.Append(":"); sb.Append(this.VisibleIndex); sb.Append(",");
            sb.Append("Visible"); sb.Append(":"); sb.Append(this.Visible); sb.Append(",");
            sb.Append("Width"); sb.Append(":"); sb.Append(this.Width); sb.Append(",");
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
            // An argument of another type becomes null through the as cast, and the next
            // assignment throws NullReferenceException. TableName and FieldName go through their
            // setters, so the caps are applied again.
            UITableColumnConfig temp = obj as UITableColumnConfig;
            this.ID = temp.ID;
            this.BossID = temp.BossID;
            this.EmployeeId = temp.EmployeeId;
            this.TableName = temp.TableName;
            this.FieldName = temp.FieldName;
            this.VisibleIndex = temp.VisibleIndex;
            this.Visible = temp.Visible;
            this.Width = temp.Width;
            this.LastOperateTime = temp.LastOperateTime;
            this.IsDelete = temp.IsDelete;
        }



        /// <summary>
        /// 根据字段名取得字段值
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Names are matched exactly and case-sensitively; a null or unlisted name gives null.
            // Value-type fields such as Width and VisibleIndex are returned boxed.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    return this.ID;
                case 1: //BossID
                    return this.BossID;
                case 2: //EmployeeId
                    return this.EmployeeId;
                case 3: //TableName
                    return this.TableName;
                case 4: //FieldName
                    return this.FieldName;
                case 5: //VisibleIndex
                    return this.VisibleIndex;
                case 6: //Visible
                    return this.Visible;
                case 7: //Width
                    return this.Width;
                case 8: //LastOperateTime
                    return this.LastOperateTime;
                case 9: //IsDelete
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
            // Each case skips null and DBNull and keeps the previous value, so a row with a NULL
            // width leaves Width as it was (0 on a new object). Values Convert cannot handle, such
            // as a non-numeric string for Width, throw.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;
            switch (AllFieldNameDict[fieldName])
            {
                case 0: //ID
                    if (value != null && !(value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1: //BossID
                    if (value != null && !(value is DBNull))
                        this.BossID = Convert.ToInt64(value);
                    break;
                case 2: //EmployeeId
                    if (value != null && !(value is DBNull))
                        this.EmployeeId = Convert.ToInt64(value);
                    break;
                case 3: //TableName
                    if (value != null && !(value is DBNull))
                        this.TableName = value.ToString();
                    break;
                case 4: //FieldName
                    if (value != null && !(value is DBNull))
                        this.FieldName = value.ToString();
                    break;
                case 5: //VisibleIndex
                    if (value != null && !(value is DBNull))
                        this.VisibleIndex = Convert.ToInt32(value);
                    break;
                case 6: //Visible
                    if (value != null && !(value is DBNull))
                        this.Visible = Convert.ToInt32(value);
                    break;
                case 7: //Width
                    if (value != null && !(value is DBNull))
                        this.Width = Convert.ToDouble(value);
                    break;
                case 8: //LastOperateTime
                    if (value != null && !(value is DBNull))
                        this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 9: //IsDelete
                    if (value != null && !(value is DBNull))
                        this.IsDelete = Convert.ToInt32(value);
                    break;
                default:
                    break;
            }
        }





        
        /// <summary>
        /// Set by GetFieldNameValueDict and cleared on its next call, so only the latest returned
        /// dictionary keeps its contents.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;
        /// <summary>
        /// 所有字段名称的列表
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() { { "ID", 0 }, { "BossID", 1 }, { "EmployeeId", 2 }, { "TableName", 3 }, { "FieldName", 4 }, { "VisibleIndex", 5 }, { "Visible", 6 }, { "Width", 7 }, { "LastOperateTime", 8 }, { "IsDelete", 9 } };

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// Reads the column at the given index and assigns it by name; a column the map does not
        /// know is dropped by SetFieldValue.
        /// </summary>
        public static void DataReaderRead(UITableColumnConfig obj, IDataReader reader, string fieldName, int index)
        {
            object v = reader.GetValue(index);
            obj.SetFieldValue(fieldName, v);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            UITableColumnConfig.DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Copies the current row only, so Read must already have returned true before this is
        /// called.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Reads all remaining rows into new objects and returns an empty list when the reader has
        /// none; the reader is not closed here.
        /// </summary>
        public static List<UITableColumnConfig> DataReaderParser(IDataReader reader)
        {
            List<UITableColumnConfig> list = new List<UITableColumnConfig>();
            while (reader.Read())
            {
                UITableColumnConfig obj = new UITableColumnConfig();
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
            // A caller still holding the dictionary from the last call finds it emptied; the new
            // one holds all ten fields.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            UITableColumnConfig obj = this;
            Dictionary<string, object> temp = new Dictionary<string, object>();
            temp.Add("ID", obj.ID);
            temp.Add("BossID", obj.BossID);
            temp.Add("EmployeeId", obj.EmployeeId);
            temp.Add("TableName", obj.TableName);
            temp.Add("FieldName", obj.FieldName);
            temp.Add("VisibleIndex", obj.VisibleIndex);
            temp.Add("Visible", obj.Visible);
            temp.Add("Width", obj.Width);
            temp.Add("LastOperateTime", obj.LastOperateTime);
            temp.Add("IsDelete", obj.IsDelete);
            FieldNameValueDict = temp;
            return FieldNameValueDict;
        }

        /// <summary>
        /// The statement lists nine columns and leaves out LastOperateTime, although
        /// GetFieldNameValueDict supplies it; the other parameter names match that dictionary's
        /// keys.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("replace into UITableColumnConfig (");
            sb.Append("ID,BossID,EmployeeId,TableName,FieldName,VisibleIndex,Visible,Width,IsDelete)");
            sb.Append(" values(:ID,:BossID,:EmployeeId,:TableName,:FieldName,:VisibleIndex,:Visible,:Width,:IsDelete)");
            return sb.ToString();
        }
    }
}
