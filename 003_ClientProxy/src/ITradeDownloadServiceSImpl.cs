/*
 * Forwards the order download query to a remote proxy resolved lazily from the
 * "ITradeDownloadServiceS.Proxy" configuration property and cached per instance. QueryTradeInfo
 * logs its name, sends the current client Environment ahead of the request, and turns a
 * ServerMgr.ServiceException into the exception ClientUtil.ConvertException returns.
 */
using System;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 订单下载
    /// </summary>
    public class ITradeDownloadServiceSImpl : IServer.ITradeDownloadServiceS, Service.IService
    {
        private ServerMgr.ITradeDownloadServiceSPrx _proxObject = null;

        private ServerMgr.ITradeDownloadServiceSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    // When the cast yields null, OperException("InvalidProxy") is thrown and the
                    // field stays null, so the lookup repeats next time.
                    _proxObject = ServerMgr.ITradeDownloadServiceSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("ITradeDownloadServiceS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        public string GetName()
        {
            return "ITradeDownloadServiceS";
        }

        #endregion

        /// <summary>
        /// 根据主体信息查询主体下面的所有单据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(PriteLio.Service.Trade.TradeDownloadRequest request)
        {
            Log.Instance.DebugLog("Call ITradeDownloadServiceS.QueryTradeInfo");
            
            try
            {
				// The request object goes out unchanged and the response is returned exactly as
				// the proxy produces it.
				return proxObject.QueryTradeInfo(Env, request);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
