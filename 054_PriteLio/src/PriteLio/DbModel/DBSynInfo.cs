/*
 * Maps one sync-state row to an object and back by column name. AllFieldNameDict gives each column
 * a number, and GetFieldValue and SetFieldValue switch on that number. DataReaderRead feeds every
 * column of the reader's current row through SetFieldValue, and GetFieldNameValueDict reads all
 * ten back out. ID, BossID, LastOperateTime and IsDelete are inherited and handled through the
 * same table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// Sync state of one table in one sync group: its type, period and the client and server versions.
    /// </summary>
    [Serializable]
    public class DBSynInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Names match case-sensitively, so a column read as "id" is ignored. A new column needs an
        /// entry here, a case in both switches and a line in CopyFrom.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "TableName", 2 },
            { "Type", 3 },
            { "GroupID", 4 },
            { "Period", 5 },
            { "ClientSynVersion", 6 },
            { "ServerSynVersion", 7 },
            { "LastOperateTime", 8 },
            { "IsDelete", 9 },
        };

        public virtual string TableName { get; set; }
        public virtual int Type { get; set; }
        public virtual int GroupID { get; set; }
        public virtual int Period { get; set; }
        public virtual long ClientSynVersion { get; set; }
        public virtual long ServerSynVersion { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a DBSynInfo: null or any other type makes entity null, and the next line
            // throws NullReferenceException.
            DBSynInfo entity = obj as DBSynInfo;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.TableName = entity.TableName;
            this.Type = entity.Type;
            this.GroupID = entity.GroupID;
            this.Period = entity.Period;
            this.ClientSynVersion = entity.ClientSynVersion;
            this.ServerSynVersion = entity.ServerSynVersion;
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
                case 2: return this.TableName;
                case 3: return this.Type;
                case 4: return this.GroupID;
                case 5: return this.Period;
                case 6: return this.ClientSynVersion;
                case 7: return this.ServerSynVersion;
                case 8: return this.LastOperateTime;
                case 9: return this.IsDelete;
                // Unreachable while every dictionary number has a case.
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
                case 2: this.TableName = value.ToString(); break;
                // Convert accepts any convertible value: the string "5" or a long 5 both give 5,
                // "abc" throws FormatException and 3000000000 throws OverflowException.
                case 3: this.Type = Convert.ToInt32(value); break;
                case 4: this.GroupID = Convert.ToInt32(value); break;
                case 5: this.Period = Convert.ToInt32(value); break;
                case 6: this.ClientSynVersion = Convert.ToInt64(value); break;
                case 7: this.ServerSynVersion = Convert.ToInt64(value); break;
                case 8: this.LastOperateTime = Convert.ToDateTime(value); break;
                // IsDelete is stored as an int, so a bool true becomes 1.
                case 9: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Columns whose names are not in AllFieldNameDict are dropped by SetFieldValue, and a
            // NULL column arrives as DBNull and is dropped too.
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the reader's current row, so the caller must have called Read first.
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
                // Every known name appears as a key, even when its value is null.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
