// Written from the implementers in 069 (TaobaoUserMgr, TaobaoStoreAddressAdapter) and callers (014 StoreMgrImpl, StoreAddressMgrImpl).
using System.Collections.Generic;
using PriteLio.Service.Store;

namespace IAdapter.Taobao
{
    public interface ITaobaoUserMgrAdapter
    {
        StoreAuthorizationResponse AuthStore(StoreAuthorizationRequest req);
        UpdateAuthorizationResponse UpdateAuthStore(UpdateAuthorizationRequest req);
    }

    public interface ITaobaoStoreAddressAdapter
    {
        List<AddrSelectResponseAdaptorData> SynStoreAddressInfo(long storeId, long terraceType);
    }
}
