/*
 * Holds one parcel item, a name and a count, tied to a waybill number. It converts to and from
 * database rows and name-keyed dictionaries. AllFieldNameDict gives each of its eight column names
 * a case index. GetFieldValue, SetFieldValue and the reader methods all switch on that index, so
 * all three must change together. Fields not declared here come from BaseEntityWithBossID.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// One parcel item sent to Taobao (Cainiao) for a waybill number.
    /// </summary>
    [Serializable]
    public class ETaoBaoWayBillTradeItem : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so a reader column named "count" or "itemname" is
        /// ignored.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "Count", 2 },
            { "ItemName", 3 },
            { "OperationType", 4 },
            { "WaybillCode", 5 },
            { "LastOperateTime", 6 },
            { "IsDelete", 7 },
        };

        /// <summary>
        /// Count is a whole number, and a fractional source value is rounded when loaded.
        /// </summary>
        public virtual long Count { get; set; }
        public virtual string ItemName { get; set; }
        public virtual long OperationType { get; set; }
        public virtual string WaybillCode { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // The as cast gives null for anything that is not an ETaoBaoWayBillTradeItem, and the
            // next line then throws NullReferenceException.
            ETaoBaoWayBillTradeItem entity = obj as ETaoBaoWayBillTradeItem;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.Count = entity.Count;
            this.ItemName = entity.ItemName;
            this.OperationType = entity.OperationType;
            this.WaybillCode = entity.WaybillCode;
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
            // Example: "Count" maps to 2 and returns the count as a boxed long; "ItemName" maps to
            // 3 and may return null.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.Count;
                case 3: return this.ItemName;
                case 4: return this.OperationType;
                case 5: return this.WaybillCode;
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
            // A null or DBNull value is ignored, so the field keeps whatever it held before.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                // "3" converts to 3, a decimal 2.5 to 2 by half-to-even rounding, and non-numeric
                // text throws FormatException.
                case 2: this.Count = Convert.ToInt64(value); break;
                case 3: this.ItemName = value.ToString(); break;
                case 4: this.OperationType = Convert.ToInt64(value); break;
                case 5: this.WaybillCode = value.ToString(); break;
                case 6: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 7: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Uses only the current row, so reader.Read() must already have returned true.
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
                // Gives eight entries, one per mapped name.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
