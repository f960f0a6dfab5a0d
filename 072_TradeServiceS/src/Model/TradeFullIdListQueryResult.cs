/*
 * Carries an order query's outcome as two lists: full order records and the IDs in the failed
 * list.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace TradeServiceS.Model
{
    /// <summary>
    /// 订单查询的返回结果
    /// </summary>
    public class TradeFullIdListQueryResult
    {
        public List<TradeFullInfo> tradeFullList { get; set; }
        public List<long> failedIdList { get; set; }
    }
}
