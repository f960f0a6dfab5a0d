/*
 * Groups one main trade record with its operation record and a list of item records, in a
 * Serializable class with plain pass-through properties.
 */
using PriteLio.DbModel;
using System;
using System.Collections.Generic;

namespace PriteLio.Service
{
    /// <summary>
    /// 交易数据已BOSS和StoreID为检测条件
    /// </summary>
    [Serializable]
    public class TradeData
    {
        /// <summary>
        /// 主订单数据
        /// </summary>
        private TradeInfo _TradeInfo;
        public TradeInfo TradeInfo
        {
            get { return _TradeInfo; }
            set { _TradeInfo = value; }
        }

        /// <summary>
        /// 操作表数据
        /// </summary>
        private TradeOperationInfo _OperationInfo;
        public TradeOperationInfo OperationInfo
        {
            get { return _OperationInfo; }
            set { _OperationInfo = value; }
        }

        /// <summary>
        ///  商品列表操作
        /// </summary>
        private List<TradeInfo> _ItemList;
        /// <summary>
        /// Items are held as TradeInfo, the same type as the main record, and the list stays null
        /// until set.
        /// </summary>
        public List<TradeInfo> ItemList
        {
            get { return _ItemList; }
            set { _ItemList = value; }
        }

    }
}
