/*
 * Describes which trades to download. Trades can be picked by original trade ids, merchant ids,
 * update times, or a start and end update-time window, plus a download type and a paging offset.
 * Nothing here ties these filters together or checks them against each other.
 */
using PriteLio.Enums;
using System;
using System.Collections.Generic;

namespace PriteLio.Service.Trade
{
    /// <summary>
    /// 交易的下载请求
    /// </summary>
    public class TradeDownloadRequest
    {
        /// <summary>
        /// 需要下载的交易id
        /// </summary>
        private List<string> _OrigTradeIdList;
        public List<string> OrigTradeIdList
        {
            // The three lists stay null until set, so a reader must handle null as well as empty.
            get { return _OrigTradeIdList; }
            set { _OrigTradeIdList = value; }
        }

        /// <summary>
        /// 需要下载的商家id
        /// </summary>
        private List<long> _StoreIdList;
        public List<long> StoreIdList
        {
            get { return _StoreIdList; }
            set { _StoreIdList = value; }
        }

        /// <summary>
        /// 下载的交易更新时间
        /// </summary>
        private List<DateTime> _LastOperateTimeList;
        public List<DateTime> LastOperateTimeList
        {
            get { return _LastOperateTimeList; }
            set { _LastOperateTimeList = value; }
        }

        /// <summary>
        /// 以交易更新时间为准，下载交易的开始时间
        /// </summary>
        private DateTime _StartTime;
        public DateTime StartTime
        {

            // Unset StartTime and EndTime both read as DateTime.MinValue, and nothing here checks
            // that StartTime comes before EndTime.
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// 下载交易的结束时间
        /// </summary>
        private DateTime _EndTime;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// 下载的类型，根据下载类型决定返回交易的字段
        /// </summary>
        private EnumTradeDownloadType _DownloadType;
        public EnumTradeDownloadType DownloadType
        {
            // Reads as the enum member backed by 0 if never set.
            get { return _DownloadType; }
            set { _DownloadType = value; }
        }

        /// <summary>
        /// 分页的起始记录偏移值
        /// </summary>
        private int _RecordOffset;
        /// <summary>
        /// Defaults to 0, and negative values are not rejected here.
        /// </summary>
        public int RecordOffset
        {
            get { return _RecordOffset; }
            set { _RecordOffset = value; }
        }
    }
}
