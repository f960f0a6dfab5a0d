/*
 * Carries the trade data for one waybill number: consignee address and contact, sender, order
 * list, weight and volume. Values move between a data reader, a name-keyed dictionary and another
 * instance through one lookup table. AllFieldNameDict gives each column name a case index.
 * GetFieldValue and SetFieldValue switch on that index, so adding a column means changing all
 * three together. DataReaderRead fills the object from the reader's current row, and
 * GetFieldNameValueDict exports every mapped field. ID, BossID, LastOperateTime and IsDelete come
 * from BaseEntityWithBossID.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// The trade data sent to Taobao (Cainiao) for one waybill number.
    /// </summary>
    [Serializable]
    public class ETaoBaoWayBillTrade : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Names are matched exactly and case-sensitively. A reader column must be spelled
        /// "ConsigneeAddress_detail" or "Valume" as written here, or its value is silently dropped.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "TradeID", 2 },
            { "ConsigneeProvince", 3 },
            { "ConsigneeCity", 4 },
            { "ConsigneeArea", 5 },
            { "ConsigneeTown", 6 },
            { "ConsigneeAddress_detail", 7 },
            { "ConsigneeName", 8 },
            { "ConsigneePhone", 9 },
            { "OrderChannelsType", 10 },
            { "ProductType", 11 },
            { "SendName", 12 },
            { "SendPhone", 13 },
            { "TradeOrderList", 14 },
            { "WaybillCode", 15 },
            { "RealUserId", 16 },
            { "Weight", 17 },
            { "Valume", 18 },
            { "OperationType", 19 },
            { "LastOperateTime", 20 },
            { "IsDelete", 21 },
        };

        public virtual string TradeID { get; set; }
        public virtual string ConsigneeProvince { get; set; }
        public virtual string ConsigneeCity { get; set; }
        public virtual string ConsigneeArea { get; set; }
        public virtual string ConsigneeTown { get; set; }
        public virtual string ConsigneeAddress_detail { get; set; }
        public virtual string ConsigneeName { get; set; }
        public virtual string ConsigneePhone { get; set; }
        public virtual string OrderChannelsType { get; set; }
        public virtual string ProductType { get; set; }
        public virtual string SendName { get; set; }
        public virtual string SendPhone { get; set; }
        public virtual string TradeOrderList { get; set; }
        public virtual string WaybillCode { get; set; }
        /// <summary>
        /// Weight and Valume are whole numbers. A fractional database value is rounded when loaded
        /// (see SetFieldValue), so any unit with fractions must be scaled before storage.
        /// </summary>
        public virtual long RealUserId { get; set; }
        public virtual long Weight { get; set; }
        public virtual long Valume { get; set; }
        public virtual long OperationType { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // Accepts only an ETaoBaoWayBillTrade or a subclass. Any other IEntity, or null, makes
            // entity null, and the following read throws NullReferenceException with nothing
            // copied.
            ETaoBaoWayBillTrade entity = obj as ETaoBaoWayBillTrade;
            // Copies every field, inherited ones included, so nulls and zeros in the source also
            // overwrite this object.
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.TradeID = entity.TradeID;
            this.ConsigneeProvince = entity.ConsigneeProvince;
            this.ConsigneeCity = entity.ConsigneeCity;
            this.ConsigneeArea = entity.ConsigneeArea;
            this.ConsigneeTown = entity.ConsigneeTown;
            this.ConsigneeAddress_detail = entity.ConsigneeAddress_detail;
            this.ConsigneeName = entity.ConsigneeName;
            this.ConsigneePhone = entity.ConsigneePhone;
            this.OrderChannelsType = entity.OrderChannelsType;
            this.ProductType = entity.ProductType;
            this.SendName = entity.SendName;
            this.SendPhone = entity.SendPhone;
            this.TradeOrderList = entity.TradeOrderList;
            this.WaybillCode = entity.WaybillCode;
            this.RealUserId = entity.RealUserId;
            this.Weight = entity.Weight;
            this.Valume = entity.Valume;
            this.OperationType = entity.OperationType;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns null for a null or unknown name.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // ContainsKey would throw ArgumentNullException on a null name, so null is rejected
            // before the lookup.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // Example: "SendPhone" maps to 13, so the sender phone string is returned. "Weight"
            // maps to 17 and returns a boxed long.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.TradeID;
                case 3: return this.ConsigneeProvince;
                case 4: return this.ConsigneeCity;
                case 5: return this.ConsigneeArea;
                case 6: return this.ConsigneeTown;
                case 7: return this.ConsigneeAddress_detail;
                case 8: return this.ConsigneeName;
                case 9: return this.ConsigneePhone;
                case 10: return this.OrderChannelsType;
                case 11: return this.ProductType;
                case 12: return this.SendName;
                case 13: return this.SendPhone;
                case 14: return this.TradeOrderList;
                case 15: return this.WaybillCode;
                case 16: return this.RealUserId;
                case 17: return this.Weight;
                case 18: return this.Valume;
                case 19: return this.OperationType;
                case 20: return this.LastOperateTime;
                case 21: return this.IsDelete;
                // Only reached if a dictionary entry is added without a matching case, and then it
                // returns null.
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A NULL column is skipped rather than stored, so loading a second row into the same
            // object keeps values from the first wherever the second row is NULL.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                // Every string field uses value.ToString(), so a numeric TradeID column such as
                // 1001 loads as "1001".
                case 2: this.TradeID = value.ToString(); break;
                case 3: this.ConsigneeProvince = value.ToString(); break;
                case 4: this.ConsigneeCity = value.ToString(); break;
                case 5: this.ConsigneeArea = value.ToString(); break;
                case 6: this.ConsigneeTown = value.ToString(); break;
                case 7: this.ConsigneeAddress_detail = value.ToString(); break;
                case 8: this.ConsigneeName = value.ToString(); break;
                case 9: this.ConsigneePhone = value.ToString(); break;
                case 10: this.OrderChannelsType = value.ToString(); break;
                case 11: this.ProductType = value.ToString(); break;
                case 12: this.SendName = value.ToString(); break;
                case 13: this.SendPhone = value.ToString(); break;
                case 14: this.TradeOrderList = value.ToString(); break;
                case 15: this.WaybillCode = value.ToString(); break;
                case 16: this.RealUserId = Convert.ToInt64(value); break;
                // Convert.ToInt64 rounds half to even. A decimal weight of 1.5 becomes 2, 2.5 also
                // becomes 2, and 2.6 becomes 3. A non-numeric string throws FormatException.
                case 17: this.Weight = Convert.ToInt64(value); break;
                case 18: this.Valume = Convert.ToInt64(value); break;
                case 19: this.OperationType = Convert.ToInt64(value); break;
                // Strings are parsed with the current culture, while DateTime values are kept as
                // they are.
                case 20: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 21: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // The index selects the value and fieldName selects the property, so both must
            // describe the same column.
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Walks the columns of the current row only and never calls reader.Read(), so the
            // reader must already be positioned on a row.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            // Returns 22 entries, one per mapped name, including unset string fields as null.
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
