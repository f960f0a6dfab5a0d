/*
 * Records order operation logs. Each entry is stamped with the current boss ID, employee name and
 * local time, kept in an in-memory buffer, and written to the database in one batch once the
 * buffer holds more than 100 entries. The second overload builds an entry from an order ID, an
 * operation name, a success flag and a remark, then passes it to the first. Any exception raised
 * while stamping, buffering or writing is swallowed.
 */
using System;
using System.Collections.Generic;
using Service;
using Model;
using IServer;
using PriteLio.DbModel;
using PriteLio.Service;

namespace TradeServiceS
{
    /// <summary>
    /// 订单服务日志
    /// 时间:2013-1-23
    /// </summary>
    public class TradeLogServiceS : ITradeLogServiceS, IService
    {

        /// <summary>
        /// 服务对象
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        /// <summary>
        /// Per-instance buffer; entries in it are not stored until a later call pushes the count
        /// past the threshold.
        /// </summary>
        private List<TradeOperLog> OperLogList = new List<TradeOperLog>();

        #region IService 成员

        /// <summary>
        /// 获取服务名称
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            // Matches the name the modify manager uses when looking up this service.
            return "ITradeLogServiceS";
        }

        #endregion

        /// <summary>
        /// 新增订单日志
        /// </summary>
        /// <param name="log">订单日志</param>
        public void AddTradeOperationLog(TradeOperLog log)
        {
            try
            {
                log.BossID = ServiceUtil.Instance.BossID;
                log.Operator = ServiceUtil.Instance.EmployeeName;
                log.OperatorTime = DateTime.Now;
                OperLogList.Add(log);
                // The flush happens on the 101st entry and writes all 101 at once.
                if (OperLogList.Count > 100)
                {
                    // If the write throws, Clear is skipped, so the entries stay buffered and are
                    // sent again, together with new ones, on the next call.
                    iCommonDao.Add<TradeOperLog>(OperLogList);
                    OperLogList.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 新增订单日志
        /// </summary>
        /// <param name="tradeId">订单Id</param>
        /// <param name="operation">操作名称</param>
        /// <param name="operSuccss">操作成功或失败</param>
        /// <param name="remark">日志详细</param>
        public void AddTradeOperLog(long tradeId, string operation, bool operSuccss, string remark)
        {
            TradeOperLog log = new TradeOperLog();
            log.TradeID = tradeId;
            log.Remark = remark;
            log.Description = operation;
            if (operSuccss)
            {
                log.Result = "操作成功";
            }
            else
            {
                log.Result = "操作失败";
            }
            AddTradeOperationLog(log);
        }
    }
}
