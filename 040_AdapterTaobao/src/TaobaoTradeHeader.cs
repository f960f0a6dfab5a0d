/*
 * Data contracts for the JSON of one synced Taobao trade. TaobaoTradeHeader carries the nested
 * "response" object together with modification stamps and seller nick. TaobaoTradeContent unwraps
 * one more level to TaobaoTradeInfo, whose body the sync adapter reads. The adapter copies only
 * top_modified and jdp_modified from the header itself onto each converted trade.
 */
using System.Runtime.Serialization;
using Model.Adapter.Taobao;

namespace Adapter.Taobao
{
    [DataContract()]
    public class TaobaoTradeHeader
    {
        private TaobaoTradeContent tradeContent;
        /// <summary>
        /// Maps the JSON key "response". When it is missing, the adapter's ParseTradeInfo returns
        /// null and the trade is dropped.
        /// </summary>
        [DataMember(Name = "response")]
        public TaobaoTradeContent TradeContent
        {
            get { return tradeContent; }
            set { tradeContent = value; }
        }

        private string jdpModified;
        /// <summary>
        /// Kept as the raw string and copied unchanged to TradeInfo.JdpModified, with no date
        /// parsing here.
        /// </summary>
        [DataMember(Name = "jdp_modified")]
        public string jdp_modified
        {
            get { return jdpModified; }
            set { jdpModified = value; }
        }

        private string topModified;
        [DataMember(Name = "top_modified")]
        public string top_modified
        {
            get { return topModified; }
            set { topModified = value; }
        }

        private string sellerNick;
        [DataMember(Name = "seller_nick")]
        public string seller_nick
        {
            get { return sellerNick; }
            set { sellerNick = value; }
        }

        private string errData;

        [DataMember(Name = "errR")]
        public string errR
        {
            get { return errData; }
            set { errData = value; }
        }

        private string serviceId;

        [DataMember(Name = "sId")]
        public string sId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }
    }

    [DataContract()]
    public class TaobaoTradeContent
    {
        private TaobaoTradeInfo tradeInfo;
        /// <summary>
        /// The adapter needs this object and its TradeBoday to be non-null, or the trade is
        /// skipped.
        /// </summary>
        [DataMember(Name = "trade_fullinfo_get_response")]
        public TaobaoTradeInfo TradeInfo
        {
            get { return tradeInfo; }
            set { tradeInfo = value; }
        }
    }
}
