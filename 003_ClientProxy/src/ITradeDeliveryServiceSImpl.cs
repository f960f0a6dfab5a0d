/*
 * Client-side adapter that forwards two delivery operations to a remote service object resolved
 * from configuration. Each call reads the shared environment from ClientUtil.Instance, puts it
 * before the caller's arguments, and returns the proxy's result unchanged. A
 * ServerMgr.ServiceException from the remote side is replaced by whatever
 * ClientUtil.Instance.ConvertException returns, and that is rethrown.
 */
namespace ClientProxy
{
    using System;

    using ServerMgr;


    public class ITradeDeliveryServiceSImpl : IServer.ITradeDeliveryServiceS, Service.IService
	    {
		    ServerMgr.ITradeDeliveryServiceSPrx _proxObject = null;
		    /// <summary>
		    /// Resolved lazily on first use and cached in _proxObject. A failed resolution leaves
		    /// the field null, so the next access tries again.
		    /// </summary>
		    private ServerMgr.ITradeDeliveryServiceSPrx proxObject
		    {
			    get
			    {
				    if (_proxObject == null)
				    {
					    _proxObject = ServerMgr.ITradeDeliveryServiceSPrxHelper.checkedCast(
						    ClientUtil.Instance.ic.propertyToProxy("ITradeDeliveryServiceS.Proxy"));
				    }
				    if (_proxObject == null)
				    {
					    throw new Service.OperException("InvalidProxy");
				    }
				    return _proxObject;
			    }
		    }
            private Service.Environment Env
            {
                get
                {
                    return ClientUtil.Instance.Env;
                }
            }
            //接口名
		    public string GetName()
		    {
			    return "ITradeDeliveryServiceS";
		    }
            public void DeliveryTrade(System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex)
            {
                Service.Log.Instance.DebugLog("Call ITradeDeliveryServiceS.DeliveryTrade");
                try
				{
				    proxObject.DeliveryTrade(Env, orderSenderParamslist, dbIndex);
				}
				catch (ServerMgr.ServiceException se)
				{
					// Only ServerMgr.ServiceException is converted. The OperException thrown by
					// proxObject and any other exception pass through unchanged.
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(int limitedCount, int dbIndex)
            {
                Service.Log.Instance.DebugLog("Call ITradeDeliveryServiceS.GetTaobaoOrderSenderRequest");
                try
				{
				    return proxObject.GetTaobaoOrderSenderRequest(Env, limitedCount, dbIndex);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
	    }

}
