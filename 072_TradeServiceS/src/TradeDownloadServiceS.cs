/*
 * Exposes trade download queries as a named service. QueryTradeInfo first checks that the process
 * is running as a service and that a request was given. It then logs the request and passes it
 * unchanged to the trade download data-access object fetched from the service manager. GetName
 * returns the key this service is registered under.
 */
using IServer;
using Service;
using PriteLio.Service.Trade;
using IDao;
using KDGJTools;

namespace TradeServiceS
{
    public class TradeDownloadServiceS : ITradeDownloadServiceS, IService
    {
        public string GetName()
        {
            return "ITradeDownloadServiceS";
        }

        /// <summary>
        /// This is resolved once when the instance is built. The as-cast leaves it null if the
        /// registered service is not an ITradeDownloadDao.
        /// </summary>
        private IDao.ITradeDownloadDao iTradeDownloadDao = ServiceMgr.Instance.GetDAOService("ITradeDownloadDao") as IDao.ITradeDownloadDao;

        readonly static string TAG = typeof(TradeDownloadServiceS).Name;

        #region ITradeDownloadServiceS 成员

        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(PriteLio.Service.Trade.TradeDownloadRequest request)
        {
            // Outside service mode, or with no request, the call logs a warning and returns null
            // without reaching the data layer. When a request exists, its download type, stores,
            // times and trade IDs are written to the log.
            if (ServiceUtil.Instance.IsRunAsService == false || request == null)
            {
                if (request != null)
                {
                    Log.TradeDownload.W("{0} QueryTradeInfo DownloadType:{1} storeId:{2} LastOperateTimeList:{3} StartTime:{4} OrigTradeIdList{5}",
                        TAG, request.DownloadType.ToString(), Tools.ToString(request.StoreIdList), Tools.ToString(request.LastOperateTimeList),
                        request.StartTime, Tools.ToString(request.OrigTradeIdList));
                }
                else
                {
                    Log.TradeDownload.W("{0} QueryTradeInfo request == null BossId:{1} EmployeeID:{2} ",
                        TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID);
                }
                return null;
            }

            Log.TradeDownload.D("{0} QueryTradeInfo DownloadType:{3} storeId:{4} LastOperateTimeList:{5} StartTime:{6} OrigTradeIdList{7}",
                TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, request.DownloadType.ToString(), Tools.ToString(request.StoreIdList), Tools.ToString(request.LastOperateTimeList),
                request.StartTime, Tools.ToString(request.OrigTradeIdList));
            // The DAO's response is returned as is, so callers see its null or empty results
            // directly.
            return iTradeDownloadDao.QueryTradeInfo(request);
        }
        #endregion
    }
}
