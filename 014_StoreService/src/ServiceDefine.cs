// Written from its callers (014 StoreMgrImpl, StoreAddressMgrImpl): the names the services, DAOs and
// adapters used here are registered under in Config/ModuleCfg.xml, for ServiceMgr.Get*Service/GetServerProxy.
namespace StoreService
{
    static class ServiceDefine
    {
        public static class Service
        {
            public const string IStoreMgr = "IStoreMgr";
            public const string IStoreMgrS = "IStoreMgrS";
            public const string IStoreAddressMgr = "IStoreAddressMgr";
        }

        public static class Dao
        {
            public const string ICommonDao = "ICommonDao";
            public const string IStoreDao = "IStoreDao";
        }

        public static class Adapter
        {
            public const string ITaobaoUserMgrAdapter = "ITaobaoUserMgrAdapter";
            public const string ITaobaoStoreAddressAdapter = "ITaobaoStoreAddressAdapter";
        }
    }
}
