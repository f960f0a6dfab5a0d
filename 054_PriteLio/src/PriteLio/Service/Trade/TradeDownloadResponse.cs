/*
 * Describes one page of a trade download. Trade headers and trade items each come as a list of
 * field names, a record count and a raw byte array; an IsCompressed flag, a record offset and a
 * has-more flag support paging, and a database timestamp is included.
 */
namespace PriteLio.Service.Trade
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class TradeDownloadResponse
    {
        private long recordOffset;
        private bool hasMore;
        private List<string> tradeInfoFieldNameList;
        private int tradeInfoCount;
        private List<string> tradeItemFieldNameList;
        /// <summary>
        /// The byte arrays are stored by reference with no copy, so changes the caller makes after
        /// assignment are seen here.
        /// </summary>
        private byte[] tradeInfoData;
        private byte[] tradeItemData;
        private int tradeItemCount;
        private DateTime dbTimestamp;
        private bool isCompressed;

        public long RecordOffset { get => recordOffset; set => recordOffset = value; }
        public bool HasMore { get => hasMore; set => hasMore = value; }
        public List<string> TradeInfoFieldNameList { get => tradeInfoFieldNameList; set => tradeInfoFieldNameList = value; }
        public int TradeInfoCount { get => tradeInfoCount; set => tradeInfoCount = value; }
        public List<string> TradeItemFieldNameList { get => tradeItemFieldNameList; set => tradeItemFieldNameList = value; }
        public byte[] TradeInfoData { get => tradeInfoData; set => tradeInfoData = value; }
        public byte[] TradeItemData { get => tradeItemData; set => tradeItemData = value; }
        public int TradeItemCount { get => tradeItemCount; set => tradeItemCount = value; }
        public DateTime DbTimestamp { get => dbTimestamp; set => dbTimestamp = value; }
        public bool IsCompressed { get => isCompressed; set => isCompressed = value; }
    }
}
