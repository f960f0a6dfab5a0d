/*
 * Groups the data for assigning a waybill number to a Taobao order: the order ID, a region ID
 * string, and a list of sub-order IDs kept as strings.
 */
using System.Collections.Generic;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// 淘宝快递单号分配信息
    /// </summary>
    public class TaoBaoWayBillDistribute
    {
        private long _tradeId;
        private string _regionId;
        private List<string> _subTradeIdList;
        /// <summary>
        /// 淘宝订单ID
        /// </summary>
        public long TradeID
        {
            get => _tradeId;
            set => _tradeId = value;
        }
        /// <summary>
        /// 省份ID
        /// </summary>
        public string RegionID
        {
            get => _regionId;
            set => _regionId = value;
        }
        /// <summary>
        /// 子订单ID列表
        /// </summary>
        public List<string> SubTradeIDList
        {
            get => _subTradeIdList;
            // The setter stores the caller's list reference without copying it, so later changes
            // to that list show through this property, and the list is null until assigned.
            set => _subTradeIdList = value;
        }
    }
}
