/*
 * Exposes trade-handling operations as one service and forwards each trade operation to a manager
 * singleton chosen by concern. The concerns are print marks, waybill and express company handling,
 * delivery marking, hang-up, deletion, trade items, merging, and changes to third-party platform
 * trades. The service keeps no state of its own: arguments and return values pass through
 * unchanged, and results, exceptions and side effects come from the managers. Only DeliveryTrade
 * combines two managers, pushing deliveries to the web first and then reading back the delivery
 * status for the same trades.
 */
using System.Collections.Generic;
using IServer;
using Service;
using IDao;
using PriteLio;
using PriteLio.DbModel;
using KDGJTools;
using IAdapter;
using IClient;
using Model.Adapter.Taobao;
using PriteLio.Service;
using PriteLio.Service.Express;
using PriteLio.Service.Trade;

namespace TradeServiceS
{
    /// <summary>
    /// 订单处理服务
    /// </summary>
    public class TradeHandleServiceS : ITradeHandleServiceS, IService
    {
        #region 服务接口

        /// <summary>
        /// Returns the interface name as a fixed string identifying this service.
        /// </summary>
        public string GetName()
        {
            return "ITradeHandleServiceS";
        }

        #endregion

        #region 单据处理

        /// <summary>
        /// 批量标记拣货单已打印
        /// </summary>
        public void PickingBatchMarkPrinted(List<long> tradeIdList)
        {
            // Picking and express print marks each have a marked and an unmarked variant, all
            // handled by TradePrintManager with the same trade ID list.
            TradePrintManager.Instance.PickingBatchMarkPrinted(tradeIdList);
        }

        public void PickingBatchMarkUnPrinted(List<long> tradeIdList)
        {
            TradePrintManager.Instance.PickingBatchMarkUnPrinted(tradeIdList);
        }

        public void ExpressBatchMarkPrinted(List<long> tradeIdList)
        {
            TradePrintManager.Instance.ExpressBatchMarkPrinted(tradeIdList);
        }

        public void ExpressBatchMarkUnPrinted(List<long> tradeIdList)
        {
            TradePrintManager.Instance.ExpressBatchMarkUnPrinted(tradeIdList);
        }

        #endregion

        #region 运单处理

        /// <summary>
        /// 配置打印单据的物流公司
        /// </summary>
        /// <param name="tradeInfo"></param>
        /// <param name="tradeOperationInfo"></param>
        public void ConfigDefaultExpressInfo(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo)
        {
            // Void method, so any effect of filling the default express information is on the
            // passed trade objects or on stored data, not in a return value.
            TradeExpressManager.Instance.ConfigDefaultExpressInfo(tradeInfo, tradeOperationInfo);
        }

        /// <summary>
        /// 获取物流公司的运单申请状态
        /// </summary>
        /// <param name="expressCompanyId"></param>
        public List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId)
        {
            // Passes the company ID through and returns the manager's list of generation types as
            // it is.
            return TradeExpressManager.Instance.GetExpressGenerateInfo(expressCompanyId);
        }

        /// <summary>
        /// 检查运单与与店铺分配的运单，在是否连续
        /// 运单连续返回true
        /// 不连续返回false
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCodeList"></param>
        public bool ValidateExpressCodeContinuity(long expressCompanyId, List<string> expressCodeList)
        {
            // The continuity check itself lives in TradeExpressManager; this method only passes
            // the company ID and code list through and returns the manager's answer.
            return TradeExpressManager.Instance.ValidateExpressCodeContinuity(expressCompanyId, expressCodeList);
        }

        /// <summary>
        /// 批量修改订单运单号
        /// </summary>
        /// <param name="expressList"></param>
        public void ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList)
        {
            // Forwards the whole edit list in a single call.
            TradeExpressManager.Instance.ModifyTradeExpressCode(expressList);
        }

        /// <summary>
        /// 分配运单
        /// </summary>
        public string AllotTradeExpressCode(TradeExpressInfo expressInfo)
        {
            // Returns the string produced by the manager for the allotment.
            return TradeExpressManager.Instance.AllotTradeExpressCode(expressInfo);
        }

        /// <summary>
        /// 取消一批运单
        /// </summary>
        public List<TradeFullInfo> RecycleTradeExpressCodeInterface(List<RecycleEWayBillCodeParam> recycleWayBllCodeList,
            bool background, bool backTradeFullInfo)
        {
            // Forwards to RecycleTradeExpressCode, whose name lacks the Interface suffix;
            // background and backTradeFullInfo are passed through unchanged, and the trade list
            // comes back from the manager.
            return TradeExpressManager.Instance.RecycleTradeExpressCode(
                recycleWayBllCodeList, background, backTradeFullInfo);
        }

        /// <summary>
        /// 修改快递公司
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="tradeIdList"></param>
        public void EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList)
        {
            TradeExpressManager.Instance.EditExpressCompanyInfo(expressCompanyId, tradeIdList);
        }

        /// <summary>
        /// 删除运单号
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        public List<long> RemoveExpressCode(long expressCompanyId, string expressCode)
        {
            // Returns the list of long values that the manager produces for the removed code.
            return TradeExpressManager.Instance.RemoveExpressCode(expressCompanyId, expressCode);
        }


        /// <summary>
        /// 查询快递到达状态
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="regionId"></param>
        public int GetExpressAirArrivalStatus(long expressCompanyId, string regionId)
        {
            // Air and land arrival checks each have a single-company overload returning an int and
            // a list overload returning a result list, all in TradeExpressManager.
            return TradeExpressManager.Instance.GetExpressAirArrivalStatus(expressCompanyId, regionId);
        }


        public List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            return TradeExpressManager.Instance.GetExpressAirArrivalStatus(epressList);
        }

        /// <summary>
        /// 查询快递到达状态， 陆运
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="regionId"></param>
        public int GetExpressArrivalStatus(long expressCompanyId, string regionId)
        {
            return TradeExpressManager.Instance.GetExpressArrivalStatus(expressCompanyId, regionId);
        }

        public List<ExpressArrivalCheckResult> GetExpressArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            return TradeExpressManager.Instance.GetExpressArrivalStatus(epressList);
        }

        /// <summary>
        /// Looks up a default express company ID for a store and a region through the manager.
        /// </summary>
        public long GetDefaultExpressCompany(long storeId, string regionId)
        {
            return TradeExpressManager.Instance.GetDefaultExpressCompany(storeId, regionId);
        }

        /// <summary>
        /// 查询默认快递
        /// </summary>
        /// <param name="tradeInfo"></param>
        /// <param name="tradeOperationInfo"></param>
        public void ConfigDefaultExpressCompany(TradeInfo tradeInfo,
            TradeOperationInfo tradeOperationInfo)
        {
            // Same manager and same trade and operation arguments as ConfigDefaultExpressInfo, but
            // calls its ConfigDefaultExpressCompany method.
            TradeExpressManager.Instance.ConfigDefaultExpressCompany(tradeInfo, tradeOperationInfo);
        }

        public List<DefExpressQueryResult> GetExpressAirReachStatus(List<DefExpressQueryCond> epressList)
        {
            // Forwards to the list overload of TradeExpressManager.GetDefaultExpressCompany,
            // taking DefExpressQueryCond items and returning DefExpressQueryResult items.
            return TradeExpressManager.Instance.GetDefaultExpressCompany(epressList);
        }

        /// <summary>
        /// 运单号验证
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        public bool ValidateExpressCode(long expressCompanyId, string expressCode)
        {
            // Two forms of the same check: ValidateExpressCode returns a bool, while
            // ValidateExpressCodeWithException returns nothing and leaves any reporting to the
            // manager.
            return TradeExpressManager.Instance.ValidateExpressCode(expressCompanyId, expressCode);
        }

        public void ValidateExpressCodeWithException(long expressCompanyId, string expressCode)
        {
            TradeExpressManager.Instance.ValidateExpressCodeWithException(expressCompanyId, expressCode);
        }

        #endregion

        #region 标记发货

        public List<long> BatchMarkDelivered(List<long> tradeIdList)
        {
            // Delivery marking, upload of client operation records and status sync all go to
            // TradeDeliveryManager; the returned IDs come straight from the manager.
            return TradeDeliveryManager.Instance.BatchMarkDelivered(tradeIdList);
        }

        public void ClientDeliveryToServer(List<TradeOperationInfo> tradeOperList)
        {
            TradeDeliveryManager.Instance.ClientDeliveryToServer(tradeOperList);
        }

        public List<TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(List<long> tradeIdList)
        {
            return TradeDeliveryManager.Instance.SyncMarkedDeliveryStatusFromServer(tradeIdList);
        }

        public List<TradeSyncMarkedDelieryStatusResult> DeliveryTrade(List<long> tradeIdList)
        {
            // The web push returns nothing, so the result of this method is the status list read
            // by the sync call that runs after the push, for the same trade IDs.
            TradeDeliveryToWebManager.Instance.DeliveryTrade(tradeIdList);
            return TradeDeliveryManager.Instance.SyncMarkedDeliveryStatusFromServer(tradeIdList);
        }

        #endregion

        #region 挂起，   以单据为单位

        public void BatchMarkHangUp(List<long> tradeIdList, TradeHangUpInfo hangUpInfo)
        {
            // Hang-up and cancelling a hang-up both work per trade, through TradeHangupManager.
            TradeHangupManager.Instance.BatchMarkHangUp(tradeIdList, hangUpInfo);
        }

        /// <summary>
        /// 取消挂起
        /// </summary>
        /// <param name="tradeIdList"></param>
        public void BatchCancelHangUp(List<long> tradeIdList)
        {
            TradeHangupManager.Instance.BatchCancelHangUp(tradeIdList);
        }

        #endregion

        #region 删除订单

        public TradeDeleteResult BatchDeleteTradeInfo(List<long> tradeIdList)
        {
            // The deletion result is returned exactly as the manager builds it.
            return TradeDeleteManager.Instance.BatchDelete(tradeIdList);
        }

        #endregion

        #region 订单明细的添加，删除与修改

        public void BatchAddTradeItem(List<TradeItemInfo> addItemList)
        {
            // Adding, deleting and modifying items are each forwarded to TradeItemManager as one
            // batch.
            TradeItemManager.Instance.BatchAddTradeItem(addItemList);
        }

        public void BatchDeleteTradeItem(List<DeleteTradeItemInfo> deleteList)
        {
            TradeItemManager.Instance.BatchDeleteTradeItem(deleteList);
        }

        public void BatchModifyTradeItem(List<TradeItemInfo> modifyItemList)
        {
            TradeItemManager.Instance.BatchModifyTradeItem(modifyItemList);
        }

        #endregion

        #region 合并与拆分

        /// <summary>
        /// 手动合并
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="mainID"></param>
        public TradeMergeResult MergeOrder(List<long> idList, long mainID)
        {
            // idList and mainID are passed through to TradeDeciliterManager together.
            return TradeDeciliterManager.Instance.MergeOrder(idList, mainID);
        }

        /// <summary>
        /// 拆分订单
        /// </summary>
        /// <param name="tradeId"></param>
        public TradeMergeResult CancelMerge(long tradeId)
        {
            // Takes a single trade ID and returns the same result type as merging.
            return TradeDeciliterManager.Instance.CancelMerge(tradeId);
        }

        /// <summary>
        /// 自动合并订单
        /// </summary>
        public TradeMergeResult AutoMerge()
        {
            // Takes no arguments, so which trades are merged is decided inside the manager.
            return TradeDeciliterManager.Instance.AutoMerge();
        }

        /// <summary>
        /// 更新合并后的订单，本地合并订单的状态
        /// </summary>
        public List<long> AutoUpdateMergeTradeStatus()
        {
            // Returns the ID list produced by the manager.
            return TradeDeciliterManager.Instance.AutoUpdateMergeTradeStatus();
        }


        #endregion

        #region 修改备注

        public List<TradeOperateCommonResponse> BatchModifyReceiverAddress(List<long> tradeIdList,
            ShippingAddress address)
        {
            // Address and memo changes for platform trades go to TradeTaobaoModifyManager, each
            // returning its response list unchanged.
            return TradeTaobaoModifyManager.Instance.BatchModifyReceiverAddress(tradeIdList, address);
        }


        /// <summary>
        /// 修改淘宝店铺的卖家备注
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <param name="memo"></param>
        /// <param name="memoFlag"></param>
        public List<TradeOperateCommonResponse> BatchModifySellerMemo(List<long> tradeIdList, string memo, int memoFlag)
        {
            return TradeTaobaoModifyManager.Instance.BatchModifySellerMemo(tradeIdList, memo, memoFlag);
        }

        /// <summary>
        /// 提前异常处理第三方平台订单
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <param name="modifyLocalList"></param>
        /// <param name="modifyThirdList"></param>
        public void PreHandleModifyThirdPlatformTrade(List<long> tradeIdList, List<TradeFullInfo> modifyLocalList,
            List<TradeFullInfo> modifyThirdList)
        {
            // The three lists are reference objects, so any changes the manager makes to
            // modifyLocalList or modifyThirdList are seen by the caller.
            TradeTaobaoModifyManager.Instance.PreHandleModifyThirdPlatformTrade(tradeIdList, modifyLocalList, modifyThirdList);
        }


        #endregion
    }
}
