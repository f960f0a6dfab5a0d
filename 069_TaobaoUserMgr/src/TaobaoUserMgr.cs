/*
 * Two adapters carry out store operations by passing typed requests to the shared
 * KDGJSelfCommandSender singleton under a named interaction handler. GetName returns the adapter
 * interface name each class implements. TaobaoUserMgr sends one authorization request at a time
 * and returns a single response. TaobaoStoreAddressAdapter builds an address query, resolves an
 * endpoint URL and returns the whole result list.
 */
using PriteLio.Service.Store;
using System.Collections.Generic;
using Service;
using IAdapter.Taobao;
using HttpConnector;

namespace TaobaoUserMgr
{
    public class TaobaoUserMgr : ITaobaoUserMgrAdapter, IService
    {
        public string GetName()
        {
            return "ITaobaoUserMgrAdapter";
        }
        public PriteLio.Service.Store.StoreAuthorizationResponse AuthStore(PriteLio.Service.Store.StoreAuthorizationRequest req)
        {
            List<PriteLio.Service.Store.StoreAuthorizationRequest> reqlist = new List<PriteLio.Service.Store.StoreAuthorizationRequest>();
            reqlist.Add(req);
            // The sender takes and returns lists, so the single request goes in as a one-item list
            // and only element 0 of the reply comes back; an empty reply makes that index throw.
            return KDGJSelfCommandSender.instance().getInfo<StoreAuthorizationResponse, StoreAuthorizationRequest>("interactionHandlerGetShopInfoByCode", reqlist, -1, -1)[0];
        }
        public PriteLio.Service.Store.UpdateAuthorizationResponse UpdateAuthStore(PriteLio.Service.Store.UpdateAuthorizationRequest req)
        {
            List<PriteLio.Service.Store.UpdateAuthorizationRequest> reqlist = new List<UpdateAuthorizationRequest>();
            reqlist.Add(req);
            // Same wrapping as AuthStore, sent to the upload handler instead.
            return KDGJSelfCommandSender.instance().getInfo<UpdateAuthorizationResponse, UpdateAuthorizationRequest>("interactionHandlerUpLoadAuthorizeInfo", reqlist, -1, -1)[0];
        }
    }

    internal class TaobaoStoreAddressAdapter : ITaobaoStoreAddressAdapter, IService
    {
        #region IService 成员

        public string GetName()
        {
            return "ITaobaoStoreAddressAdapter";
        }

        #endregion

        public List<PriteLio.Service.Store.AddrSelectResponseAdaptorData> SynStoreAddressInfo(long storeId, long terraceType)
        {
            PriteLio.Service.Store.SellerAddrQueryAdaptorData param = new SellerAddrQueryAdaptorData();
            param.storeId = storeId;
            // BossID is read from ServiceUtil when the call runs, not supplied by the caller.
            param.bossId = ServiceUtil.Instance.BossID;
            param.terraceType = terraceType;
            List<SellerAddrQueryAdaptorData> param_list = new List<SellerAddrQueryAdaptorData>() { param };
            string url = DataHelper.Instance.InterfaceURL("getSellerAddr");
            // Unlike the other two calls, this overload also receives the URL resolved for
            // "getSellerAddr", and the full list is returned without picking an element.
            List<AddrSelectResponseAdaptorData> result = KDGJSelfCommandSender.instance().getInfo<AddrSelectResponseAdaptorData, SellerAddrQueryAdaptorData>(url, "interactionHandlerAddressSearch", param_list, -1, -1);
            return result;
        }
    }
}
