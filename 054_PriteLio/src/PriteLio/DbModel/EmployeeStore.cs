/*
 * Records that an employee may use a store, linking an employee ID to a store ID under a boss.
 * AllFieldNameDict gives each column a case index that GetFieldValue and SetFieldValue switch on.
 * DataReaderRead fills one entity from the current row. DataReaderParser calls Read() itself and
 * builds one entity per row. GetFieldNameValueDict exports the mapped fields, and CopyFrom copies
 * another EmployeeStore's fields in.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// Gives an employee access to a store.
    /// </summary>
    [Serializable]
    public class EmployeeStore : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// The key is "StoreID", spelled differently from ETaoBaoWayBillCode's "StoreId". Matching
        /// is case-sensitive, so each class needs its own exact column spelling.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "StoreID", 2 },
            { "EmployeeID", 3 },
            { "Remark", 4 },
            { "LastOperateTime", 5 },
            { "IsDelete", 6 },
        };

        public virtual long StoreID { get; set; }
        public virtual long EmployeeID { get; set; }
        public virtual string Remark { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // A non-EmployeeStore argument makes entity null, and the next line throws
            // NullReferenceException.
            EmployeeStore entity = obj as EmployeeStore;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.StoreID = entity.StoreID;
            this.EmployeeID = entity.EmployeeID;
            this.Remark = entity.Remark;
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
                case 2: return this.StoreID;
                case 3: return this.EmployeeID;
                case 4: return this.Remark;
                case 5: return this.LastOperateTime;
                case 6: return this.IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null or DBNull value returns early, so the field is left as it was.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                // Convert.ToInt64 turns "7" into 7 and throws FormatException on non-numeric text.
                case 2: this.StoreID = Convert.ToInt64(value); break;
                case 3: this.EmployeeID = Convert.ToInt64(value); break;
                case 4: this.Remark = value.ToString(); break;
                case 5: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 6: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Does not advance the reader; it reads whatever row is current.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Consumes every remaining row and leaves the reader open.
        /// </summary>
        public static List<EmployeeStore> DataReaderParser(IDataReader reader)
        {
            var result = new List<EmployeeStore>();
            // Starts from the reader's current position; a reader with no rows left gives an empty
            // list.
            while (reader.Read())
            {
                // A fresh entity for each row matters because NULL columns are skipped. A reused
                // entity would carry the previous row's values into those fields.
                var entity = new EmployeeStore();
                entity.DataReaderRead(reader);
                result.Add(entity);
            }
            return result;
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                // Returns seven entries, one per mapped name.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
