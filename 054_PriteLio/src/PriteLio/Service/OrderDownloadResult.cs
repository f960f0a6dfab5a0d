/*
 * Reports the outcome of downloading one order: the internal TradeID, the OriginalTradeID kept as
 * a string, the buyer's nickname, a numeric trade state and a text operation result.
 */
namespace PriteLio.Service
{
    public class OrderDownloadResult
    {
        private long _tradeID;
        private string _originalTradeID;
        private string _buyerNickName;
        /// <summary>
        /// TradeState is a plain int with no range check, and it reads 0 until it is set.
        /// </summary>
        private int _tradeState;
        private string _operateResult;

        public long TradeID
        {
            get { return this._tradeID; }
            set { this._tradeID = value; }
        }

        public string OriginalTradeID
        {
            get { return this._originalTradeID; }
            set { this._originalTradeID = value; }
        }

        public string BuyerNickName
        {
            get { return this._buyerNickName; }
            set { this._buyerNickName = value; }
        }

        public int TradeState
        {
            get { return this._tradeState; }
            set { this._tradeState = value; }
        }

        public string OperateResult
        {
            get { return this._operateResult; }
            set { this._operateResult = value; }
        }
    }
}
