/*
 * Changes the buyer's shipping address or the seller memo on a batch of orders in the local
 * database and, when running as the service, on Taobao. PreHandleModifyThirdPlatformTrade first
 * loads the orders and sorts them by split or merge status into a local list and a marketplace
 * list. A batch method then sends the marketplace list through the Taobao adaptor, reports each
 * local order whose original trade ID matches a failed response, and writes the rest to the
 * database with a fixed column list. The service and DAO handles are fetched from the service
 * manager when the lazily created instance is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Service;
using Model;
using IServer;
using IClient;
using KDGJTools;
using PriteLio.DbModel;
using Model.Adapter.Taobao;
using IAdapter;
using Model.Adpater;
using PriteLio.Service.Trade;
using PriteLio.Service;
using PriteLio.Enums;

namespace TradeServiceS
{
    /// <summary>
    /// 修改订单信息
    /// 
    /// 时间:2013-1-23
    /// </summary>
    public class TradeTaobaoModifyManager
    {
        /// <summary>
        /// The class name is placed first in each marketplace log line.
        /// </summary>
        static readonly string TAG = typeof(TradeTaobaoModifyManager).Name;

        /// <summary>
        /// 服务对象
        /// </summary>
        IStoreMgrS iStoreMgrS = ServiceMgr.Instance.GetServerService("IStoreMgrS") as IStoreMgrS;

        /// <summary>
        /// 订单日志服务
        /// </summary>
        ITradeLogServiceS iTradeLogServiceS = ServiceMgr.Instance.GetServerService("ITradeLogServiceS") as ITradeLogServiceS;

        /// <summary>
        /// 服务对象
        /// </summary>
        ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;

        /// <summary>
        /// 服务对象
        /// </summary>
        ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        /// <summary>
        /// Sends the address and memo changes to Taobao in batches; its helpers are called only
        /// when running as the service.
        /// </summary>
        ITaoBaoModifyTradeAdaptor iTaoBaoModifyTradeAdaptor
          = ServiceMgr.Instance.GetAdapterService("ITaoBaoModifyTradeAdaptor") as ITaoBaoModifyTradeAdaptor;

        #region 属性

        /// <summary>
        /// 单例锁
        /// </summary>
        private readonly object padlock = new object();

        /// <summary>
        /// 查询验证的字段
        /// </summary>
        static readonly List<string> EXPRESS_PRINT_QUERY_FIELD = new List<string>()
        {
            "ID","DeciliterStatus","FutherTradeID","ExpressPrintCount"
        };

        /// <summary>
        /// 查询验证的字段
        /// </summary>
        static readonly List<string> PICKING_PRINT_QUERY_FIELD = new List<string>()
        {
            "ID","DeciliterStatus","FutherTradeID","PickingPrintCount"
        };


        private static TradeTaobaoModifyManager instance = null;

        /// <summary>
        /// 查询验证的字段
        /// </summary>
        static readonly List<string> QUREY_MODIFY_TRADE_FIELDS = new List<string>()
        {
            "ID","BossID","DeciliterStatus","FutherTradeID","OriginalTradeID","StoreID"
        };

        /// <summary>
        /// 修改卖家备注
        /// </summary>        
        static readonly List<string> UPDATE_MODIFY_MEMO_FIELDS = new List<string>()
        {
            "SellerMemo","SellerMemoFlag"
        };

        /// <summary>
        /// 修改发货地址字段
        /// </summary>        
        static readonly List<string> UPDATE_MODIFY_ADDRESS_FIELDS = new List<string>()
        {
            "BuyerAddress","BuyerArea","BuyerCity","BuyerMobile","BuyerName","BuyerPhoneNumber","BuyerProvince","BuyerZipCode","RegionID","AddressMD5"

        };
        /// <summary>
        /// Created lazily without a lock.
        /// </summary>
        public static TradeTaobaoModifyManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeTaobaoModifyManager();
                return instance;
            }
        }

        #endregion


        #region 方法

        /// <summary>
        /// 批量修改发货地址
        /// </summary>
        /// <param name="tradeIdList">订单ID列表</param>
        /// <param name="address">发货地址</param>
        /// <returns>修改失败的订单列表</returns>
        public List<TradeOperateCommonResponse> BatchModifyReceiverAddress(List<long> tradeIdList, ShippingAddress address)
        {
            // Collects one entry, carrying the marketplace error text, for each local order
            // skipped because of a marketplace failure; this is the method's result.
            List<TradeOperateCommonResponse> errorDetail = new List<TradeOperateCommonResponse>();

            List<TradeFullInfo> modifyLocalList = new List<TradeFullInfo>();
            List<TradeFullInfo> modifyThirdList = new List<TradeFullInfo>();

            // Fills both lists; an order with Normal status ends up in both.
            PreHandleModifyThirdPlatformTrade(tradeIdList, modifyLocalList, modifyThirdList);


            List<AdapterCommonResponse> adapterResults = null;

            // Off the service side adapterResults stays null, so every order in the local list is
            // updated and none is reported.
            if (ServiceUtil.Instance.IsRunAsService)    //服务端修改第三方订单
            {
                adapterResults = BatchModifyTaobaoShipAddress(modifyThirdList, address);
            }

            List<TradeInfo> tfiList = new List<TradeInfo>();

            foreach (TradeFullInfo tfi in modifyLocalList)
            {

                if (adapterResults != null)
                {
                    // Matching is by OriginalTradeID. For example, if marketplace order "123"
                    // fails, every local row whose OriginalTradeID is "123" keeps its old address
                    // and is reported.
                    AdapterCommonResponse adapterResult = adapterResults.FirstOrDefault(t => t.sId == tfi.OriginalTradeID);

                    if (adapterResult != null)
                    {
                        // When the whole marketplace call failed, the matched response carries no
                        // error text, so the reported message is null.
                        errorDetail.Add(new TradeOperateCommonResponse(tfi.ID, adapterResult.errR));
                        continue;
                    }
                }
                // A fresh TradeInfo holds only the ID and the new values; the update touches just
                // the listed columns.
                TradeInfo ti = new TradeInfo();
                ti.ID = tfi.ID;
                ti.BuyerAddress = address.ReceiverAddress;
                ti.BuyerArea = address.ReceiverDistrict;
                ti.BuyerCity = address.ReceiverCity;
                ti.BuyerMobile = address.ReceiverMobile;
                ti.BuyerName = address.ReceiverName;
                ti.BuyerPhoneNumber = address.ReceiverPhone;
                ti.BuyerProvince = address.ReceiverState;
                ti.BuyerZipCode = address.ReceiverZip;
                // The region ID is looked up only off the server side (the region service is a
                // client service).
                if (!ServiceUtil.Instance.IsRunAsService)
                {
                    IRegionService iRegionService = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
                    // When no region matches, RegionID keeps its default, and that value is still
                    // written because it is in the update field list.
                    RegionInfo ri = iRegionService.GetRegionInfoByName(ti.BuyerProvince, ti.BuyerCity, ti.BuyerArea, ti.BuyerStreet);
                    if (ri != null)
                    {
                        ti.RegionID = ri.ID;
                    }
                }
                // The hash is recomputed from the seven new name, phone and address values so that
                // AddressMD5 follows the changed address.
                ti.AddressMD5 = Tools.GetMD5(ti.BuyerName, ti.BuyerPhoneNumber, ti.BuyerMobile, ti.BuyerProvince, ti.BuyerCity, ti.BuyerArea, ti.BuyerAddress);

                tfiList.Add(ti);
            }
            // This runs even when tfiList is empty.
            iCommonDao.Update<TradeInfo>(tfiList, UPDATE_MODIFY_ADDRESS_FIELDS);

            //清空列表
            modifyLocalList.Clear();
            modifyThirdList.Clear();
            tfiList.Clear();
            if (adapterResults != null)
            {
                adapterResults.Clear();
            }
            return errorDetail;
        }

        /// <summary>
        /// Sends one address update per order to Taobao in a single adaptor call and returns only
        /// the failures; a null or empty list yields an empty result without a call.
        /// </summary>
        private List<AdapterCommonResponse> BatchModifyTaobaoShipAddress(List<TradeFullInfo> tradeList, ShippingAddress address)
        {
            List<AdapterCommonResponse> errorDetail = new List<AdapterCommonResponse>();

            if (tradeList == null || tradeList.Count < 1)
            {
                return errorDetail;
            }

            List<TaobaoTradeShippingaddressUpdateVO> requestPara = new List<TaobaoTradeShippingaddressUpdateVO>();

            foreach (TradeFullInfo tfi in tradeList)
            {
                TaobaoTradeShippingaddressUpdateVO tsi = new TaobaoTradeShippingaddressUpdateVO();
                tsi.bossId = tfi.BossID;

                tsi.storeId = tfi.StoreID;
                // The store's platform type is looked up once per order.
                tsi.terraceParam = iStoreMgrS.GetStoreTerraceType(tfi.StoreID);
                // Convert.ToInt64 throws on a non-numeric OriginalTradeID, and the exception
                // leaves the whole batch method; a null ID becomes 0.
                tsi.tid = Convert.ToInt64(tfi.OriginalTradeID);

                tsi.receiverAddress = address.ReceiverAddress;
                tsi.receiverCity = address.ReceiverCity;
                tsi.receiverDistrict = address.ReceiverDistrict;
                tsi.receiverMobile = address.ReceiverMobile;
                tsi.receiverName = address.ReceiverName;
                tsi.receiverPhone = address.ReceiverPhone;
                tsi.receiverState = address.ReceiverState;
                tsi.receiverZip = address.ReceiverZip;
                requestPara.Add(tsi);
            }

            // One adaptor call carries the whole batch.
            List<AdapterCommonResponse> resultsList = iTaoBaoModifyTradeAdaptor.UpdatBuyerReceiveInfo(requestPara);
            if (resultsList != null)
            {
                foreach (AdapterCommonResponse result in resultsList)
                {
                    // Responses with an empty errR count as successes and are dropped.
                    if (!string.IsNullOrEmpty(result.errR))
                    {
                        Log.TradeHandle.I("{0} BossId {1} EmployeeID {2} BatchModifyTaobaoShipAddress 订单:{3} {4}",
                            TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID,
                            result.sId, result.errR);
                        errorDetail.Add(result);
                    }
                }
            }
            else
            {
                // A null result is treated as a failure of every order: each one gets a response
                // holding only its tid as sId.
                Log.TradeHandle.I("{0} BossId {1} EmployeeID {2} BatchModifyTaobaoSellerMemo 修改地址失败:{3}",
                               TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, Tools.ToString(tradeList.Select(t => t.OriginalTradeID).ToList()));
                foreach (TaobaoTradeShippingaddressUpdateVO f in requestPara)
                {
                    TaobaoTradeShippingaddressUpdateVO f1 = f;
                    errorDetail.Add(
                        new AdapterCommonResponse
                        {
                            sId = f1.tid.ToString()

                        });
                }
            }
            requestPara.Clear();
            return errorDetail;
        }

        /// <summary>
        /// 批量修改卖家备注
        /// </summary>
        /// <param name="tradeIdList">订单ID列表</param>
        /// <param name="memo">卖家备注</param>
        /// <param name="memoFlag">备注图标颜色</param>
        /// <returns>修改失败的订单列表</returns>
        public List<TradeOperateCommonResponse> BatchModifySellerMemo(List<long> tradeIdList, string memo, int memoFlag)
        {
            // Follows the same flow as the address change, but writes SellerMemo and
            // SellerMemoFlag and skips the database call when no order is left.
            List<TradeOperateCommonResponse> errorDetail = new List<TradeOperateCommonResponse>();

            List<TradeFullInfo> modifyLocalList = new List<TradeFullInfo>();
            List<TradeFullInfo> modifyThirdList = new List<TradeFullInfo>();

            PreHandleModifyThirdPlatformTrade(tradeIdList, modifyLocalList, modifyThirdList);


            List<AdapterCommonResponse> adapterResults = null;

            if (ServiceUtil.Instance.IsRunAsService)    //服务端修改第三方订单
            {
                // Off the service side no marketplace call is made, and every local order gets the
                // new memo.
                adapterResults = BatchModifyTaobaoSellerMemo(modifyThirdList, memo, memoFlag);
            }

            //修改本地订单
            List<TradeInfo> localList = new List<TradeInfo>();
            foreach (TradeFullInfo tfi in modifyLocalList)
            {
                if (adapterResults != null)
                {
                    // As with addresses, a failed marketplace ID skips every local row with that
                    // OriginalTradeID.
                    AdapterCommonResponse adapterResult = adapterResults.FirstOrDefault(t => t.sId == tfi.OriginalTradeID);

                    if (adapterResult != null)
                    {
                        errorDetail.Add(new TradeOperateCommonResponse(tfi.ID, adapterResult.errR));
                        continue;
                    }
                }
                TradeInfo ti = new TradeInfo();
                ti.ID = tfi.ID;
                ti.SellerMemo = memo;
                ti.SellerMemoFlag = memoFlag;
                localList.Add(ti);
            }


            // Skips the database call when every order was excluded or none was loaded.
            if (localList.Count > 0)
            {
                iCommonDao.Update<TradeInfo>(localList, UPDATE_MODIFY_MEMO_FIELDS);  //修改数据库           
            }

            //清空列表
            modifyLocalList.Clear();
            modifyThirdList.Clear();
            localList.Clear();
            if (adapterResults != null)
            {
                adapterResults.Clear();
            }
            return errorDetail;
        }


        /// <summary>
        /// Builds one memo request per order, each with the same memo and flag, and returns only
        /// the failed responses; a null or empty list returns an empty result with no call.
        /// </summary>
        private List<AdapterCommonResponse> BatchModifyTaobaoSellerMemo(List<TradeFullInfo> tradeList, string memo, int memoFlag)
        {
            List<AdapterCommonResponse> errorDetail = new List<AdapterCommonResponse>();

            if (tradeList == null || tradeList.Count < 1)
            {
                return errorDetail;
            }

            List<TaobaoTradeMemoUpdateRequest> requestPara = new List<TaobaoTradeMemoUpdateRequest>();

            foreach (TradeFullInfo tfi in tradeList)
            {
                TaobaoTradeMemoUpdateRequest tmur = new TaobaoTradeMemoUpdateRequest();
                tmur.bossId = tfi.BossID;


                tmur.flag = memoFlag;
                tmur.memo = memo;
                tmur.storeId = tfi.StoreID;
                tmur.terraceParam = iStoreMgrS.GetStoreTerraceType(tfi.StoreID);
                // The same conversion as for addresses applies: a non-numeric ID throws and a null
                // one becomes 0.
                tmur.tid = Convert.ToInt64(tfi.OriginalTradeID);
                requestPara.Add(tmur);
            }

            //第三方平台的卖家备注是批次更新的
            List<AdapterCommonResponse> resultsList = iTaoBaoModifyTradeAdaptor.UpdateMemo(requestPara);
            // A null result marks every request as failed with only its tid set, so callers get a
            // null error message for those orders.
            if (resultsList != null)
            {
                foreach (AdapterCommonResponse result in resultsList)
                {
                    if (!string.IsNullOrEmpty(result.errR))
                    {
                        Log.TradeHandle.I("{0} BossId {1} EmployeeID {2} BatchModifyTaobaoSellerMemo 订单:{3} {4}",
                            TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID,
                            result.sId, result.errR);
                        errorDetail.Add(result);
                    }
                }
            }
            else
            {
                Log.TradeHandle.I("{0} BossId {1} EmployeeID {2} BatchModifyTaobaoSellerMemo 订单:{3}",
                               TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID,
                                Tools.ToString(tradeList.Select(t => t.OriginalTradeID).ToList()));
                foreach (TaobaoTradeMemoUpdateRequest f in requestPara)
                {
                    TaobaoTradeMemoUpdateRequest f1 = f;
                    errorDetail.Add(
                        new AdapterCommonResponse
                        {
                            sId = f1.tid.ToString()

                        });
                }
            }
            return errorDetail;
        }

        /// <summary>
        /// 预先处理修改第三方商品列表
        /// 找出父订单、本地子订单、第三方平台子订单
        /// </summary>
        /// <param name="tradeIdList">订单ID列表</param>
        public void PreHandleModifyThirdPlatformTrade(List<long> tradeIdList, List<TradeFullInfo> modifyLocalList, List<TradeFullInfo> modifyThirdList)
        {
            // A null or empty input leaves both lists as they were passed in.
            if (tradeIdList == null || tradeIdList.Count == 0)
                return;
            // Only orders returned by the lookup are sorted; IDs it does not return join neither
            // list.
            List<TradeFullInfo> tList = TradeUtils.GetTradeFullInfoAndCheckUnExist(QUREY_MODIFY_TRADE_FIELDS, null, false, tradeIdList);
            foreach (TradeFullInfo t in tList)
            {
                // A merged order: it and all its sub-orders are updated locally, but only the
                // merged-in orders go to the marketplace.
                if (t.DeciliterStatus == (int)EnumTradeDeciliterStatus.MERGE_MAIN)
                {
                    modifyLocalList.Add(t);  //第一次TRADE_STATUS拆分订单的拆分订单 

                    //查找子订单
                    List<TradeFullInfo> cList = TradeUtils.GetSubTradeFullInfo(QUREY_MODIFY_TRADE_FIELDS, null, false, t.ID);
                    modifyLocalList.AddRange(cList);

                    //检查关联的第三方订单是否要修改
                    foreach (TradeFullInfo c in cList)
                    {
                        // The main order itself is never added to modifyThirdList.
                        if (c.DeciliterStatus == (int)EnumTradeDeciliterStatus.CHILD)
                        {
                            modifyThirdList.Add(c);
                        }
                    }
                }
                else if (t.DeciliterStatus == (int)EnumTradeDeciliterStatus.SPLIT_CHILD)
                {//商品列表修改导致的拆分订单
                    // Split sub-orders are changed locally only.
                    modifyLocalList.Add(t);
                }
                else if (t.DeciliterStatus == (int)EnumTradeDeciliterStatus.Normal)
                {//非拆分订单,处理本地和第三平台
                    // An order neither merged nor split is updated both locally and on the
                    // marketplace; rows with any other status are dropped without being reported.
                    modifyLocalList.Add(t);
                    // Because such an order is in both lists, its local change depends on the
                    // marketplace result for its OriginalTradeID.
                    modifyThirdList.Add(t);
                }
            }
        }

        #endregion
    }
}
