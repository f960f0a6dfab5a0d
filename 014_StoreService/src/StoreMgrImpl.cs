/*
 * Caches malls, store types, sellers and operable stores in four ID-keyed dictionaries loaded from
 * the server proxy, answers lookups from that cache, and writes changes to the server before
 * patching the cache. Init or InitData must run first; until then lookups give null, empty strings
 * or empty lists. Every cache access takes lockObj, and changes raise StoreChangeEvent on the WPF
 * dispatcher. Authorizing a store goes through the Taobao user adapter, adds store and seller to
 * server and cache, then starts an address sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Service;
using PriteLio.DbModel;
using System.Windows;
using IClient;
using PriteLio;
using KDGJTools;
using IAdapter.Taobao;
using System.Globalization;
using IServer;
using PriteLio.Service.Store;
using IDao;
using PriteLio.Service.Address;


namespace StoreService
{
    /// <summary>
    /// The IInit members Init, InitData, IsInited and ResetInited control when the cache is loaded.
    /// </summary>
    public class StoreMgrImpl : IClient.IStoreMgr, IService, IInit
    {
        /// <summary>
        /// Raised through the dispatcher. The storeID in the args is 0 after a whole-cache reload
        /// and the affected store's ID otherwise.
        /// </summary>
        public event EventHandler<StoreChangeArgs> StoreChangeEvent;

        /// <summary>
        /// Each dictionary is keyed by the entity's ID and is read or refilled only under lockObj.
        /// A duplicate ID in a loaded list makes Dictionary.Add throw.
        /// </summary>
        private IDictionary<long, MallInfo> mallInfoDict = new Dictionary<long, MallInfo>();
        private IDictionary<long, StoreType> storeTypeDict = new Dictionary<long, StoreType>();
        private IDictionary<long, StoreInfo> storeInfoDict = new Dictionary<long, StoreInfo>();
        private IDictionary<long, SellerInfo> sellerInfoDict = new Dictionary<long, SellerInfo>();

        /// <summary>
        /// Resolved once, when the instance is constructed, unlike the lazily resolved DAO in
        /// StoreAddressMgrImpl.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService( ServiceDefine.Dao.ICommonDao ) as ICommonDao;
        private IStoreDao iStoreDao = ServiceMgr.Instance.GetDAOService( ServiceDefine.Dao.IStoreDao ) as IStoreDao;

        private bool isInited = false;
        /// <summary>
        /// Static, so all instances share one lock even though each instance has its own
        /// dictionaries.
        /// </summary>
        private static readonly object lockObj = new object();

        #region 基础接口方法

        public string GetName()
        {
            return ServiceDefine.Service.IStoreMgr;
        }

        public string GetDesc()
        {
            return "初始化店铺信息";
        }

        public void Init()
        {
            // 如果已经初始化了，就退出
            lock (lockObj)
            {
                // Checking under the lock lets only the first caller load; later or waiting
                // callers return once it has set isInited.
                if (isInited) return;

                IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;

                // Each list replaces its dictionary after Clear. If a server call or an Add
                // throws, isInited stays false and the dictionaries already refilled keep their
                // new contents, so a later Init reloads from the start.
                List<MallInfo> mallInfoList = serverProxy.GetAllMallInfo();
                mallInfoDict.Clear();
                foreach (MallInfo each in mallInfoList)
                {
                    mallInfoDict.Add( each.ID, each );
                }

                List<PriteLio.DbModel.StoreType> storeTypeList = serverProxy.GetAllStoreType();
                storeTypeDict.Clear();
                foreach (PriteLio.DbModel.StoreType each in storeTypeList)
                {
                    storeTypeDict.Add( each.ID, each );
                }

                List<SellerInfo> sellerInfoList = serverProxy.GetAllSellerInfo();
                sellerInfoDict.Clear();
                foreach (SellerInfo each in sellerInfoList)
                {
                    sellerInfoDict.Add( each.ID, each );
                }

                // Which stores count as operable depends on IsBossLogin, so this store set belongs
                // to the current login.
                List<StoreInfo> storeInfoList = serverProxy.GetAllOperableStoreInfo( ServiceUtil.Instance.IsBossLogin );
                storeInfoDict.Clear();
                foreach (StoreInfo each in storeInfoList)
                {
                    storeInfoDict.Add( each.ID, each );
                }

                isInited = true;
                // Raised while still holding the lock. BeginInvoke only queues the handlers, so
                // they run later on the UI thread and do not wait for lockObj here.
                ChangeNotify( 0 );
            }
        }

        /// <summary>
        /// Fills the cache from supplied lists instead of the server, in the fixed order malls,
        /// store types, sellers and stores at arg[0] through arg[3]. A null list leaves that
        /// dictionary empty, fewer than four arguments or a wrong list type throws, and it reloads
        /// even when already initialized.
        /// </summary>
        public void InitData( params object[] arg )
        {
            lock (lockObj)
            {
                List<MallInfo> mallInfoList = (List<MallInfo>)arg[0];
                mallInfoDict.Clear();
                if (mallInfoList != null)
                {
                    foreach (MallInfo each in mallInfoList)
                    {
                        mallInfoDict.Add( each.ID, each );
                    }
                }

                List<PriteLio.DbModel.StoreType> storeTypeList = (List<PriteLio.DbModel.StoreType>)arg[1];
                storeTypeDict.Clear();
                if (storeTypeList != null)
                {
                    foreach (PriteLio.DbModel.StoreType each in storeTypeList)
                    {
                        storeTypeDict.Add( each.ID, each );
                    }
                }

                List<SellerInfo> sellerInfoList = (List<SellerInfo>)arg[2];
                sellerInfoDict.Clear();
                if (sellerInfoList != null)
                {
                    foreach (SellerInfo each in sellerInfoList)
                    {
                        sellerInfoDict.Add( each.ID, each );
                    }
                }

                List<StoreInfo> storeInfoList = (List<StoreInfo>)arg[3];
                storeInfoDict.Clear();
                if (storeInfoList != null)
                {
                    foreach (StoreInfo each in storeInfoList)
                    {
                        storeInfoDict.Add( each.ID, each );
                    }
                }

                isInited = true;
                ChangeNotify( 0 );
            }
        }

        public bool IsInited()
        {
            return isInited;
        }

        /// <summary>
        /// 设置为未初始化状态
        /// </summary>
        public void ResetInited()
        {
            // Only clears the flag, without taking the lock; the cached data stays readable until
            // the next Init reloads it.
            isInited = false;
        }

        private void ChangeNotify( long storeID )
        {
            // With no subscribers nothing is queued. Application.Current must be set, since the
            // dispatcher is reached through it.
            if (this.StoreChangeEvent != null)
            {
                StoreChangeArgs args = new StoreChangeArgs();
                args.storeID = storeID;
                Application.Current.Dispatcher.BeginInvoke( this.StoreChangeEvent, this, args );
            }
        }

        /// <summary>
        /// Reloads only the store dictionary; malls, store types and sellers keep their cached
        /// values and isInited is not changed.
        /// </summary>
        public void Refresh()
        {
            lock (lockObj)
            {
                IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
                List<StoreInfo> storeInfoList = serverProxy.GetAllOperableStoreInfo( ServiceUtil.Instance.IsBossLogin );
                storeInfoDict.Clear();
                foreach (StoreInfo each in storeInfoList)
                {
                    storeInfoDict.Add( each.ID, each );
                }
                ChangeNotify( 0 );
            }
        }
        #endregion

        #region IStoreMgr接口方法
        public List<StoreInfo> GetAllOperableStoreInfo()
        {
            lock (lockObj)
            {
                // ToList gives the caller its own list, but the StoreInfo objects are the cached
                // instances, so changing them changes the cache.
                return storeInfoDict.Values.ToList();
            }
        }

        /// <summary>
        /// Bypasses the cache and asks the server on every call, so the result is not limited to
        /// the operable set held in storeInfoDict.
        /// </summary>
        public List<StoreInfo> GetAllStoreInfo()
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            List<StoreInfo> storeInfoList = serverProxy.GetAllStoreInfo();
            return storeInfoList;
        }

        public StoreInfo GetStoreInfoByID( long id )
        {
            lock (lockObj)
            {
                // Unknown IDs, including every ID before the cache is loaded, give null here and
                // an empty string in the Name variants below.
                if (storeInfoDict.ContainsKey( id ))
                {
                    return storeInfoDict[id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string GetStoreNameByID( long id )
        {
            lock (lockObj)
            {
                if (storeInfoDict.ContainsKey( id ))
                {
                    return storeInfoDict[id].Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public MallInfo GetMallInfoByID( long id )
        {
            lock (lockObj)
            {
                if (mallInfoDict.ContainsKey( id ))
                {
                    return mallInfoDict[id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string GetMallNameByID( long id )
        {
            lock (lockObj)
            {
                if (mallInfoDict.ContainsKey( id ))
                {
                    return mallInfoDict[id].Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public List<MallInfo> GetAllMallInfo()
        {
            lock (lockObj)
            {
                return mallInfoDict.Values.ToList();
            }
        }

        public PriteLio.DbModel.StoreType GetStoreTypeByID( long id )
        {
            lock (lockObj)
            {
                if (storeTypeDict.ContainsKey( id ))
                {
                    return storeTypeDict[id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string GetStoreTypeNameByID( long id )
        {
            lock (lockObj)
            {
                if (storeTypeDict.ContainsKey( id ))
                {
                    return storeTypeDict[id].Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public List<PriteLio.DbModel.StoreType> GetAllStoreType()
        {
            lock (lockObj)
            {
                return storeTypeDict.Values.ToList();
            }
        }

        public List<SellerInfo> GetAllSellerInfo()
        {
            lock (lockObj)
            {
                return sellerInfoDict.Values.ToList();
            }
        }

        public SellerInfo GetSellerInfoByID( long id )
        {
            lock (lockObj)
            {
                if (sellerInfoDict.ContainsKey( id ))
                {
                    return sellerInfoDict[id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string GetSellerNameByID( long id )
        {
            lock (lockObj)
            {
                if (sellerInfoDict.ContainsKey( id ))
                {
                    return sellerInfoDict[id].Nickname;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Maps 0, 1 and 2 to the unauthorized, authorized and expired labels; any other value
        /// gives an empty string.
        /// </summary>
        public string GetAuthStateString( int authState )
        {
            switch (authState)
            {
                case 0:
                    return "未授权";
                case 1:
                    return "已授权";
                case 2:
                    return "授权已过期";
                default:
                    return "";
            }
        }

        private DateTime StringToTime( String s )
        {
            // ParseExact accepts only strings in exactly this 24-hour pattern with two-digit
            // fields and throws FormatException otherwise, so a malformed deadline aborts the
            // calling authorization method.
            DateTime dt = DateTime.ParseExact( s, @"yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture );
            return dt;
        }

        public long RequstAuthStore( StoreAuthorizationRequest requst )
        {
            ITaobaoUserMgrAdapter serverProxy = ServiceMgr.Instance.GetAdapterService( ServiceDefine.Adapter.ITaobaoUserMgrAdapter ) as ITaobaoUserMgrAdapter;
            StoreAuthorizationResponse response = serverProxy.AuthStore( requst );

            // A failed response stops here, before anything is written to the server or the cache.
            if (!response.success) throw new OperException( "AuthFail", response.msg );

            // terraceInfo packs the mall ID above the low byte and the store type in the low 8
            // bits. For 515, 515 >> 8 = 2 is the mall ID and 515 & 255 = 3 is the store type. The
            // unsplit value is kept as TerraceType.
            long mallID = response.terraceInfo >> 8;
            long storeTypeID = response.terraceInfo & 255L;

            StoreInfo store = new StoreInfo()
            {
                ID = response.sid,
                BossID = ServiceUtil.Instance.BossID,
                Name = response.title,
                MallID = mallID,
                SellerID = 0,
                Nickname = response.nick,
                AuthState = 1,
                AuthOutOfDate = StringToTime( response.deadline ),
                StoreTypeID = storeTypeID,
                StartTime = response.created,
                Description = response.desc,
                Bulletin = response.bulletin,
                PicID = 0,
                PicURL = response.pic_path,
                ShowcaseCount = 0,
                ShowcaseRemain = 0,
                IDInMall = "",
                Remark = "",
                TerraceType = (int)response.terraceInfo
            };
            // The seller's ID and the store's SellerID stay 0 until AddStoreSellerInfo fills them
            // from the IDs the server returns.
            SellerInfo seller = new SellerInfo()
            {
                ID = 0,
                BossID = ServiceUtil.Instance.BossID,
                MallID = mallID,
                Nickname = response.nick,
                IDInMall = "",
                Remark = ""
            };

            long sellerID = 0, id = 0;
            id = AddStoreSellerInfo( store, seller, out sellerID );
            // The store ID returned by the server call, not response.sid, is the one announced and
            // returned.
            ChangeNotify( id );

            // The address sync covers every cached operable store, not only the new one, and is
            // handed to ServiceUtil.ThreadInvoke rather than called directly.
            ServiceUtil.ThreadInvoke( delegate
            {
                IClient.IStoreAddressMgr straddmgr = ServiceMgr.Instance.GetClientService( ServiceDefine.Service.IStoreAddressMgr ) as IClient.IStoreAddressMgr;
                straddmgr.SynStoreAddress();
            } );
            return id;
        }

        public void UpdateStoreAuthState( UpdateAuthorizationRequest req )
        {
            ITaobaoUserMgrAdapter serverProxy = ServiceMgr.Instance.GetAdapterService( ServiceDefine.Adapter.ITaobaoUserMgrAdapter ) as ITaobaoUserMgrAdapter;
            UpdateAuthorizationResponse response = serverProxy.UpdateAuthStore( req );
            if (!response.success) throw new OperException( "AuthFail", response.msg );

            //更新Service本地
            DateTime dt = StringToTime( response.deadline );

            // The new deadline is parsed before this call, so a malformed deadline changes
            // nothing. The server is then updated before the cache.
            IStoreMgrS storenetMgr = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            storenetMgr.UpdateStoreAuthState( req.storeId, 1, dt );
            StoreInfo store;
            lock (lockObj)
            {
                // Indexing throws KeyNotFoundException when the store is not cached, by which
                // point the server has already been updated. The cached instance is changed in
                // place.
                store = storeInfoDict[req.storeId];
                store.AuthOutOfDate = dt;
                store.AuthState = 1;
            }
            ChangeNotify( req.storeId );
        }

        public long AddStoreSellerInfo( StoreInfo store, SellerInfo seller, out long sellerID )
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            long ret = serverProxy.AddStoreSellerInfo( store, seller, out sellerID );
            lock (lockObj)
            {
                // Existing cache entries are kept, not replaced. Only new IDs insert the passed
                // objects, and those objects get the server-assigned seller ID written into them.
                if (!storeInfoDict.ContainsKey( ret ))
                {
                    store.SellerID = sellerID;
                    storeInfoDict.Add( ret, store );
                }
                if (!sellerInfoDict.ContainsKey( sellerID ))
                {
                    seller.ID = sellerID;
                    sellerInfoDict.Add( sellerID, seller );
                }
            }
            return ret;
        }

        public void UpdateStoreInfo( StoreInfo store )
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            // The server is updated first. The cache is then patched by copying into the existing
            // instance, so holders of that reference see the change. A store not in the cache is
            // updated on the server only and raises no event.
            serverProxy.UpdateStoreInfo( store );
            StoreInfo target;
            lock (lockObj)
            {
                if (storeInfoDict.ContainsKey( store.ID ))
                {
                    target = storeInfoDict[store.ID];
                    target.CopyFrom( store );
                    ChangeNotify( store.ID );
                }
            }
        }

        public void UpdateStoreRemark( StoreInfo store )
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            // Same flow as UpdateStoreInfo, but the server call is the remark update, while the
            // cached store is still updated through the same CopyFrom call.
            serverProxy.UpdateStoreRemark( store );
            StoreInfo target;
            lock (lockObj)
            {
                if (storeInfoDict.ContainsKey( store.ID ))
                {
                    target = storeInfoDict[store.ID];
                    target.CopyFrom( store );
                    ChangeNotify( store.ID );
                }
            }
        }

        public List<EmployeeStore> GetEmployeeStoreConfig( long employeeID )
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            // Read straight from the server; employee-to-store settings are not cached here.
            return serverProxy.GetEmployeeStoreConfig( employeeID );
        }

        public List<EmployeeStore> GetAllEmployeeStoreConfig()
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            return serverProxy.GetAllEmployeeStoreConfig();
        }

        public void SetEmployeeStoreConfig( long employeeID, List<EmployeeStore> list )
        {
            IStoreMgrS serverProxy = ServiceMgr.Instance.GetServerProxy( ServiceDefine.Service.IStoreMgrS ) as IStoreMgrS;
            serverProxy.SetEmployeeStoreConfig( employeeID, list );

            // Changing the logged-in employee's own store access changes which stores are
            // operable, so the store cache is reloaded. For any other employee the cache is left
            // as is.
            if (employeeID == ServiceUtil.Instance.EmployeeID)
            {
                lock (lockObj)
                {
                    List<StoreInfo> storeInfoList = serverProxy.GetAllOperableStoreInfo( ServiceUtil.Instance.IsBossLogin );
                    storeInfoDict.Clear();
                    foreach (StoreInfo each in storeInfoList)
                    {
                        storeInfoDict.Add( each.ID, each );
                    }
                    ChangeNotify( 0 );
                }
            }
        }

        /// <summary>
        ///  获取店铺对应的发件地址
        /// </summary>
        public AddressInfo GetSendAddressByStoreID( long storeID )
        {
            //去缓存获取店铺信息，可以得到该店铺的发件地址
            StoreInfo store = GetStoreInfoByID( storeID );
            //获取该店对应的默认发件地址
            StoreAddress save = null;
            AddressInfo save_a = null;
            // Stores not in the cache are not queried, and the method returns null for them.
            if (store != null)
            {
                //t_store_address 对应的 is_default字段为1则是默认地址，每个店铺只允许有一个默认地址
                SQLCondEQ condBoss = new SQLCondEQ( "BossID", ServiceUtil.Instance.BossID );
                SQLCondEQ condStoreid = new SQLCondEQ( "StoreID", storeID );
                SQLCondEQ condDefault = new SQLCondEQ( "IsDefaultSend", 1 );
                // Matches rows of the current boss, this store and IsDefaultSend = 1; if several
                // match, the first one returned is used.
                SQLCondAND condAnd = new SQLCondAND( condBoss, condStoreid, condDefault );

                List<StoreAddress> saveList = iCommonDao.Get<StoreAddress>( condAnd );
                if (saveList != null && saveList.Count > 0)
                {
                    save = saveList[0];
                }
            }
            if (save != null)
            {
                // The address row is loaded by the link row's AddressID; null is returned when no
                // default send address exists.
                save_a = iCommonDao.Get<AddressInfo>( save.AddressID );
            }
            return save_a;
        }

        /// <summary>
        /// 添加店铺的默认发件地址
        /// </summary>
        public void SaveSendAddress( long storeid,AddressInfo address )
        {
            // Delegated to the store DAO without touching the cache or raising StoreChangeEvent;
            // the update and delete below work the same way.
            iStoreDao.SaveSendAddress(storeid, address);
        }

        /// <summary>
        /// 更新店铺的默认发件地址
        /// </summary>
        public void UpdateSendAddress(AddressInfo address)
        {
            iStoreDao.UpdateSendAddress( address );
        }

        /// <summary>
        /// 删除店铺的默认发件地址
        /// </summary>
        public void DelSendAddress(AddressInfo address)
        {
            iStoreDao.DelSendAddress( address );
        }

        #endregion
    }
}
