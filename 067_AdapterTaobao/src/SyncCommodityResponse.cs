/*
 * Defines the data-contract shape of a commodity sync reply, where each DataMember name sets the
 * serialized key. The nesting runs from CommodityItemResponse to CommodityResponse, whose
 * "response" key holds CommodityHeader, whose "item_get_response" key holds CommodityContent,
 * whose "item" key holds the ItemVO. The ToString overrides call down this chain through
 * string.Format, so formatting one CommodityResponse prints the whole nesting.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Adapter.Taobao
{
    [DataContract]
    public class CommodityItemResponse
    {
        [DataMember(Name = "itemResponse")]
        public CommodityResponse itemResponse { get; set; }
    }

    [DataContract]
    public class CommodityResponse
    {
        /// <summary>
        /// The serialized key "response" maps to the property Header, so renaming the property
        /// leaves the serialized form unchanged.
        /// </summary>
        [DataMember(Name = "response")]
        public CommodityHeader Header { get; set; }

        [DataMember(Name = "jdp_modified")]
        public string jdp_modified { get;set; }

        [DataMember(Name = "top_modified")]
        public string top_modified { get; set; }

        ///<summary>
        /// 请求太大，一次同步不完时，返回true,准备下次请求
        ///</summary>
        [DataMember(Name = "hasNext")]
        public Boolean hasNext { get; set; }

        /// <summary>
        /// 服务器返回的版本是否错误
        /// </summary>
        [DataMember(Name = "versionIsError")]
        public Boolean versionIsError { get; set;}

        public override string ToString()
        {
            // A null member formats as an empty string, so a missing header or nick gives an empty
            // field rather than an exception.
            return string.Format("[response:{0}, jdp_modified:{1},top_modified:{2},seller_nick:{3}]", this.Header, this.jdp_modified, this.top_modified, this.seller_nick);
        }

        [DataMember(Name = "seller_nick")]
        public string seller_nick { get; set; }
    }

    [DataContract]
    public class CommodityHeader
    {
        [DataMember(Name = "item_get_response")]
        public CommodityContent content { get; set; }

        public override string ToString()
        {
            return string.Format("[CommodityContent:{0}]", this.content);
        }
    }

    [DataContract]
    public class CommodityContent
    {
        [DataMember(Name = "item")]
        public ItemVO Item { get; set; }

        public override string ToString()
        {
            return string.Format("[Item:{0}]",this.Item);
        }
    }
}
