/*
 * Moves one saved UI table layout between a database reader and typed properties keyed by column
 * name. A static name-to-index table maps each name to the cases of GetFieldValue and
 * SetFieldValue. DataReaderRead fills the object column by column through SetFieldValue, and
 * GetFieldNameValueDict reads all fields back. Content is the one binary field and is passed
 * around as a byte array without conversion.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// A table layout of the UI saved by an employee.
    /// </summary>
    [Serializable]
    public class UITableConfig : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Indexes 0 to 7 must match both switches, and names are case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "EmployeeId", 2 },
            { "TableName", 3 },
            { "IsDefault", 4 },
            { "Content", 5 },
            { "LastOperateTime", 6 },
            { "IsDelete", 7 },
        };

        public virtual long EmployeeId { get; set; }
        public virtual string TableName { get; set; }
        public virtual int IsDefault { get; set; }
        public virtual byte[] Content { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a UITableConfig; otherwise entity is null and the next line throws
            // NullReferenceException.
            UITableConfig entity = obj as UITableConfig;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.EmployeeId = entity.EmployeeId;
            this.TableName = entity.TableName;
            this.IsDefault = entity.IsDefault;
            // Only the array reference is assigned, so both objects share one Content buffer, and
            // a change to its bytes shows in both.
            this.Content = entity.Content;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns null for a null or unknown name.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.EmployeeId;
                case 3: return this.TableName;
                case 4: return this.IsDefault;
                case 5: return this.Content;
                case 6: return this.LastOperateTime;
                case 7: return this.IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                case 2: this.EmployeeId = Convert.ToInt64(value); break;
                case 3: this.TableName = value.ToString(); break;
                // Convert.ToInt32 also takes a bool column value: true becomes 1 and false becomes
                // 0.
                case 4: this.IsDefault = Convert.ToInt32(value); break;
                // Unlike the other cases, this one does not convert. A byte[] is taken as is, and
                // any other non-null type, such as a string, sets Content to null instead of
                // throwing.
                case 5: this.Content = value as byte[]; break;
                case 6: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 7: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Name and index come from the same reader position, so a NULL at that position
            // arrives as DBNull and SetFieldValue drops it.
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                // Content goes into the result as the same array, not a copy.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
