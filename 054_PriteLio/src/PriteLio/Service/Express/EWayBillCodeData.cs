/*
 * Holds one electronic waybill code record as a mutable data object, and each property only reads
 * and writes its own private field with no checks or side effects. The constructor sets DealState
 * to -1, so a new record differs from one whose deal state was set to 0. Every other field starts
 * at its type default: 0, null for Code, or DateTime.MinValue for CreateTime. No property depends
 * on another, so they can be set in any order.
 */
using System;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// 物流单编码
    /// </summary>
    public class EWayBillCodeData
    {
        private long _id;
        private long _bossId;
        private int _source;
        private long _expressId;
        private string _code;
        /// <summary>
        /// CreateTime is not filled in by the constructor, so an unset record reports
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _createTime;
        private int _useState;
        private long _tradeId;
        private long _dealState;
        /// <summary>
        /// 默认物流状态
        /// </summary>
        public EWayBillCodeData()
        {
            // Assigns through the property, so _dealState starts at -1 instead of 0, and a check
            // for state 0 will not match a fresh record.
            DealState = -1;
        }
        /// <summary>
        /// 物流单编码ID
        /// </summary>
        public long ID
        {
            get => _id;
            set => _id = value;
        }
        /// <summary>
        /// 商户ID
        /// </summary>
        public long BossID
        {
            get => _bossId;
            set => _bossId = value;
        }
        /// <summary>
        /// 来源
        /// </summary>
        public int Source
        {
            get => _source;
            set => _source = value;
        }
        /// <summary>
        /// 快递公司ID
        /// </summary>
        public long ExpressID
        {
            get => _expressId;
            set => _expressId = value;
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get => _code;
            set => _code = value;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get => _createTime;
            set => _createTime = value;
        }
        /// <summary>
        /// 应用状态
        /// </summary>
        public int UseState
        {
            get => _useState;
            set => _useState = value;
        }
        /// <summary>
        /// 淘宝订单ID
        /// </summary>
        public long TradeID
        {
            get => _tradeId;
            set => _tradeId = value;
        }
        /// <summary>
        /// 物流状态
        /// </summary>
        public long DealState
        {
            get => _dealState;
            set => _dealState = value;
        }
    }
}
