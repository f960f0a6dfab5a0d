/*
 * Moves one SKU row between a database reader and typed properties, keyed by column name. A single
 * static name-to-index table drives every path. DataReaderRead walks the reader's columns through
 * SetFieldValue, which converts each raw value to its property type. GetFieldValue and
 * GetFieldNameValueDict read the same properties back as boxed objects under the same names. ID,
 * BossID, LastOperateTime and IsDelete are not declared here and come from the base class, yet
 * they sit in the table like the SKU's own fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{
    /// <summary>
    /// One SKU (variant) of a commodity.
    /// </summary>
    [Serializable]
    public class SKUInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// One index per column name, shared by all instances. Each index must match the case with
        /// the same number in GetFieldValue and SetFieldValue, so a new field needs an entry here,
        /// a case in both switches and a line in CopyFrom. Lookups use the default comparer, so
        /// names are case-sensitive: "id" is not found.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "TaobaoSKUCode", 2 },
            { "WarehouseName", 3 },
            { "PositionName", 4 },
            { "CommodityID", 5 },
            { "ProductSpecID", 6 },
            { "Quantity", 7 },
            { "Price", 8 },
            { "Barcode", 9 },
            { "SalePropList", 10 },
            { "SalePropListID", 11 },
            { "ChangeProp", 12 },
            { "DeliveryTimeType", 13 },
            { "DeliveryTime", 14 },
            { "OuterID", 15 },
            { "ShelfName", 16 },
            { "LastOperateTime", 17 },
            { "IsDelete", 18 },
        };

        public virtual string TaobaoSKUCode { get; set; }
        public virtual string WarehouseName { get; set; }
        public virtual string PositionName { get; set; }
        public virtual long CommodityID { get; set; }
        public virtual long ProductSpecID { get; set; }
        public virtual int Quantity { get; set; }
        public virtual int Price { get; set; }
        public virtual string Barcode { get; set; }
        public virtual string SalePropList { get; set; }
        public virtual string SalePropListID { get; set; }
        public virtual string ChangeProp { get; set; }
        public virtual int DeliveryTimeType { get; set; }
        public virtual string DeliveryTime { get; set; }
        public virtual string OuterID { get; set; }
        public virtual string ShelfName { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be an SKUInfo or a subclass; for any other type the as-cast gives null and
            // the next line throws NullReferenceException.
            SKUInfo entity = obj as SKUInfo;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.TaobaoSKUCode = entity.TaobaoSKUCode;
            this.WarehouseName = entity.WarehouseName;
            this.PositionName = entity.PositionName;
            this.CommodityID = entity.CommodityID;
            this.ProductSpecID = entity.ProductSpecID;
            this.Quantity = entity.Quantity;
            this.Price = entity.Price;
            this.Barcode = entity.Barcode;
            this.SalePropList = entity.SalePropList;
            this.SalePropListID = entity.SalePropListID;
            this.ChangeProp = entity.ChangeProp;
            this.DeliveryTimeType = entity.DeliveryTimeType;
            this.DeliveryTime = entity.DeliveryTime;
            this.OuterID = entity.OuterID;
            this.ShelfName = entity.ShelfName;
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
            // Value-type fields come back boxed, so callers get a snapshot of the value at this
            // moment, not a link to the property.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.TaobaoSKUCode;
                case 3: return this.WarehouseName;
                case 4: return this.PositionName;
                case 5: return this.CommodityID;
                case 6: return this.ProductSpecID;
                case 7: return this.Quantity;
                case 8: return this.Price;
                case 9: return this.Barcode;
                case 10: return this.SalePropList;
                case 11: return this.SalePropListID;
                case 12: return this.ChangeProp;
                case 13: return this.DeliveryTimeType;
                case 14: return this.DeliveryTime;
                case 15: return this.OuterID;
                case 16: return this.ShelfName;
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
            // This early return lets SQL NULL columns, which a reader reports as DBNull, keep the
            // property's current value instead of overwriting it.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                // Convert accepts strings and other numeric types, so "42" becomes 42. A value it
                // cannot parse throws FormatException or InvalidCastException, and one outside the
                // target range throws OverflowException; the object keeps whatever earlier calls
                // already set.
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                case 2: this.TaobaoSKUCode = value.ToString(); break;
                case 3: this.WarehouseName = value.ToString(); break;
                case 4: this.PositionName = value.ToString(); break;
                case 5: this.CommodityID = Convert.ToInt64(value); break;
                case 6: this.ProductSpecID = Convert.ToInt64(value); break;
                case 7: this.Quantity = Convert.ToInt32(value); break;
                // Convert.ToInt32 rounds a fractional value to the nearest even integer, so a
                // decimal 12.5 is stored as 12 and 13.5 as 14.
                case 8: this.Price = Convert.ToInt32(value); break;
                case 9: this.Barcode = value.ToString(); break;
                case 10: this.SalePropList = value.ToString(); break;
                case 11: this.SalePropListID = value.ToString(); break;
                case 12: this.ChangeProp = value.ToString(); break;
                case 13: this.DeliveryTimeType = Convert.ToInt32(value); break;
                case 14: this.DeliveryTime = value.ToString(); break;
                case 15: this.OuterID = value.ToString(); break;
                case 16: this.ShelfName = value.ToString(); break;
                case 17: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 18: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        /// <summary>
        /// Returns a new list on each call, so a caller may change it without touching the shared
        /// table.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // The reader must already be on a row. The value at index is passed on with the column
            // name, so SetFieldValue drops an unknown name or a NULL.
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Every column of the current row is offered in turn. A query that selects extra
            // columns is harmless, and one that omits columns leaves those properties as they
            // were.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            // Every table name gets an entry, including null strings for unset fields, so the
            // result always holds all 19 keys.
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
