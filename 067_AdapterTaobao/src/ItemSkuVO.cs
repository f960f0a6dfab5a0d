/*
 * Data contract for one SKU of a listing. Each DataMember Name is the snake_case key the
 * serializer reads and writes, so renaming a C# field keeps the wire format, while changing a Name
 * breaks it.
 */
namespace Adapter.Taobao
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ItemSkuVO
    {
        [DataMember(Name = "change_prop")]
        public string changeProp;

        [DataMember(Name = "created")]
        public string created;

        [DataMember(Name = "iid")]
        public string iid;

        [DataMember(Name = "modified")]
        public string modified;

        [DataMember(Name = "num_iid")]
        public long numIid;

        [DataMember(Name = "outer_id")]
        public string outerId;

        [DataMember(Name = "price")]
        public string price;

        [DataMember(Name = "properties")]
        public string properties;

        [DataMember(Name = "properties_name")]
        public string propertiesName;

        /// <summary>
        /// quantity is an int, while with_hold_quantity and the ids are long; ParseSKUInfo copies
        /// quantity straight into the SKU row.
        /// </summary>
        [DataMember(Name = "quantity")]
        public int quantity;

        [DataMember(Name = "sku_delivery_time")]
        public string skuDeliveryTime;

        /// <summary>
        /// ParseSKUInfo keeps this id as a string in TaobaoSKUCode, and saving parses it back into
        /// the SKU row's ID.
        /// </summary>
        [DataMember(Name = "sku_id")]
        public long skuId;

        [DataMember(Name = "sku_spec_id")]
        public long skuSpecId;

        [DataMember(Name = "status")]
        public string status;

        [DataMember(Name = "with_hold_quantity")]
        public long withHoldQuantity;

        [DataMember(Name = "barcode")]
        public string barcode;
    }
}
