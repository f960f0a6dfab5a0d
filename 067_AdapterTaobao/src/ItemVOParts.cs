/*
 * Data contracts for two nested parts of a listing, its location and its delivery promise; each
 * field is matched to a snake_case key by its DataMember name.
 */
namespace Adapter.Taobao
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ItemLocationVO
    {
        [DataMember(Name = "address")]
        public string address;

        [DataMember(Name = "city")]
        public string city;

        [DataMember(Name = "country")]
        public string country;

        [DataMember(Name = "district")]
        public string district;

        [DataMember(Name = "state")]
        public string state;

        [DataMember(Name = "zip")]
        public string zip;
    }

    [DataContract]
    public class ItemDeliveryTimeVO
    {
        /// <summary>
        /// ParseCommodityInfo compares delivery_time_type with "absolute"; any other value is
        /// treated as a seller-promised duration.
        /// </summary>
        [DataMember(Name = "delivery_time")]
        public string deliveryTime;

        [DataMember(Name = "delivery_time_type")]
        public string deliveryTimeType;

        [DataMember(Name = "need_delivery_time")]
        public string needDeliveryTime;
    }
}
