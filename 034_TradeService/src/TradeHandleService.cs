/*
 * Runs trade operations for the client. Most operations first check and de-duplicate the selected
 * trade ids, then pass the change to a server-side trade handler or its proxy. They then re-read
 * the affected trades and pack them into a TradeClientInterfaceResult with added, modified and
 * deleted lists. Re-reading goes through QueryTradeFullInfoForUI, which fetches the columns named
 * in the two static lists in batches of 100 and fills display-only fields on each trade.
 * Operations that report per-trade failures turn them into a FailedMsg text and a Success,
 * PartlySuccess or Failure result type. Id lists passed in are de-duplicated in place, so callers
 * see their own lists change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteLio.DbModel;
using PriteLio.Enums;
using PriteLio.Service;
using PriteLio.Service.Trade;
using PriteLio.Service.Express;
using Service;
using static Service.Log;
using IClient;
using IServer;
using KDGJTools;

namespace TradeService
{
    class TradeHandleService : ITradeHandleService, IService
    {
        /// <summary>
        /// Main server-side handler, looked up by interface name when the instance is constructed;
        /// the "as" cast leaves the field null if the registered object is not an
        /// ITradeHandleServiceS.
        /// </summary>
        private ITradeHandleServiceS iTradeHandleServiceS = ServiceMgr.Instance.GetServerService("ITradeHandleServiceS") as ITradeHandleServiceS;
        /// <summary>
        /// Same interface name, but obtained through GetServerProxy rather than GetServerService.
        /// DeliveryTrade and the address and memo modifications send part or all of their work
        /// through this instance instead of the one above.
        /// </summary>
        private ITradeHandleServiceS iIceTradeHandleServiceS = ServiceMgr.Instance.GetServerProxy("ITradeHandleServiceS") as ITradeHandleServiceS;
        private IExpressMgr iExpressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        /// <summary>
        /// DAO used for every full-trade read in this class, both by id list and by SQL condition.
        /// </summary>
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        /// <summary>
        /// Generic DAO used for single-row gets, column-limited updates, deletes and counts on
        /// TradeInfo.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private ITradeHandleDao iTradeHandleDao = ServiceMgr.Instance.GetDAOService("ITradeHandleDao") as ITradeHandleDao;

        /// <summary>
        /// Trade-level column names passed to every QueryTradeFullInfo call here. A column left out
        /// of this list is not filled on the TradeFullInfo objects returned to the UI.
        /// </summary>
        public static readonly List<string> UI_VIEW_TRADE_FIELD_NAME_LIST = new List<string>()
            {
                "ID",
                "StoreID",
                "BossID",
                "MallID",
                "OriginalTradeID",
                "InternalSource",
                "TradeType",
                "TradeStatus",
                "RefundStatus",
                "GetTime",
                "CreateTime",
                "SignTime",
                "PayTime",
                "FinishTime",
                "BuyerEmail",
                "BuyerMessage",
                "BuyerNickname",
                "BuyerName",
                "BuyerPhoneNumber",
                "BuyerMobile",
                "BuyerProvince",
                "BuyerCity",
                "BuyerArea",
                "BuyerAddress",
                "BuyerZipCode",
                "Weight",
                "BuyerStreet",
                "SellerMemo",
                "SellerMemoFlag",
                "TotalFee",
                "Postage",
				"BuyerPayAccount",
                "ActualPayment",
                "Refund",
				"CurrentRecvFee",
				"RegionID",
                "DeciliterStatus",
                "ExamineStatus",
                "ExamineTime",
                "ExamineOperator",
                "AuditStatus",
                "AuditTime",
                "AuditOperator",
                "HangUpReason",
                "HangUpType",
                "ExpressPrintCount",
                "ExpressPrintTime",
                "ExpressPrintOperator",
                "PickingPrintCount",
                "PickingPrintTime",
                "PickingPrintOperator",
				"ExpressCompanyID",
				"ExpressArrivalStatus",
                "ExpressAirReachStatus",
				"ExpressType",
				"ExpressCode",
				"DeliverTime",
				"DeliverStatus",
                "DeliverFailedReason",
				"AddressMD5",
                "AutoDiscountFee",
                "SellerAdjustFee",
                "ConsignTime",
                "ModifyTime"
            };

        /// <summary>
        /// Item-level column names passed alongside the trade list. PreHandleForUI reads
        /// CommodityTitle, ShortName, SKUSalePropList and Number from items, so those must stay in
        /// this list for ContentDescribe and SkuCount to be meaningful.
        /// </summary>
        public static readonly List<string> UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST = new List<string>()
            {
                "ID",
                "TradeID",
                "TradeStatus",
                "StockStatus",
                "Price",
                "Number",
                "DiscountFee",
                "ManualAdjustFee",
                "AmountPayFee",
                "RealPayFee",
                "RefoundStatus",
				"RefundSN",
                "CommodityTitle",
                "ShortName",
                "WarehouseName",
                "PositionName",
                "SKUOuterID",
                "CommodityOuterID",
                "SKUSalePropList",
                "CommodityWeight",
                "CommodityMainPicURL",
                "SKUBarcode",
                "InputStr"
             };

        /// <summary>
        /// Prefix written into the warning logged when saving the e-waybill account fails.
        /// </summary>
        private static readonly string TAG = "TradeHandleService";

        public TradeHandleService()
        {
        }

        #region ------------- 实现ITradeHandleService接口 ---------------

        /// <summary>
        /// Returns the same name this service is registered under, matching the string-based
        /// lookups used for the other services.
        /// </summary>
        public string GetName()
        {
            return "ITradeHandleService";
        }

        /// <summary>
        /// The four print-marking methods share one shape. PreCallTradeHandle rejects an empty
        /// selection and removes duplicate ids, the server flags the trades, and the trades are
        /// re-read so the result carries fresh rows in ModifiedList.
        /// </summary>
        public TradeClientInterfaceResult PickingBatchMarkPrinted(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.PickingBatchMarkPrinted(tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult PickingBatchMarkUnPrinted(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.PickingBatchMarkUnPrinted(tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult ExpressBatchMarkPrinted(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.ExpressBatchMarkPrinted(tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult ExpressBatchMarkUnPrinted(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.ExpressBatchMarkUnPrinted(tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public void ConfigDefaultExpressInfo(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo)
        {
            iTradeHandleServiceS.ConfigDefaultExpressInfo(tradeInfo, tradeOperationInfo);
        }

        public List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            return iTradeHandleServiceS.GetExpressAirArrivalStatus(epressList);
        }

        public List<ExpressArrivalCheckResult> GetExpressArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            return iTradeHandleServiceS.GetExpressArrivalStatus(epressList);
        }

        /// <summary>
        /// The server decides which trades held this express code. Only those ids are re-read, and
        /// an empty or null id list gives a result with three empty lists.
        /// </summary>
        public TradeClientInterfaceResult RemoveExpressCode(long expressCompanyId, string expressCode)
        {
            List<long> modifiedTradeIdList = iTradeHandleServiceS.RemoveExpressCode(expressCompanyId, expressCode);
            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(modifiedTradeIdList), null);
        }

        /// <summary>
        /// Served by the server's GetExpressAirReachStatus; the query and result types pass
        /// straight through.
        /// </summary>
        public List<DefExpressQueryResult> GetDefaultExpressCompany(List<DefExpressQueryCond> epressList)
        {

            return iTradeHandleServiceS.GetExpressAirReachStatus(epressList);
        }

        public bool ValidateExpressCodeContinuity(long expressCompanyId, List<string> expressCodeList)
        {
            return iTradeHandleServiceS.ValidateExpressCodeContinuity(expressCompanyId, expressCodeList);
        }

        public List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId)
        {
            return iTradeHandleServiceS.GetExpressGenerateInfo(expressCompanyId);
        }

        /// <summary>
        /// No PreCallTradeHandle here, so an empty list is not rejected. Trade ids are gathered
        /// after the server call, and duplicates from several entries for one trade are removed
        /// inside QueryTradeFullInfoForUI.
        /// </summary>
        public TradeClientInterfaceResult ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList)
        {
            iTradeHandleServiceS.ModifyTradeExpressCode(expressList);
            List<long> tradeIdList = new List<long>();
            foreach (TradeEditExpressInfo info in expressList)
            {
                tradeIdList.Add(info.TradeID);
            }

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);
            iTradeHandleServiceS.EditExpressCompanyInfo(expressCompanyId, tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        /// <summary>
        /// Allots express codes to the selected trades, then, for express type 2, stores the
        /// account, branch code and password used, if they differ from those saved for that express
        /// company. Errors while saving the account are logged and do not stop the refresh. The
        /// result type comes from StaticErrorMsg.FailedCount, not from the returned trades.
        /// </summary>
        public TradeClientInterfaceResult AllotTradeExpressCode(TradeExpressInfo expressInfo)
        {
            string sn = null;
            if (expressInfo != null)
            {
                //前置操作Trade
                PreCallTradeHandle(expressInfo.TradeIdList);

                sn = iTradeHandleServiceS.AllotTradeExpressCode(expressInfo);

                try
                {
                    // 保存热敏账号
                    if (expressInfo.ExpressType == 2)
                    {
                        // A missing account is replaced by a fresh object, so the comparison below
                        // runs against that object's default values.
                        EWayBillAccount eWayBillAccount = iExpressMgr.GetEWayBillAccountByExpressID(expressInfo.ExpressCompanyID);
                        if (eWayBillAccount == null)
                        {
                            eWayBillAccount = new EWayBillAccount();
                        }
                        // Writes only when at least one of the three values changed, so repeating
                        // an allotment with the same credentials does not rewrite the account.
                        if (eWayBillAccount.Account != expressInfo.Account || 
                            eWayBillAccount.BranchCode != expressInfo.BranchCode || 
                            eWayBillAccount.Password != expressInfo.Password)
                        {
                            eWayBillAccount.Account = expressInfo.Account;
                            eWayBillAccount.BranchCode = expressInfo.BranchCode;
                            eWayBillAccount.Password = expressInfo.Password;
                            eWayBillAccount.ExpressID = expressInfo.ExpressCompanyID;
                            iExpressMgr.AddEWayBillAccount(eWayBillAccount);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TradeHandle.W(ex, "{0} AllotTradeExpressCode 保存热敏单号账号失败", TAG);
                }
            }
            TradeClientInterfaceResult result = ConvertToTradeClientInterfaceResult(null, 
                             QueryTradeFullInfoForUI(expressInfo.TradeIdList), null);
            if (StaticErrorMsg.FailedCount > 0)
            {
                result.ResultType = EnumOperationResultType.Failure;
            }
            else 
            {
                result.ResultType = EnumOperationResultType.Success;
            }
            return result;
        }

		/// <summary>
		/// Marks trades delivered and re-reads only the ids the server returns. On each re-read
		/// trade, a DeliverStatus of 0 or 3 counts as a failure and adds
		/// "OriginalTradeID:DeliverFailedReason" to FailedMsg.
		/// </summary>
		public TradeClientInterfaceResult BatchMarkDelivered(List<long> tradeIdList)
		{
            PreCallTradeHandle(tradeIdList);

            List<long> delivedList = iTradeHandleServiceS.BatchMarkDelivered(tradeIdList);

            TradeClientInterfaceResult result = ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(delivedList), null);
            StringBuilder failedMsg = new StringBuilder();
            int failedCount = 0;
            foreach (TradeFullInfo tradeFullInfo in result.ModifiedList)
            {
                if (tradeFullInfo.DeliverStatus == 0
                    || tradeFullInfo.DeliverStatus == 3)
                {
                    // A semicolon goes before an entry only when the text built so far is longer
                    // than five characters.
                    if (failedMsg.Length > 5)
                    {
                        failedMsg.Append(";");
                    }
                    failedMsg.Append(tradeFullInfo.OriginalTradeID);
                    failedMsg.Append(":");
                    failedMsg.Append(tradeFullInfo.DeliverFailedReason);
                    failedCount++;
                }
            }
            result.FailedMsg = failedMsg.ToString();

            // ModifiedList is never null, because ConvertToTradeClientInterfaceResult always
            // creates it. If nothing was re-read, both counts are 0 and the first branch picks
            // Failure. Example: 3 trades, 1 failed → PartlySuccess; 3 failed → Failure.
            if (failedCount == result.ModifiedList.Count)
            {
                result.ResultType = EnumOperationResultType.Failure;
            }
            else if (failedCount == 0)
            {
                result.ResultType = EnumOperationResultType.Success;
            }
            else 
            {
                result.ResultType = EnumOperationResultType.PartlySuccess;
            }

            return result;
		}

        /// <summary>
        /// Sends the delivery through the proxy handler. The per-trade status and failure message
        /// it returns are saved locally before the trades are re-read, so the checks below see the
        /// new values.
        /// </summary>
        public TradeClientInterfaceResult DeliveryTrade(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            List<TradeSyncMarkedDelieryStatusResult> results = iIceTradeHandleServiceS.DeliveryTrade(tradeIdList);

            List<TradeOperationInfo> operList = new List<TradeOperationInfo>();
            TradeOperationInfo operInfo;
            foreach (TradeSyncMarkedDelieryStatusResult item in results)
            {
                operInfo = new TradeOperationInfo();
                operInfo.ID = item.TradeID;
                operInfo.DeliverStatus = item.DeliveryStatus;
                operInfo.DeliverFailedReason = item.FailMsg;
                operList.Add(operInfo);
            }

            // Limiting the update to these two columns leaves every other column of the trade row
            // as it is, even though each TradeOperationInfo carries only ID and the two values.
            iCommonDao.Update<TradeOperationInfo>(operList, new List<string>()
                                                                    { 
                                                                        "DeliverStatus",
                                                                        "DeliverFailedReason"
                                                                     });

            TradeClientInterfaceResult result = ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
            StringBuilder failedMsg = new StringBuilder();
            int failedCount = 0;
            foreach (TradeFullInfo tradeFullInfo in result.ModifiedList)
            {
                // Unlike BatchMarkDelivered, any status other than 2 counts as a failure here, so
                // a trade the proxy did not report keeps its old status and is judged by it.
                if (tradeFullInfo.DeliverStatus != 2)
                {
                    if (failedMsg.Length > 5)
                    {
                        failedMsg.Append(";");
                    }
                    failedMsg.Append(tradeFullInfo.OriginalTradeID);
                    failedMsg.Append(":");
                    failedMsg.Append(tradeFullInfo.DeliverFailedReason);
                    failedCount++;
                }
            }
            result.FailedMsg = failedMsg.ToString();

            if (failedCount == result.ModifiedList.Count)
            {
                result.ResultType = EnumOperationResultType.Failure;
            }
            else if (failedCount == 0)
            {
                result.ResultType = EnumOperationResultType.Success;
            }
            else
            {
                result.ResultType = EnumOperationResultType.PartlySuccess;
            }

            return result;
        }

        public TradeClientInterfaceResult BatchMarkHangUp(List<long> tradeIdList, TradeHangUpInfo hangUpInfo)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.BatchMarkHangUp(tradeIdList, hangUpInfo);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null); 
        }

        public TradeClientInterfaceResult BatchCancelHangUp(List<long> tradeIdList)
        {
            PreCallTradeHandle(tradeIdList);

            iTradeHandleServiceS.BatchCancelHangUp(tradeIdList);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        /// <summary>
        /// Returns null, not an empty result, for a null or empty selection. DeletedList is filled
        /// from the caller's own TradeFullInfo objects, minus those the server could not delete.
        /// Trades the server reports as modified by the deletion are re-read into ModifiedList.
        /// </summary>
        public TradeClientInterfaceResult BatchDeleteTrades(List<TradeFullInfo> tradeFullList)
        {
            if (tradeFullList == null || tradeFullList.Count == 0)
            {
                return null;
            }
            List<long> tradeIdList = tradeFullList.Select(t => t.ID).ToList();
            
            PreCallTradeHandle(tradeIdList);
            List<long> faildDelList = new List<long>();

            TradeDeleteResult Delresult = iTradeHandleServiceS.BatchDeleteTradeInfo(tradeIdList);
            TradeClientInterfaceResult result = new TradeClientInterfaceResult();

            if (Delresult.FaildDelList != null && Delresult.FaildDelList.Count > 0)
            {
                faildDelList = Delresult.FaildDelList;
            }

            // Failed ids are taken out of tradeIdList so that only trades actually deleted reach
            // DeletedList. Example: 5 selected, ids 11 and 12 fail → FailedMsg "订单：11,12; 删除失败",
            // ResultType PartlySuccess, and DeletedList holds the other 3.
            if (faildDelList != null && faildDelList.Count > 0)
            {
                int totalCount = tradeIdList.Count;
                StringBuilder msg = new StringBuilder();
                msg.Append("订单：");
                int index = 0;
                foreach (long tid in faildDelList)
                {
                    if (tradeIdList.Contains(tid))
                    {
                        tradeIdList.Remove(tid);
                    }
                    if (index > 0)
                    {
                        msg.Append(",");
                    }
                    msg.Append(tid);
                    index++;
                }
                msg.Append("; 删除失败");
                result.FailedMsg = msg.ToString();

                // totalCount was taken before the removals above, so the comparison is against the
                // original, de-duplicated selection size.
                if (faildDelList.Count >= totalCount)
                    result.ResultType = EnumOperationResultType.Failure;
                else if (faildDelList.Count < totalCount)
                    result.ResultType = EnumOperationResultType.PartlySuccess;
            }
            else
            {
                result.ResultType = EnumOperationResultType.Success;
            }
          
            if (tradeIdList != null && tradeIdList.Count > 0)
                result.DeletedList = tradeFullList.Where(t => tradeIdList.Contains(t.ID)).ToList();

            if (Delresult.ModifiedTradeIdList != null && Delresult.ModifiedTradeIdList.Count > 0)
            {
                List<TradeFullInfo> modifiedList = QueryTradeFullInfoForUI(Delresult.ModifiedTradeIdList);
                // The second filter keeps only rows whose ID is in the server's modified list, in
                // the order the query returned them.
                result.ModifiedList = modifiedList.Where(t => Delresult.ModifiedTradeIdList.Contains(t.ID)).ToList();
            }

            return result;
        }

        /// <summary>
        /// Expects a non-empty list whose items all belong to one trade, since only the first
        /// item's TradeID is re-read. The three item methods share this pattern, and indexing an
        /// empty list throws ArgumentOutOfRangeException after the server call has already run.
        /// </summary>
        public TradeClientInterfaceResult BatchAddTradeItem(List<TradeItemInfo> addItemList)
        {
            iTradeHandleServiceS.BatchAddTradeItem(addItemList);
            List<long> tradeIdList = new List<long>();
            tradeIdList.Add(addItemList[0].TradeID);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult BatchDeleteTradeItem(List<DeleteTradeItemInfo> deleteList)
        {
            iTradeHandleServiceS.BatchDeleteTradeItem(deleteList);
            List<long> tradeIdList = new List<long>();
            tradeIdList.Add(deleteList[0].TradeID);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        public TradeClientInterfaceResult BatchModifyTradeItem(List<TradeItemInfo> modifiedItemList)
        {
            iTradeHandleServiceS.BatchModifyTradeItem(modifiedItemList);
            List<long> tradeIdList = new List<long>();
            tradeIdList.Add(modifiedItemList[0].TradeID);

            return ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
        }

        /// <summary>
        /// The server reports three id lists. Modified and added trades are re-read from the
        /// database, while deleted ones become ID-only placeholders.
        /// ConvertToTradeClientInterfaceResult then moves any re-read trade with IsDelete set into
        /// DeletedList. A null merge result gives three empty lists.
        /// </summary>
        public TradeClientInterfaceResult MergeOrder(List<long> idList, long mainID)
        {
            //前置操作Trade
            PreCallTradeHandle(idList);

            TradeMergeResult mergeResult = iTradeHandleServiceS.MergeOrder(idList, mainID);

            List<TradeFullInfo> addedList = null;
            List<TradeFullInfo> modifiedList = null;
            List<TradeFullInfo> deletedList = null;

            if (mergeResult != null)
            {
                modifiedList = QueryTradeFullInfoForUI(mergeResult.ModifiedTradeIdList);
                deletedList = GetDeleteTradeFullInfoForUI(mergeResult.DeletedTradeIdList);
                addedList = QueryTradeFullInfoForUI(mergeResult.AddedTradeIdList);
            }

            return ConvertToTradeClientInterfaceResult(addedList, modifiedList, deletedList);
        }

        /// <summary>
        /// Same result handling as MergeOrder, for a single trade id, with no selection check
        /// beforehand.
        /// </summary>
        public TradeClientInterfaceResult CancelMerge(long tradeId)
        {
            TradeMergeResult mergeResult = iTradeHandleServiceS.CancelMerge(tradeId);

            List<TradeFullInfo> addedList = null;
            List<TradeFullInfo> modifiedList = null;
            List<TradeFullInfo> deletedList = null;

            if (mergeResult != null)
            {
                modifiedList = QueryTradeFullInfoForUI(mergeResult.ModifiedTradeIdList);
                deletedList = GetDeleteTradeFullInfoForUI(mergeResult.DeletedTradeIdList);
                addedList = QueryTradeFullInfoForUI(mergeResult.AddedTradeIdList);
            }

            return ConvertToTradeClientInterfaceResult(addedList, modifiedList, deletedList);
        }

        public TradeMergeResult AutoMerge()
        {
            return iTradeHandleServiceS.AutoMerge();
        }

        public List<long> AutoUpdateMergeTradeStatus()
        {
            return iTradeHandleServiceS.AutoUpdateMergeTradeStatus();
        }

        /// <summary>
        /// In LAN deployment, only trades passing GetNoImportTradeInfos go to the proxy. Otherwise
        /// PreHandleModifyThirdPlatformTrade sorts the selection into the two lists, and the
        /// filtered second list goes to the proxy. Trades in the first list that the proxy gave no
        /// response for are then sent to the local handler. Every response entry is listed in
        /// FailedMsg and counted as a failure.
        /// </summary>
        public TradeClientInterfaceResult BatchModifyReceiverAddress(List<long> tradeIdList, ShippingAddress address)
        {
            List<TradeOperateCommonResponse> modifyResultList = null;
            //前置操作Trade
            PreCallTradeHandle(tradeIdList);
            List<long> noImportTids = GetNoImportTradeInfos(tradeIdList);
            if (ServiceUtil.Instance.DeploymentType ==  EnumDeploymentType.LAN)
            {
                modifyResultList = iIceTradeHandleServiceS.BatchModifyReceiverAddress(noImportTids, address);
            }
            else
            {
                List<TradeFullInfo> queryTidList = new List<TradeFullInfo>();
                List<TradeFullInfo> ztTidList = new List<TradeFullInfo>();
                iTradeHandleServiceS.PreHandleModifyThirdPlatformTrade(tradeIdList, queryTidList, ztTidList);

                modifyResultList = iIceTradeHandleServiceS.BatchModifyReceiverAddress(
                            GetNoImportTradeInfos(ztTidList).Select(t => t.ID).ToList(), address);

                List<TradeFullInfo> restTidList = new List<TradeFullInfo>();
                restTidList.AddRange(queryTidList);
                // Removal works on a copy, so the foreach over queryTidList is not disturbed. An
                // id already answered by the proxy is not sent a second time.
                foreach (TradeFullInfo info in queryTidList)
                {
                    if (modifyResultList.Select(t => t.TradeID).Contains(info.ID))
                    {
                        restTidList.Remove(info);
                    }
                }
                if (restTidList.Count > 0)
                {
                    modifyResultList.AddRange(iTradeHandleServiceS.BatchModifyReceiverAddress(
                            restTidList.Select(t => t.ID).ToList(), address));
                }
            }

            // Collapses repeated responses before counting, so each response is counted once.
            KDGJTools.Tools.RemoveRepeatItem(modifyResultList);
            TradeClientInterfaceResult result = ConvertToTradeClientInterfaceResult(null, 
                                QueryTradeFullInfoForUI(tradeIdList), null);
            if (modifyResultList != null && modifyResultList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("订单：");
                int index = 0;
                foreach (TradeOperateCommonResponse info in modifyResultList)
                {
                    if (index > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(info.TradeID);
                    if (!string.IsNullOrEmpty(info.FailMsg))
                    {
                        sb.Append(":");
                        sb.Append(info.FailMsg);
                    }
                    index++;
                }
                result.FailedMsg = sb.ToString();
                // Example: 4 selected, 4 responses → Failure; 1 response → PartlySuccess. More
                // responses than selected ids leaves ResultType at its default value.
                if (modifyResultList.Count == tradeIdList.Count)
                {
                    result.ResultType = EnumOperationResultType.Failure;
                }
                else if (modifyResultList.Count < tradeIdList.Count)
                {
                    result.ResultType = EnumOperationResultType.PartlySuccess;
                }
            }
            else
            {
                result.ResultType = EnumOperationResultType.Success;
            }
            return result;
        }

        /// <summary>
        /// Same flow and result rules as BatchModifyReceiverAddress, applied to the seller memo and
        /// its flag.
        /// </summary>
        public TradeClientInterfaceResult BatchModifySellerMemo(List<long> tradeIdList, string memo, int memoFlag)
        {
            List<TradeOperateCommonResponse> modifyResultList = null;
            // The filter runs before any de-duplication, and tolerates a null or empty list by
            // returning an empty one.
            List<long> noImportTids = GetNoImportTradeInfos(tradeIdList);
            //前置操作Trade
            if (tradeIdList.Count > 1)
                PreCallTradeHandle(tradeIdList);
            if (ServiceUtil.Instance.DeploymentType == EnumDeploymentType.LAN)
            {
                modifyResultList = iIceTradeHandleServiceS.BatchModifySellerMemo(noImportTids, memo, memoFlag);
            }
            else
            {
                List<TradeFullInfo> queryTidList = new List<TradeFullInfo>();
                List<TradeFullInfo> ztTidList = new List<TradeFullInfo>();
                iTradeHandleServiceS.PreHandleModifyThirdPlatformTrade(tradeIdList, queryTidList, ztTidList);

                modifyResultList = iIceTradeHandleServiceS.BatchModifySellerMemo(
                            GetNoImportTradeInfos(ztTidList).Select(t => t.ID).ToList(), memo, memoFlag);

                List<TradeFullInfo> restTidList = new List<TradeFullInfo>();
                restTidList.AddRange(queryTidList);
                foreach (TradeFullInfo info in queryTidList)
                {
                    if (modifyResultList.Select(t => t.TradeID).Contains(info.ID))
                    {
                        restTidList.Remove(info);
                    }
                }
                if (restTidList.Count > 0)
                {
                    modifyResultList.AddRange(iTradeHandleServiceS.BatchModifySellerMemo(
                            restTidList.Select(t => t.ID).ToList(), memo, memoFlag));
                }
            }

            KDGJTools.Tools.RemoveRepeatItem(modifyResultList);
            TradeClientInterfaceResult result = ConvertToTradeClientInterfaceResult(null, QueryTradeFullInfoForUI(tradeIdList), null);
            if (modifyResultList != null && modifyResultList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("订单：");
                int index = 0;
                foreach (TradeOperateCommonResponse info in modifyResultList)
                {
                    if (index > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(info.TradeID);
                    if (!string.IsNullOrEmpty(info.FailMsg))
                    {
                        sb.Append(":");
                        sb.Append(info.FailMsg);
                    }
                    index++;
                }
                result.FailedMsg = sb.ToString();
                if (modifyResultList.Count == tradeIdList.Count)
                {
                    result.ResultType = EnumOperationResultType.Failure;
                }
                else if (modifyResultList.Count < tradeIdList.Count)
                {
                    result.ResultType = EnumOperationResultType.PartlySuccess;
                }
            }
            else
            {
                result.ResultType = EnumOperationResultType.Success;
            }

            return result;
           
        }

        /// <summary>
        /// Loads each trade row by id and keeps ids whose StoreID is non-zero and MallID is below
        /// 4, without duplicates and in input order. Example: StoreID 5 with MallID 2 is kept;
        /// StoreID 0, or MallID 4, is dropped. The result feeds the proxy calls in the modify
        /// methods.
        /// </summary>
        public List<long> GetNoImportTradeInfos(List<long> tradeIdList)
        {
            List<long> ztIdList = new List<long>();
            if (tradeIdList != null && tradeIdList.Count > 0)
            {
                TradeInfo info;
                foreach (long tid in tradeIdList)
                {
                    info = iCommonDao.Get<TradeInfo>(tid);
                    if (info.StoreID != 0 && info.MallID < 4)
                    {
                        if (!ztIdList.Contains(tid))
                            ztIdList.Add(tid);
                    }
                }
            }
            return ztIdList;
        }

        /// <summary>
        /// Same StoreID and MallID test as the id overload, applied to rows already loaded, so no
        /// database reads happen here.
        /// </summary>
        public List<TradeFullInfo> GetNoImportTradeInfos(List<TradeFullInfo> tradeIdList)
        {
            List<TradeFullInfo> ztIdList = new List<TradeFullInfo>();
            if (tradeIdList != null && tradeIdList.Count > 0)
            {
                foreach (TradeFullInfo info in tradeIdList)
                {
                    if (info.StoreID != 0 && info.MallID < 4)
                    {
                        if (!ztIdList.Contains(info))
                            ztIdList.Add(info);
                    }
                }
            }
            return ztIdList;
        }

        #endregion

        #region ------------- private functions ---------------

        /// <summary>
        /// Always returns three non-null lists. Any added or modified trade with a non-zero
        /// IsDelete goes into DeletedList, after which the explicit deleted list is appended
        /// unchanged. Example: modified rows A (IsDelete 0) and B (IsDelete 1) → ModifiedList [A],
        /// DeletedList [B].
        /// </summary>
        private TradeClientInterfaceResult ConvertToTradeClientInterfaceResult(List<TradeFullInfo> addedList, List<TradeFullInfo> modifiedList, List<TradeFullInfo> deletedList)
        {
            TradeClientInterfaceResult result = new TradeClientInterfaceResult();
            result.AddedList = new List<TradeFullInfo>();
            result.DeletedList = new List<TradeFullInfo>();
            result.ModifiedList = new List<TradeFullInfo>();
            TradeFullInfo fullInfo;
 
            if (addedList != null && addedList.Count > 0)
            {
                foreach (TradeFullInfo temp in addedList)
                {
                    fullInfo = temp;
                    if (fullInfo.IsDelete != 0)
                    {
                        result.DeletedList.Add(fullInfo);
                    }
                    else
                    {
                        result.AddedList.Add(fullInfo);
                    }
                }
            }

            if (modifiedList != null && modifiedList.Count > 0)
            {
                foreach (TradeFullInfo temp in modifiedList)
                {
                    fullInfo = temp;
                    if (fullInfo.IsDelete != 0)
                    {
                        result.DeletedList.Add(fullInfo);
                    }
                    else
                    {
                        result.ModifiedList.Add(fullInfo);
                    }
                }
            }

            if (deletedList != null && deletedList.Count > 0)
            {
                result.DeletedList.AddRange(deletedList);
            }

            return result;
        }

        /// <summary>
        /// Returns null for a null or empty list, and removes duplicates from the caller's list in
        /// place. Up to 100 ids are read in one query; more are read in chunks of 100. Example: 250
        /// ids → queries of 100, 100 and 50. Each returned trade then gets its display fields from
        /// PreHandleForUI.
        /// </summary>
        public List<TradeFullInfo> QueryTradeFullInfoForUI(List<long> tradeIdList)
        {
            if (tradeIdList == null || tradeIdList.Count < 1)
            {
                return null;
            }
            KDGJTools.Tools.RemoveRepeatItem(tradeIdList);

            List<TradeFullInfo> tradeFullInfoList = null;
            if (tradeIdList.Count <= 100)
            {
                tradeFullInfoList = iTradeCommonDao.QueryTradeFullInfo(UI_VIEW_TRADE_FIELD_NAME_LIST,
                    UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST, true, tradeIdList);
            }
            else
            {
                List<long> list100 = new List<long>();
                tradeFullInfoList = new List<TradeFullInfo>();
                foreach (long tid in tradeIdList)
                {
                    list100.Add(tid);
                    if (list100.Count >= 100)
                    {
                        tradeFullInfoList.AddRange(iTradeCommonDao.QueryTradeFullInfo(UI_VIEW_TRADE_FIELD_NAME_LIST,
                            UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST, true, list100));
                        // list100 is reused for the next chunk after each query; AddRange has
                        // already copied that chunk's results into tradeFullInfoList.
                        list100.Clear();
                    }
                }

                // Reads the final partial chunk, which holds fewer than 100 ids whenever the total
                // is not a multiple of 100.
                if (list100.Count > 0)
                {
                    tradeFullInfoList.AddRange(iTradeCommonDao.QueryTradeFullInfo(UI_VIEW_TRADE_FIELD_NAME_LIST,
                       UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST, true, list100));

                    list100.Clear();
                }
            }

            foreach (TradeFullInfo tfi in tradeFullInfoList)
            { 
                PreHandleForUI(tfi);
            }

            return tradeFullInfoList;
        }

        /// <summary>
        /// Builds placeholders that carry only the ID, without reading the database, so the client
        /// can drop those trades by id. Returns null for a null or empty list.
        /// </summary>
        public List<TradeFullInfo> GetDeleteTradeFullInfoForUI(List<long> tradeIdList)
        {
            if (tradeIdList == null || tradeIdList.Count < 1)
            {
                return null;
            }

            List<TradeFullInfo> tradeFullInfoList = new List<TradeFullInfo>();
            TradeFullInfo tfi;
            foreach (long id in tradeIdList)
            {
                tfi = new TradeFullInfo();
                tfi.ID = id;
                tradeFullInfoList.Add(tfi);
            }
            return tradeFullInfoList;
        }

        private void PreHandleForUI(List<TradeFullInfo> tradeFullList)
        {
            if (tradeFullList == null || tradeFullList.Count < 1)
            {
                return;
            }
            foreach (TradeFullInfo tfi in tradeFullList)
            {
                PreHandleForUI(tfi);
            }
        }

        /// <summary>
        /// SkuCount is increased by each item's Number rather than reset first. ContentDescribe
        /// becomes "title/shortname/props/number;" per item. Example: two items with Number 2 and 3
        /// → SkuCount rises by 5 and the text has two ';'-ended parts. Empty buyer messages and
        /// seller memos are turned into null.
        /// </summary>
        private void PreHandleForUI(TradeFullInfo tfi)
        {
            if (tfi != null && tfi.itemList != null && tfi.itemList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (TradeItemInfo item in tfi.itemList)
                {
                    tfi.SkuCount += item.Number;

                    sb.Append(item.CommodityTitle);
                    sb.Append("/");
                    sb.Append(item.ShortName);
                    sb.Append("/");
                    sb.Append(item.SKUSalePropList);
                    sb.Append("/");
                    sb.Append(item.Number);
                    sb.Append(";");
                }
                tfi.ContentDescribe = sb.ToString();
            }

            if (string.IsNullOrEmpty(tfi.BuyerMessage))
            {
                tfi.BuyerMessage = null;
            }

            if (string.IsNullOrEmpty(tfi.SellerMemo))
            {
                tfi.SellerMemo = null;
            }
        }

        /// <summary>
        /// Matches the id together with the current BossID and IsDelete = 0, so a deleted trade or
        /// another boss's trade gives null. If several rows came back, only the first is used.
        /// </summary>
        private TradeFullInfo GetTradeFullInfoById(List<string> fieldNameList, List<string> tradeItemFieldList,
            bool queryTradeItem, long tradeId)
        {
            SQLCondition bossIdCond = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            SQLCondition isDelCond = new SQLCondEQ("tradeinfo.IsDelete", 0);
            SQLCondition idCondition = new SQLCondEQ("tradeinfo.ID", tradeId);
            SQLCondition condition = new SQLCondAND(idCondition, bossIdCond, isDelCond);

            List<TradeFullInfo> tfiList = iTradeCommonDao.QueryTradeFullInfo(fieldNameList, tradeItemFieldList,
                queryTradeItem, condition);
            return tfiList.Count > 0 ? tfiList[0] : null;
        }

        /// <summary>
        /// Reads the local TradeKeepDays setting, defaulting to "7". Text that does not parse, or a
        /// negative value, falls back to 7, while 0 is accepted. Example: "30" → 30, "-3" → 7,
        /// "abc" → 7.
        /// </summary>
        public int GetTradeLocalKeepDays()
        {
            string value = ServiceUtil.Instance.GetLocalConfig("TradeKeepDays","7");
            int days = -1;
            if (!int.TryParse(value, out days) || days < 0)
            {
                days = 7;
            }

            return days;
        }

        /// <summary>
        /// Physically deletes the current boss's trades that are finished, closed, closed by Taobao
        /// or merged, with FinishTime at or before now minus the keep days. Example: with 7 days, a
        /// trade finished 8 days ago is removed, and one finished 6 days ago stays.
        /// </summary>
        private void DeleteOutOfDateTrades()
        {
            SQLCondEQ bossIdCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondOR statusOR = new SQLCondOR(new SQLCondEQ("TradeStatus", (int)EnumTradeStatus.TRADE_FINISHED),
                new SQLCondEQ("TradeStatus", (int)EnumTradeStatus.TRADE_CLOSED),
                new SQLCondEQ("TradeStatus", (int)EnumTradeStatus.TRADE_CLOSED_BY_TAOBAO),
                new SQLCondEQ("TradeStatus", (int)EnumTradeStatus.TRADE_MERGED));
            DateTime tradeKeepTime = DateTime.Now.AddDays(-GetTradeLocalKeepDays());
            SQLCondition finishTimeCond = new SQLCondLTE("FinishTime", tradeKeepTime);
            SQLCondition condition = new SQLCondAND(bossIdCond, statusOR, finishTimeCond);
            iCommonDao.Delete<TradeInfo>(condition);
        }

        /// <summary>
        /// The purge runs before every full load, so old finished trades are removed from the
        /// database each time the whole list is requested. All non-deleted trades of the current
        /// boss are then loaded and prepared for display.
        /// </summary>
        public List<TradeFullInfo> QueryAllTradeFullInfoForUI()
        {
            DeleteOutOfDateTrades();

            SQLCondition bossIdCond = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            SQLCondition isDelCond = new SQLCondEQ("tradeinfo.IsDelete", 0);
            SQLCondition condition = new SQLCondAND(isDelCond, bossIdCond);

            List<TradeFullInfo> tradeFullInfoList = iTradeCommonDao.QueryTradeFullInfo(UI_VIEW_TRADE_FIELD_NAME_LIST,
                UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST, true, condition);
            foreach (TradeFullInfo tfi in tradeFullInfoList)
            { 
                PreHandleForUI(tfi);
            }
            return tradeFullInfoList;
        }

        /// <summary>
        /// Unlike the list overload, this one does not purge and does not run PreHandleForUI on the
        /// trade it returns.
        /// </summary>
        public TradeFullInfo QueryAllTradeFullInfoForUI(long id)
        {
            return GetTradeFullInfoById(UI_VIEW_TRADE_FIELD_NAME_LIST, UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST, true, id);
        }

        /// <summary>
        /// 前置处理
        /// </summary>
        /// <param name="idList"></param>
        private void PreCallTradeHandle(List<long> idList)
        {
            if (idList == null || idList.Count < 1)
            {
                // An empty or null selection stops the operation with a user-facing error before
                // any server or database call.
                throw new OperException("请至少选择一条订单");
            }
            KDGJTools.Tools.RemoveRepeatItem(idList);
        }

        /// <summary>
        /// Counts only non-deleted trades of the current boss, with no purge beforehand.
        /// </summary>
        public long GetAllTradeCount()
        {
            SQLCondition bossIdCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition isDelCond = new SQLCondEQ("IsDelete", 0);
            SQLCondition condition = new SQLCondAND(isDelCond, bossIdCond);
            return iCommonDao.GetCount<TradeInfo>(condition);
        }

        #endregion
    }
}
