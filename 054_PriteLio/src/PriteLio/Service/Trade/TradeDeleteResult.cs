/*
 * Collects the outcome of a trade delete as four id lists: trades deleted, trades modified, trades
 * added and trades whose deletion failed.
 */
using System.Collections.Generic;

namespace PriteLio.Service.Trade
{
    public class TradeDeleteResult
    {
        /// <summary>
        /// 已删除的交易id列表
        /// </summary>
        private List<long> _DeletedTradeIdList;
        public List<long> DeletedTradeIdList
        {
            get { return _DeletedTradeIdList; }
            set { _DeletedTradeIdList = value; }
        }

        /// <summary>
        /// 已修改的交易的id列表
        /// </summary>
        private List<long> _ModifiedTradeIdList;
        public List<long> ModifiedTradeIdList
        {
            get { return _ModifiedTradeIdList; }
            set { _ModifiedTradeIdList = value; }
        }

        /// <summary>
        /// 新增的交易id列表
        /// </summary>
        private List<long> _AddedTradeIdList;
        public List<long> AddedTradeIdList
        {
            get { return _AddedTradeIdList; }
            set { _AddedTradeIdList = value; }
        }
        /// <summary>
        /// 删除失败的交易id列表
        /// </summary>
        private List<long> _FaildDelList;
        /// <summary>
        /// Failures are tracked by id only; no reason is kept alongside them.
        /// </summary>
        public List<long> FaildDelList
        {
            get { return _FaildDelList; }
            set { _FaildDelList = value; }
        }
        /// <summary>
        /// Starts every list empty so callers can Add right away without null checks. The public
        /// setters can still replace any list, including with null.
        /// </summary>
        public TradeDeleteResult()
        {
            _DeletedTradeIdList = new List<long>();
            _ModifiedTradeIdList = new List<long>();
            _AddedTradeIdList = new List<long>();
            _FaildDelList = new List<long>();
        }
    }
}
