/*
 * Pairs a trade id with a failure message as the common reply to a trade operation.
 */
using PriteLio.Enums;

namespace PriteLio.Service.Trade
{
    /// <summary>
    /// 交易操作的通用返回
    /// </summary>
    public class TradeOperateCommonResponse
    {
        /// <summary>
        /// 交易id
        /// </summary>
        private long _TradeID;
        public long TradeID
        {
            get { return _TradeID; }
            set { _TradeID = value; }
        }

        /// <summary>
        /// 失败原因
        /// </summary>
        private string _FailMsg;
        public string FailMsg
        {
            get { return _FailMsg; }
            set { _FailMsg = value; }
        }

        public TradeOperateCommonResponse() { }
        /// <summary>
        /// Fills both properties in one step; the parameterless constructor leaves TradeID at 0 and
        /// FailMsg null.
        /// </summary>
        public TradeOperateCommonResponse(long tradeID, string failMsg)
        {
            this.TradeID = tradeID;
            this.FailMsg = failMsg;
        }
    }
}
