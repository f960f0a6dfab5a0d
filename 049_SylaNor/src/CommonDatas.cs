/*
 * Two singleton facades fetch client services from ServiceMgr and pass calls through to them.
 * CommonDatas resolves store, express, trade-handle and print-template services when its single
 * instance is built. It forwards store, express-company, waybill-number and template queries, and
 * it exposes a per-print trade limit read from local config. StoreServiceManager offers only the
 * store list, behind a lock-guarded singleton. Both classes call Init on the store service through
 * IInit before every store read.
 */
using IClient;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using Service;
using System.Collections.Generic;

namespace SylaNor
{
    public class CommonDatas
    {
        /// <summary>
        /// Created on first access of Instance and reused for every later call.
        /// </summary>
        private static CommonDatas instance = null;
        /// <summary>
        /// 每次打印交易笔数上限
        /// </summary>
        public int MaxOperateTradeNum = 100;
        public static CommonDatas Instance
        {
            get
            {
                if (instance == null)
                    instance = new CommonDatas();
                return instance;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these services are resolved once
        /// per instance; the as-casts yield null if a service is not of the expected interface.
        /// </summary>
        private IStoreMgr istore = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
        private IExpressMgr iExpressCompanyService = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        private ITradeHandleService iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
        private IPrintTemplateService iPrintTemplateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;

        private CommonDatas()
        {
            // On a parse failure the out argument is set to 0, replacing the initial 100; for
            // example "abc" gives 0 and "500" gives 300, while any value from 0 to 300 is kept as
            // is.
            int.TryParse(ServiceUtil.Instance.GetLocalConfig("MaxOperateNum", "100"), out MaxOperateTradeNum);
            if (MaxOperateTradeNum > 300)
            {
                MaxOperateTradeNum = 300;
            }
        }

        public List<DefTemplateParam> GetDefTemplateParam()
        {
            List<DefTemplateParam> infoList = new List<DefTemplateParam>();
            // Only default template parameters of type 2 are requested, and the service's list is
            // returned unchanged.
            infoList = this.iPrintTemplateService.GetAllDefTemplateParamByType(2);
            return infoList;
        }

        /// <summary>
        /// 获取店铺列表
        /// </summary>
        public List<StoreInfo> GetAllStores()
        {
            ((IInit)this.istore).Init();
            // Init runs on each call, before the operable stores are read; the cast throws if the
            // store service does not implement IInit.
            return this.istore.GetAllOperableStoreInfo();
        }

        /// <summary>
        /// 获取启用的快递公司
        /// </summary>
        public List<ExpressInfo> GetAllExpress()
        {
            return this.iExpressCompanyService.GetEnableExpressInfo();
        }

        /// <summary>
        /// 获取店铺设置的默认快递公司
        /// </summary>
        public ExpressInfo GetDefaultExpress(long storeID)
        {
            // Returned unchanged as an empty ExpressInfo, not null, when the store has no default
            // express company.
            ExpressInfo result = new ExpressInfo();
            List<StoreInfo> stores = new List<StoreInfo>();
            List<DefExpressQueryCond> defExpressCondList = new List<DefExpressQueryCond>();
            DefExpressQueryCond cond = new DefExpressQueryCond();
            // A single condition is sent, with ID 1, region "0" and the given store.
            cond.ID = 1;
            cond.RegionID = "0";
            cond.StoreID = storeID;
            defExpressCondList.Add(cond);
            List<DefExpressQueryResult> res = iExpressCompanyService.GetDefExpress(defExpressCondList);
            if (res != null && res.Count > 0)
                result = iExpressCompanyService.GetExpressInfoByID(res[0].DefExpressID);
            return result;
        }

        public TradeClientInterfaceResult EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList)
        {
            // Passes the company ID and trade IDs straight through to the trade-handle service and
            // returns its result.
            return iTradeHandleService.EditExpressCompanyInfo(expressCompanyId, tradeIdList);
        }
        
        /// <summary>
        /// 修改物流号
        /// </summary>
        public TradeClientInterfaceResult ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList)
        {
            return iTradeHandleService.ModifyTradeExpressCode(expressList);
        }

        /// <summary>
        /// 分配物流号
        /// </summary>
        /// <param name="tradeInfo">物流号对象</param>
        /// <returns>分配物流号结果</returns>
        public TradeClientInterfaceResult SetExpressCode(TradeExpressInfo tradeInfo)
        {
            return iTradeHandleService.AllotTradeExpressCode(tradeInfo);
        }

        /// <summary>
        /// 验证运单号连续性
        /// </summary>
        public bool ValidateExpressCodeContinuity(long ExpressCompanyId, List<string> expressCodeList)
        {
            return iTradeHandleService.ValidateExpressCodeContinuity(ExpressCompanyId, expressCodeList);
        }

        public List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId)
        {
            return iTradeHandleService.GetExpressGenerateInfo(expressCompanyId);
        }
    }

    public class StoreServiceManager
    {
        private static StoreServiceManager instance;
        private IStoreMgr iStoreMgr;
        private static object lockObj = new object();

        public static StoreServiceManager Instance
        {
            get
            {
                // The check is repeated inside the lock, so two threads that both saw null still
                // create only one instance.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new StoreServiceManager();
                    }
                }
                return instance;
            }
        }

        private StoreServiceManager()
        {
            Init();
        }

        private void Init()
        {
            // Resolved once, when the singleton is constructed.
            iStoreMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
        }

        /// <summary>
        /// 获取所有店铺信息
        /// </summary>
        public List<StoreInfo> GetAllStoreInfo()
        {
            ((IInit)iStoreMgr).Init();
            // As in CommonDatas.GetAllStores, Init runs before each read.
            return iStoreMgr.GetAllOperableStoreInfo();
        }
    }
}
