/*
 * Caches, on the client, the express companies, the enabled subset, per-store default express
 * choices and e-waybill accounts. Init and Refresh fill the cache from the IExpressMgrS server
 * proxy, and InitData fills it from lists the caller passes in. Most cache reads and writes hold
 * the static lockObj, and getters hand back copied lists. After each reload or edit, ChangeNotify
 * raises ExpressChangeEvent asynchronously on the WPF dispatcher. Edits to enablement, store
 * defaults and accounts go to the server first and are then mirrored into the cache. The remaining
 * methods pass through to the server, the trade DAO or waybill adapters: tracing, listing and
 * recycling waybills, keyword trade search, and refreshing Taobao e-waybill usage into
 * UserEWayBillInfo rows.
 */
#region
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using IClient;
using Service;
using PriteLio.DbModel;
using IServer;
using IDao;
using IAdapter;
using IAdapter.Express;
using PriteLio.Service.Express;
using PriteLio.Enums;
using PriteLio.Adpater.Express;
using PriteLio.DictPara;
using Model.Adapter.Taobao;
using System.Text;
#endregion
namespace ExpressService
{
    public class ExpressMgrImpl : IExpressMgr, IService, IInit
    {
        /// <summary>
        /// Static, so every instance of the class shares this lock. Monitor locks are reentrant,
        /// which lets InnerRefreshExpressInfo call GetExpressInfoByID while it already holds the
        /// lock.
        /// </summary>
        private static readonly object lockObj = new object();
        /// <summary>
        /// All known express companies keyed by ID. It is rebuilt with Dictionary.Add, so a
        /// duplicate ID in the source list throws.
        /// </summary>
        private IDictionary<long, ExpressInfo> expressInfoDict = new Dictionary<long, ExpressInfo>();
        /// <summary>
        /// Enabled companies in the order of the enable records. It holds the same ExpressInfo
        /// objects that are stored in expressInfoDict.
        /// </summary>
        private List<ExpressInfo> enableExpressList = new List<ExpressInfo>();
        private List<StoreDefExpress> storeDefExpressList = new List<StoreDefExpress>();
        private List<EWayBillAccount> eWayBillAccountList = new List<EWayBillAccount>();
        /// <summary>
        /// Address cache used by GetAddressId. Only InitData loads it from the DAO; GetAddressId
        /// appends each address it inserts.
        /// </summary>
        private List<AddressInfo> addressList = new List<AddressInfo>();
        private IUserEWayBillInfoDao _iUserEWayBillInfoDao = ServiceMgr.Instance.GetDAOService(typeof(IUserEWayBillInfoDao).Name) as IUserEWayBillInfoDao;
        private readonly ITaobaoElectronicAdaptor _iTaobaoElectronicAdaptor = ServiceMgr.Instance.GetAdapterService(typeof(ITaobaoElectronicAdaptor).Name) as ITaobaoElectronicAdaptor;
        private readonly ICommonDao _iCommonDao = ServiceMgr.Instance.GetDAOService(typeof(ICommonDao).Name) as ICommonDao;
        /// <summary>
        /// Set by InnerRefresh and InitData and cleared by ResetInited. Init skips reloading while
        /// it is true.
        /// </summary>
        private bool isInited = false;
        public event EventHandler<ExpressChangeArgs> ExpressChangeEvent;

        public string GetName()
        {
            // The service is registered under the IExpressMgr interface name.
            return typeof(IExpressMgr).Name;
        }

        public string GetDesc()
        {
            return "初始化快递信息";
        }

        private IExpressMgrS GetExpressMgrS()
        {
            // Looked up through ServiceMgr on every call; no reference is kept.
            return ServiceMgr.Instance.GetServerProxy(typeof(IExpressMgrS).Name) as IExpressMgrS;
        }

        private void ChangeNotify()
        {
            if (ExpressChangeEvent != null)
            {
                ExpressChangeArgs args = new ExpressChangeArgs();
                // BeginInvoke queues the handlers on the UI dispatcher and returns at once, so
                // subscribers run later rather than inside the caller's lock.
                Application.Current.Dispatcher.BeginInvoke(ExpressChangeEvent, this, args);
            }
        }

        public void Init()
        {
            lock (lockObj)
            {
                // Once loaded, repeated Init calls neither reload nor notify. Call ResetInited
                // first, or call Refresh, to force a reload.
                if (this.isInited)
                {
                    return;
                }
                // The whole reload runs under the lock, so readers wait until express data, store
                // defaults and accounts have all been fetched.
                InnerRefresh();
                ChangeNotify();
            }
        }

        public void Refresh()
        {
            lock (lockObj)
            {
                // Unlike Init, this reloads regardless of isInited and always raises
                // ExpressChangeEvent.
                InnerRefresh();
                ChangeNotify();
            }
        }

        private void InnerRefresh()
        {
            InnerRefreshExpressInfo();
            this.storeDefExpressList.Clear();
            this.storeDefExpressList = this.GetExpressMgrS().GetStoreDefExpress();
            if (this.storeDefExpressList == null)
            {
                this.storeDefExpressList = new List<StoreDefExpress>();
            }
            this.eWayBillAccountList.Clear();
            // A null from GetStoreDefExpress is replaced by an empty list, so SetStoreDefExpress
            // and InitData can call Clear on storeDefExpressList safely.
            this.eWayBillAccountList = this.GetExpressMgrS().GetAllEWayBillAccount();
            if (this.eWayBillAccountList == null)
            {
                this.eWayBillAccountList = new List<EWayBillAccount>();
            }
            // Set only after all three server reads have returned.
            this.isInited = true;
        }

        private void InnerRefreshExpressInfo()
        {
            expressInfoDict.Clear();
            List<ExpressInfo> temp = GetExpressMgrS().GetAllExpressInfo();
            foreach (ExpressInfo info in temp)
            {
                expressInfoDict.Add(info.ID, info);
            }
            // The dictionary has to be filled first, because each enable record is resolved
            // through GetExpressInfoByID.
            List<ExpressEnableInfo> retList = GetExpressMgrS().GetAllEnableExpressInfo();
            var final = new List<ExpressInfo>();
            // Enable records whose ExpressID is not in the dictionary are dropped. For example,
            // records for IDs 3, 7 and 9, with only 3 and 9 known, give the companies for 3 and 9
            // in that order.
            foreach (ExpressEnableInfo item in retList)
            {
                var ret = GetExpressInfoByID(item.ExpressID);
                if (ret != null)
                {
                    final.Add(ret);
                }
            }
            enableExpressList.Clear();
            enableExpressList = final;
        }

        /// <summary>
        /// Seeds the cache from caller data instead of the server. arg[0] is the full express list,
        /// arg[1] the enable records, arg[2] the store defaults and arg[3] the accounts, so arg
        /// needs at least four elements. Null is tolerated for arg[1] through arg[3].
        /// </summary>
        public void InitData(params object[] arg)
        {
            lock (lockObj)
            {
                this.addressList.Clear();
                // The address cache comes from the common DAO, not from arg. GetAddressId uses it
                // later when RefreshAccountInfo stores shipping addresses.
                this.addressList = _iCommonDao.GetAll<AddressInfo>();
                List<ExpressInfo> temp = (List<ExpressInfo>)arg[0];
                expressInfoDict.Clear();
                foreach (ExpressInfo info in temp)
                {
                    expressInfoDict.Add(info.ID, info);
                }
                List<ExpressEnableInfo> retList = (List<ExpressEnableInfo>)arg[1];
                var final = new List<ExpressInfo>();
                // A null enable list counts as empty and leaves no company enabled.
                foreach (ExpressEnableInfo item in retList ?? new List<ExpressEnableInfo>())
                {
                    var ret = GetExpressInfoByID(item.ExpressID);
                    if (ret != null)
                    {
                        final.Add(ret);
                    }
                }
                enableExpressList.Clear();
                enableExpressList = final;
                storeDefExpressList.Clear();
                if (arg[2] != null)
                {
                    // The elements are copied into the existing list. The account list below, by
                    // contrast, is kept by reference.
                    storeDefExpressList.AddRange((List<StoreDefExpress>)arg[2]);
                }
                // The caller's list becomes the cache itself, so later add and delete calls change
                // that same list object.
                eWayBillAccountList = (List<EWayBillAccount>)arg[3];
                if (eWayBillAccountList == null)
                {
                    eWayBillAccountList = new List<EWayBillAccount>();
                }
                this.isInited = true;
                // Notifies even if the cache was already initialised.
                ChangeNotify();
            }
        }

        public bool IsInited()
        {
            return this.isInited;
        }

        public void ResetInited()
        {
            // Takes no lock; it only makes the next Init call reload from the server.
            this.isInited = false;
        }
        /// <summary> 获取快递信息 </summary>
        public List<ExpressInfo> GetAllExpressInfo()
        {
            lock (lockObj)
            {
                // A new list, but the ExpressInfo objects in it are the cached ones, so changing
                // one changes the cache.
                return new List<ExpressInfo>(expressInfoDict.Values);
            }
        }

        /// <summary> 获取可用的快递信息 </summary>
        public List<ExpressInfo> GetEnableExpressInfo()
        {
            lock (lockObj)
            {
                List<ExpressInfo> tmpList = new List<ExpressInfo>();
                tmpList.AddRange(this.enableExpressList);
                return tmpList;
            }
        }

        /// <summary>
        /// 获取支持电子面单的可用快递信息
        /// </summary>
        public List<ExpressInfo> GetEnableSupplyEWayBillExpressInfo()
        {
            lock (lockObj)
            {
                List<ExpressInfo> tmpList = new List<ExpressInfo>();
                foreach (var item in enableExpressList)
                {
                    // Compares the stored int with the NONE enum value; any value above it counts
                    // as supporting e-waybills.
                    if (item.IsSupplyEWayBill > (int)EnumSupplyEWayBill.NONE)
                        tmpList.Add(item);
                }
                return tmpList;
            }
        }

        public ExpressInfo GetExpressInfoByID(long id)
        {
            lock (lockObj)
            {
                // An unknown ID gives null rather than throwing. InnerRefreshExpressInfo and
                // GetWaybillTraceInfo use that to skip unknown companies.
                if (expressInfoDict.ContainsKey(id))
                {
                    return expressInfoDict[id];
                }
                return null;
            }
        }

        public string GetExpressNameByID(long id)
        {
            lock (lockObj)
            {
                if (expressInfoDict.ContainsKey(id))
                {
                    return expressInfoDict[id].Name;
                }
                // An unknown ID gives an empty string, not null.
                return "";
            }
        }

        public void SetExpressEnable(List<ExpressEnableInfo> list)
        {
            // The server is updated outside the lock. The cache is then reloaded from the server,
            // so it reflects what the server returns rather than the list passed in.
            GetExpressMgrS().SetExpressEnable(list);
            lock (lockObj)
            {
                // Reloads the whole express dictionary as well as the enabled list, but not store
                // defaults or accounts.
                InnerRefreshExpressInfo();
                ChangeNotify();
            }
        }

        public void SetStoreDefExpress(List<StoreDefExpress> list)
        {
            GetExpressMgrS().SetStoreDefExpress(list);
            // Read back from the server after saving, outside the lock, so the cache holds the
            // server's version. A null read-back leaves the cache empty.
            List<StoreDefExpress> tempstoreDefExpressList = GetExpressMgrS().GetStoreDefExpress();
            lock (lockObj)
            {
                storeDefExpressList.Clear();
                if (tempstoreDefExpressList != null && storeDefExpressList != null)
                {
                    storeDefExpressList.AddRange(tempstoreDefExpressList);
                }
                ChangeNotify();
            }
        }

        public List<StoreDefExpress> GetStoreDefExpress()
        {
            lock (lockObj)
            {
                List<StoreDefExpress> tempList = new List<StoreDefExpress>();
                if (this.storeDefExpressList != null && tempList != null)
                {
                    tempList.AddRange(this.storeDefExpressList);
                }
                return tempList;
            }
        }
        /// <summary>
        /// 检测快递到达情况
        /// </summary>
        public List<ExpressArrivalCheckResult> CheckExpressArrival(List<ExpressArrivalCheckCond> list)
        {
            // Passed straight to the server; no cached data is used.
            return GetExpressMgrS().CheckExpressArrival(list);
        }
        /// <summary>
        /// 获取运单跟踪信息
        /// </summary>
        /// <param name="expressID">快递公司ID</param>
        /// <param name="waybillCode">运单号</param>
        public List<WaybillTraceInfo> GetWaybillTraceInfo(long expressID, string waybillCode)
        {
            // The adapter is resolved per call. It receives the company's AssistCode, not its ID.
            IEWayBillAdaptor adaptor = ServiceMgr.Instance.GetAdapterService(typeof(IEWayBillAdaptor).Name) as IEWayBillAdaptor;
            ExpressInfo info = GetExpressInfoByID(expressID);
            List<WaybillTraceInfo> ret = new List<WaybillTraceInfo>();
            // An unknown expressID gives an empty list without calling the adapter.
            if (info != null)
            {
                List<LogisticWaybillTrace> traces = adaptor.GetWaybillTrace(info.AssistCode, waybillCode);
                if (traces.Count > 0)
                {
                    foreach (LogisticWaybillTrace trace in traces)
                    {
                        WaybillTraceInfo info2 = new WaybillTraceInfo();
                        DateTime time = DateTime.Now;
                        // TryParse overwrites time whether or not it succeeds; a string it cannot
                        // parse gives DateTime.MinValue.
                        DateTime.TryParse(trace.time, out time);
                        info2.Time = time;
                        info2.Description = trace.memo;
                        ret.Add(info2);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// 取得电子物流密码
        /// </summary>
        public List<EWayBillAccount> GetAllEWayBillAccount()
        {
            lock (lockObj)
            {
                List<EWayBillAccount> ret = new List<EWayBillAccount>();
                if (eWayBillAccountList != null) ret.AddRange(eWayBillAccountList);
                return ret;
            }
        }
        /// <summary>
        /// 通过快递公司获取电子物流密码
        /// </summary>
        public EWayBillAccount GetEWayBillAccountByExpressID(long expressID)
        {
            lock (lockObj)
            {
                // Only the first account with this ExpressID in list order is returned, or null if
                // there is none.
                EWayBillAccount ret = eWayBillAccountList == null ? null : eWayBillAccountList.Where(x => x.ExpressID == expressID).FirstOrDefault();
                return ret;
            }
        }
        /// <summary>
        /// 新增电子物流密码
        /// </summary>
        public long AddEWayBillAccount(EWayBillAccount data)
        {
            EWayBillAccount entity = null;
            lock (lockObj)
            {
                // A cached account with the same ID makes this call an update. Otherwise the
                // account is added through the server.
                entity = (eWayBillAccountList == null) ? null : eWayBillAccountList.Find(t => t.ID == data.ID);
            }
            long ID = data.ID;
            if (entity == null)
            {
                // Runs outside the lock and supplies the new ID.
                ID = GetExpressMgrS().AddEWayBillAccount(data);
                lock (lockObj)
                {
                    // Searched again because the list may have changed while the lock was
                    // released. Only if the account is still absent does data get the server ID
                    // and go into the cache, by reference.
                    entity = eWayBillAccountList.Find(t => t.ID == data.ID);
                    if (entity == null)
                    {
                        data.ID = ID;
                        eWayBillAccountList.Add(data);
                    }
                }
            }
            else
            {
                GetExpressMgrS().SetEWayBillAccount(data);
                lock (lockObj)
                {
                    // Updates the cached object in place, so anyone holding it sees the new
                    // values.
                    entity.CopyFrom(data);
                }
            }
            // For an add this is the server's new ID; for an update it is data.ID unchanged.
            return ID;
        }
        /// <summary>
        /// 保存电子物流密码
        /// </summary>
        public void SetEWayBillAccount(EWayBillAccount data)
        {
            GetExpressMgrS().SetEWayBillAccount(data);
            lock (lockObj)
            {
                // Only an account already in the cache is updated; one missing from the cache is
                // not added.
                EWayBillAccount entity = eWayBillAccountList.Find(t => t.ID == data.ID);
                if (entity != null)
                {
                    entity.CopyFrom(data);
                }
            }
        }
        /// <summary>
        /// 删除电子物流密码
        /// </summary>
        public void DeleteEWayBillAccount(List<long> idList)
        {
            GetExpressMgrS().DeleteEWayBillAccount(idList);
            lock (lockObj)
            {
                // IDs not in the cache are ignored, and a repeated ID finds nothing the second
                // time.
                foreach (var id in idList)
                {
                    EWayBillAccount entity = eWayBillAccountList.Find(t => t.ID == id);
                    if (entity != null)
                    {
                        eWayBillAccountList.Remove(entity);
                    }
                }
            }
        }
        /// <summary> 获取这些系统发货流水的默认快递公司 </summary>
        public List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list)
        {
            lock (lockObj)
            {
                List<DefExpressQueryResult> returnList = new List<DefExpressQueryResult>();
                // One result per condition, in input order, with the condition's ID copied. For
                // example, stores 1 and 2 with only store 2 configured give two results, and only
                // the second has DefExpressID set.
                foreach (DefExpressQueryCond cond in list)
                {
                    long storeID = cond.StoreID;
                    DefExpressQueryResult result = new DefExpressQueryResult();
                    result.ID = cond.ID;
                    returnList.Add(result);
                    if (this.storeDefExpressList != null)
                    {
                        foreach (StoreDefExpress temp in this.storeDefExpressList)
                        {
                            if (storeID == temp.StoreID)
                            {
                                result.DefExpressID = temp.DefExpressID;
                                // The first default found for the store wins.
                                break;
                            }
                        }
                    }
                }
                return returnList;
            }
        }
        /// <summary>
        /// 得到默认快递公司
        /// </summary>
        public long GetDefExpress1(long storeId, string regionId)
        {
            // regionId is not used; the result depends only on storeId, and -1 means the store has
            // no default.
            lock (lockObj)
            {
                StoreDefExpress ret = null;
                if (this.storeDefExpressList != null)
                {
                    ret = this.storeDefExpressList.Where(t => t.StoreID == storeId).FirstOrDefault();
                }
                if (ret != null && ret.StoreID == storeId)
                {
                    //返回默认快递公司
                    return ret.DefExpressID;
                }
                return -1;
            }
        }

        public List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime)
        {
            IExpressMgrS svc = ServiceMgr.Instance.GetServerProxy(typeof(IExpressMgrS).Name) as IExpressMgrS;
            // Goes straight to the server proxy, bypassing the cache.
            return svc.GetAllEWayBillByExpressID(expressId, startTime, endTime);
        }

        public List<EWayBillRetrieveData> GetAllWayBill(string wayBillCode, string orderId)
        {
            //获取运单信息
            List<EWayBillRetrieveData> resultList = new List<EWayBillRetrieveData>();
            // With neither a waybill code nor an order ID, nothing is queried.
            if (string.IsNullOrEmpty(wayBillCode) && string.IsNullOrEmpty(orderId))
            {
                return resultList;
            }

            ITradeCommonDao svc = ServiceMgr.Instance.GetDAOService(typeof(ITradeCommonDao).Name) as ITradeCommonDao;
            // Rows are limited to the current boss. Each given value is matched as a substring,
            // and both filters apply together. For example, "123" matches codes "A1234" and
            // "1239".
            var cond = new SQLCondAND(new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID));
            if (!string.IsNullOrEmpty(wayBillCode))
            {
                cond.Add(new SQLCondLike("tradeoperationinfo.ExpressCode", "%" + wayBillCode + "%"));
            }
            if(!string.IsNullOrEmpty(orderId))
            {
                cond.Add(new SQLCondLike("tradeinfo.OriginalTradeID", "%" + orderId + "%"));
            }
            // Keeps only trades shipped through an express company, either normally or by
            // e-waybill.
            cond.Add(new SQLCondOR(new SQLCondEQ("tradeoperationinfo.ExpressType", (int)EnumDefinition.SendMethodType.FROMEXPRESSCOMPANY), new SQLCondEQ("tradeoperationinfo.ExpressType", (int)EnumDefinition.SendMethodType.FROMEXPRESSCOMPANY_EWAYBILL)));
            List<TradeFullInfo> list1 = svc.QueryTradeFullInfo(new List<string>() { "DeliverStatus", "ID", "ExpressCompanyID", "ExpressCode", "ExpressType" }, null, false, cond);
            list1.ForEach(delegate(TradeFullInfo t)
            {
                EWayBillRetrieveData info = new EWayBillRetrieveData();
                info.TradeID = t.ID;
                info.ExpressID = t.ExpressCompanyID;
                info.Code = t.ExpressCode;
                info.DealState = (long)t.DeliverStatus;
                // FROMEXPRESSCOMPANY maps to APPSOFTWARE. The only other type the filter lets
                // through, FROMEXPRESSCOMPANY_EWAYBILL, maps to LOCALSOFTWARE.
                info.Source = t.ExpressType == (int)EnumDefinition.SendMethodType.FROMEXPRESSCOMPANY ? (int)DefWaybillSource.APPSOFTWARE : (int)DefWaybillSource.LOCALSOFTWARE;
                resultList.Add(info);
            });
            return resultList;
        }

        /// <summary>
        /// Recycles the waybills GetAllWayBill listed, validated like RecycleEWayBill(list, false).
        /// </summary>
        public void RetriveEWayBill(List<EWayBillRetrieveData> datas)
        {
            // Only Code, Source and ExpressID are carried over; TradeID and DealState are dropped.
            RecycleEWayBill(datas.Select(t => new EWaybillRecycleParam() { Code = t.Code, Source = t.Source, ExpressID = t.ExpressID }).ToList(), false);
        }

        public List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList,bool forceRecycle)
        {
            // svcInner, from GetServerService, only validates items; the recycling itself goes
            // through the proxy svc.
            IExpressMgrS svcInner = ServiceMgr.Instance.GetServerService(typeof(IExpressMgrS).Name) as IExpressMgrS;
            IExpressMgrS svc = ServiceMgr.Instance.GetServerProxy(typeof(IExpressMgrS).Name) as IExpressMgrS;
            if (forceRecycle)
            {
                // Forced recycling skips validation and sends the whole list in one call.
                return svc.RecycleEWayBill(dataList, forceRecycle);
            }
            else
            {
                List<EWaybillRecycleParam> continueDataList = new List<EWaybillRecycleParam>();
                List<EWaybillRecycleResult> retList = new List<EWaybillRecycleResult>();
                foreach (var data in dataList)
                {
                    // Items are validated one at a time. Those that fail go straight into the
                    // results and are not sent on.
                    var result = svcInner.RecycleEWayBillValidate(data);
                    if (result.ResultType == EnumOperationResultType.SUCCESS)
                    {
                        continueDataList.Add(data);
                    }
                    else
                    {
                        retList.Add(result);
                    }
                }
                if (continueDataList.Count > 0)
                {
                    // Items that passed are sent as one batch with forceRecycle true, so
                    // validation is not repeated. For example, three items with one failure give
                    // that failure first, then the server's results for the other two.
                    retList.AddRange(svc.RecycleEWayBill(continueDataList, true));
                }
                return retList;
            }
        } 

        public List<TradeFullInfo> GetTradeFullInfo(string keywords)
        {
            var attrList = new List<string>()
            {"OriginalTradeID", "ExpressCode", "ExpressCompanyID", "DeliverTime", "BuyerName", "BuyerNickname", 
				"BuyerMobile", "BuyerProvince", "BuyerCity", "BuyerArea", "BuyerAddress", "TradeStatus"};
            // A null or empty keyword gives "%%", which matches any non-null value.
            string str = "%" + keywords + "%";
            List<SQLCondition> condList = new List<SQLCondition>()
            {     
                new SQLCondLike("tradeinfo.OriginalTradeID", str), 
                new SQLCondLike("tradeoperationinfo.ExpressCode",str),
                new SQLCondLike("tradeinfo.BuyerNickname",str),
                new SQLCondLike("tradeinfo.BuyerMobile",str),
                new SQLCondLike("tradeinfo.BuyerProvince",str),
                new SQLCondLike("tradeinfo.BuyerCity",str),
                new SQLCondLike("tradeinfo.BuyerArea",str),
                new SQLCondLike("tradeinfo.BuyerAddress",str),
                new SQLCondLike("tradeinfo.ConsignTime",str)
            };
            List<SQLCondition> condList1 = new List<SQLCondition>()
            {     
                new SQLCondEQ("tradeinfo.TradeStatus", (int)EnumTradeStatus.TRADE_SEND),
                new SQLCondEQ("tradeinfo.TradeStatus", (int)EnumTradeStatus.TRADE_SEND_PART),
                new SQLCondEQ("tradeinfo.TradeStatus", (int)EnumTradeStatus.TRADE_CONSIGN)        
            };
            // The four groups are ANDed: the status is one of the three shipped states, the
            // waybill code is not empty, the keyword matches at least one of the nine fields, and
            // the trade belongs to the current boss.
            List<SQLCondAND> condANDList = new List<SQLCondAND>()
            {     
                new SQLCondAND(new SQLCondOR(condList1.ToArray())),
                new SQLCondAND(new SQLCondNE("tradeoperationinfo.ExpressCode", "")),
                new SQLCondAND(new SQLCondOR(condList.ToArray())),
                new SQLCondAND(new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID))
            };
            SQLCondition cond = new SQLCondAND(condANDList.ToArray());
            ITradeCommonDao tradeDao = ServiceMgr.Instance.GetDAOService(typeof(ITradeCommonDao).Name) as ITradeCommonDao;
            return tradeDao.QueryTradeFullInfo(attrList, null, false, cond);
        }

        /// <summary> 取得电子面单使用情况 </summary>
        public List<UserEWayBillInfo> GetAccountInfo(long bossId, long storeId, int terraceType, string idInMall)
        {
            // Stored rows are returned as they are whenever any exist. Only an empty result
            // triggers a fetch from Taobao.
            List<UserEWayBillInfo> infos = _iUserEWayBillInfoDao.GetAccountInfo(bossId, storeId);
            if (infos.Count == 0)
            {
                infos = RefreshAccountInfo(bossId, storeId, terraceType, idInMall);
            }
            return infos;
        }

        public List<AddressInfo> GetAddressList(List<string> addressIdList)
        {
            // Passed straight to the DAO; addressList is not consulted.
            return _iUserEWayBillInfoDao.GetAddressList(addressIdList);
        }
        /// <summary>
        /// 更新账号信息
        /// </summary>
        public List<UserEWayBillInfo> RefreshAccountInfo(long bossId, long storeId, int terraceType, string idInMall)
        {
            List<UserEWayBillInfo> datas = null;
            List<TaobaoWayBillSearch> searchs = new List<TaobaoWayBillSearch> { new TaobaoWayBillSearch() { bossId = bossId, storeId = storeId, terraceType = terraceType } };
            try
            {
                List<TaobaoWaybillApplySubscriptionInfoUnits> infos = _iTaobaoElectronicAdaptor.GetTaoBaoWayBillFeeStatus(searchs);
                // When the adapter returns null, nothing is deleted or saved and the method
                // returns null.
                if (null != infos)
                {
                    List<UserEWayBillInfo> infos1 = _iUserEWayBillInfoDao.GetAccountInfo(bossId, storeId);
                    //先删除该账号的数据
                    _iCommonDao.Delete<UserEWayBillInfo>(infos1);
                    datas = new List<UserEWayBillInfo>();
                    //再保存新的数据
                    foreach (var unit in infos)
                    {
                        // Builds one row per branch account in every subscription entry of every
                        // unit.
                        foreach (var subInfo in unit.subInfoList)
                        {
                            foreach (var item in subInfo.branchAccountCols)
                            {
                                UserEWayBillInfo info1 = new UserEWayBillInfo 
                                { 
                                    BossID = bossId,
                                    ExpressID = GetExpressIDByAssistCode(subInfo.cpCode),
                                    AllocatedQuantity = item.allocatedQuantity,
                                    CancelQuantity = item.cancelQuantity,
                                    PrintQuantity = item.printQuantity,
                                    Quantity = item.quantity,
                                    BranchCode = item.branchCode,
                                    StoreId = storeId,
                                    SellerId = item.sellerId,
                                    IsDefaultBranch = (int)DictIsDefaultBranch.NO,
                                    IsDelete = (int)DictYesOrNo.NO
                                };
                                // Stores the address IDs joined by semicolons. For example, IDs 5,
                                // 9 and 12 give "5;9;12", and a branch with no addresses gives an
                                // empty string.
                                StringBuilder sb = new StringBuilder();
                                for (int count = 0; count < item.shippAddressCols.Count; count++)
                                {
                                    long id = GetAddressId(item.shippAddressCols[count], bossId);
                                    sb.Append(id);
                                    if (count < item.shippAddressCols.Count - 1)
                                    {
                                        sb.Append(";");
                                    }
                                }
                                info1.AddressIdUnits = sb.ToString(); 
                                datas.Add(info1);
                            }
                        }
                    }
                    // All new rows are saved in one call after the loops.
                    _iCommonDao.Add<UserEWayBillInfo>(datas);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return datas;
        }
        /// <summary>
        /// 根据返回的全部快递公司对应编码得到快递ID
        /// </summary>
        private long GetExpressIDByAssistCode(string assistCode)
        {
            // Reads the dictionary without taking lockObj, and the first company with an equal
            // AssistCode wins.
            foreach (var v in this.expressInfoDict.Values)
            {
                if (v.AssistCode == assistCode)
                {
                    return v.ID;
                }
            }
            return 0;
        }
        /// <summary>
        /// 检测地址是否存在
        /// </summary>
        private bool IsAddressExisted(TaobaoWaybillAddress info)
        {
            if (null == info)
            {
                return false;
            }
            // A match needs province, city, area and detail all to be equal; the town is not
            // compared.
            return addressList.Exists(f => (f.Province == info.province && f.City == info.city && f.Area == info.area && f.Address == info.addressDetail));
        }
        /// <summary>
        /// 根据地址信息得到 已有的地址信息的标识
        /// </summary>
        private long GetAddressId(TaobaoWaybillAddress info, long bossId)
        {
            long result = 0;
            if (IsAddressExisted(info))
            {
                // Uses the same predicate as IsAddressExisted, so it returns the first cached
                // match.
                AddressInfo temp = addressList.Where(f => (f.Province == info.province && f.City == info.city && f.Area == info.area && f.Address == info.addressDetail)).FirstOrDefault();
                if (null != temp)
                {
                    return temp.ID;
                }
            }
            else
            {
                // A new address gets empty contact fields and a random GUID as ContactName, and
                // the town is stored as Street.
                AddressInfo temp = new AddressInfo()
                    {
                        BossID = bossId,
                        CompanyName = "",
                        ContactName = Guid.NewGuid().ToString(),
                        Telephone = "",
                        Mobile = "",
                        Country = "",
                        Province = info.province,
                        City = info.city,
                        Area = info.area,
                        Street = info.town,
                        RegionID = "",
                        ZipCode = "",
                        Address = info.addressDetail,
                        Remark = "",
                    };
                // The DAO returns the new ID through result. It is set on the object, which is
                // then cached, so an identical address later in the same refresh reuses it.
                _iCommonDao.Add(temp, out result);
                temp.ID = result;
                addressList.Add(temp);
            }
            return result;
        }
    }
}
