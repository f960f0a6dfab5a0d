/*
 * Declares a parameterless sync, a per-store sync and query keyed by long store id, and a batch
 * modify over StoreAddressData lists.
 */
using System.Collections.Generic;
using PriteLio.Service.Address;

namespace IClient
{
    public interface IStoreAddressMgr
    {
        void SynStoreAddress();
        List<StoreAddressData> GetStoreAddressData(long storeId);
        void SynStore(long storeId);
        void ModifyStoreAddressData(List<StoreAddressData> datas);
    }
}
