/*
 * Deletes a batch of orders. It loads them with a fixed field list, hands them to the order DAO,
 * then logs every ID the DAO reports as failed and removes that ID from the caller's list. The
 * instance is created lazily without locking, and the DAO is fetched from the service manager when
 * the instance is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Service;
using Service;
using PriteLio.Service.Trade;

namespace TradeServiceS
{
    /// <summary>
    /// 删除订单
    /// 时间:2013-1-23
    /// </summary>
    public class TradeDeleteManager
    {
        private static TradeDeleteManager instance = null;
        public static TradeDeleteManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeDeleteManager();
                return instance;
            }
        }

        /// <summary>
        /// 查询验证的字段
        /// </summary>
        static readonly List<string> DELETE_FIELDS = new List<string>()
        {
            "ID","ExpressCompanyID","FutherTradeID","TradeStatus", "AuditStatus"
        };

        /// <summary>
        /// 单例锁
        /// </summary>
        private readonly object padlock = new object();

        ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;

        /// <summary>
        /// 批量删除订单
        /// </summary>
        /// <param name="tradeIdList">订单ID列表</param>
        /// <returns> 删除失败的订单ID列表</returns>
        public TradeDeleteResult BatchDelete(List<long> tradeIdList)
        {
            //查询订单
            List<TradeFullInfo> delList = TradeUtils.GetTradeFullInfoAndCheckUnExist(DELETE_FIELDS, null
                , true, tradeIdList);

            // The DAO's result is returned to the caller as is, failed IDs included.
            TradeDeleteResult ret = iTradeCommonDao.DeleteTradeInfo(delList);
            if (ret.FaildDelList != null && ret.FaildDelList.Count > 0)
            {
                foreach (long tradeId in ret.FaildDelList)
                {
                    // This changes the caller's list, so afterwards it no longer holds the failed
                    // IDs; Remove drops only the first copy of a duplicated ID.
                    if (tradeIdList.Contains(tradeId))
                        tradeIdList.Remove(tradeId);

                    Log.Instance.ErrorLog("DeleteTradeInfo 订单{0}删除失败", tradeId);
                }
            }

            return ret;
        }
    }
}
