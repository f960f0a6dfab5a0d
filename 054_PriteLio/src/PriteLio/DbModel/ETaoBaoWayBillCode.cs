/*
 * Holds one row of waybill-number data and moves it between a database reader, a name-keyed
 * dictionary and another instance of the same type. AllFieldNameDict turns a column name into a
 * small integer, and GetFieldValue and SetFieldValue switch on that integer, so their cases must
 * match the dictionary entry by entry. DataReaderRead passes each column of the reader's current
 * row through SetFieldValue. GetFieldNameValueDict reads every known name back through
 * GetFieldValue. ID, BossID, LastOperateTime and IsDelete are inherited from BaseEntityWithBossID.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// A waybill number issued by Taobao (Cainiao) and the branch data that came with it.
    /// </summary>
    [Serializable]
    public class ETaoBaoWayBillCode : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Maps each column name to its case index and is shared by all instances. It uses the
        /// default string comparer, so lookups are case-sensitive: "StoreId" matches, but "StoreID"
        /// or "storeid" does not, and a column spelled that way is ignored on read. A new field
        /// needs an entry here plus matching cases in both switches.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "StoreId", 2 },
            { "TerraceType", 3 },
            { "CpCode", 4 },
            { "Province", 5 },
            { "City", 6 },
            { "Area", 7 },
            { "AddressDetail", 8 },
            { "ShortSddress", 9 },
            { "ShippingBranchCode", 10 },
            { "ConsigneeBranchName", 11 },
            { "ShippingBranchName", 12 },
            { "ConsigneeBranchCode", 13 },
            { "WaybillCode", 14 },
            { "OperationType", 15 },
            { "OperationNum", 16 },
            { "LastOperateTime", 17 },
            { "IsDelete", 18 },
        };

        /// <summary>
        /// Until they are set, longs stay 0 and strings stay null. SetFieldValue skips NULL
        /// columns, so a NULL leaves these defaults, or any earlier value, in place.
        /// </summary>
        public virtual long StoreId { get; set; }
        public virtual long TerraceType { get; set; }
        public virtual string CpCode { get; set; }
        public virtual string Province { get; set; }
        public virtual string City { get; set; }
        public virtual string Area { get; set; }
        public virtual string AddressDetail { get; set; }
        public virtual string ShortSddress { get; set; }
        public virtual string ShippingBranchCode { get; set; }
        public virtual string ConsigneeBranchName { get; set; }
        public virtual string ShippingBranchName { get; set; }
        public virtual string ConsigneeBranchCode { get; set; }
        public virtual string WaybillCode { get; set; }
        public virtual long OperationType { get; set; }
        public virtual long OperationNum { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be an ETaoBaoWayBillCode or a subclass. For any other type, or for null,
            // the as cast yields null and the next line throws NullReferenceException before
            // anything is copied.
            ETaoBaoWayBillCode entity = obj as ETaoBaoWayBillCode;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.StoreId = entity.StoreId;
            this.TerraceType = entity.TerraceType;
            this.CpCode = entity.CpCode;
            this.Province = entity.Province;
            this.City = entity.City;
            this.Area = entity.Area;
            this.AddressDetail = entity.AddressDetail;
            this.ShortSddress = entity.ShortSddress;
            this.ShippingBranchCode = entity.ShippingBranchCode;
            this.ConsigneeBranchName = entity.ConsigneeBranchName;
            this.ShippingBranchName = entity.ShippingBranchName;
            this.ConsigneeBranchCode = entity.ConsigneeBranchCode;
            this.WaybillCode = entity.WaybillCode;
            this.OperationType = entity.OperationType;
            this.OperationNum = entity.OperationNum;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns null for a null or unknown name.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // The null test comes first because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // Example: "City" maps to 6, so case 6 returns City. Long fields come back boxed, and
            // string fields may be null.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.StoreId;
                case 3: return this.TerraceType;
                case 4: return this.CpCode;
                case 5: return this.Province;
                case 6: return this.City;
                case 7: return this.Area;
                case 8: return this.AddressDetail;
                case 9: return this.ShortSddress;
                case 10: return this.ShippingBranchCode;
                case 11: return this.ConsigneeBranchName;
                case 12: return this.ShippingBranchName;
                case 13: return this.ConsigneeBranchCode;
                case 14: return this.WaybillCode;
                case 15: return this.OperationType;
                case 16: return this.OperationNum;
                case 17: return this.LastOperateTime;
                case 18: return this.IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Returning early on null or DBNull means SQL NULL never overwrites a value. Only a
            // direct property assignment can clear a field back to null or 0.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                // Convert.ToInt64 takes numbers and numeric strings. "42" gives 42, and a decimal
                // 2.5 rounds to even, giving 2. Text such as "abc" throws FormatException, and a
                // value beyond the long range throws OverflowException.
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                case 2: this.StoreId = Convert.ToInt64(value); break;
                case 3: this.TerraceType = Convert.ToInt64(value); break;
                case 4: this.CpCode = value.ToString(); break;
                case 5: this.Province = value.ToString(); break;
                case 6: this.City = value.ToString(); break;
                case 7: this.Area = value.ToString(); break;
                case 8: this.AddressDetail = value.ToString(); break;
                case 9: this.ShortSddress = value.ToString(); break;
                case 10: this.ShippingBranchCode = value.ToString(); break;
                case 11: this.ConsigneeBranchName = value.ToString(); break;
                case 12: this.ShippingBranchName = value.ToString(); break;
                case 13: this.ConsigneeBranchCode = value.ToString(); break;
                case 14: this.WaybillCode = value.ToString(); break;
                case 15: this.OperationType = Convert.ToInt64(value); break;
                case 16: this.OperationNum = Convert.ToInt64(value); break;
                // A DateTime value passes through as it is. A string is parsed with the current
                // culture, so the same text can parse differently under another culture.
                case 17: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 18: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the current row, so the caller must already have called reader.Read() and
            // got true. Columns with unknown names are skipped; if two columns share a known name,
            // the later one wins.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            // Yields one entry per dictionary key, 19 here, with null for any string field never
            // set.
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
