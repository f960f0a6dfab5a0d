/*
 * Assigns, validates, replaces and recycles courier tracking codes on trades, and picks each
 * trade's default courier and delivery-reach status. Allocation first recycles a trade's old
 * non-normal code through RecycleTradeExpressCode and resets the trade's courier fields. It then
 * fills the codes by the requested channel: locally generated consecutive codes, a generic
 * electronic-waybill service, HTKY batches, Cainiao waybills, or YTO B-mode applications run on
 * pool threads. Recycling sorts codes by channel, cancels each channel in its own try block,
 * gathers per-code results keyed by code, and clears the trade fields of every code reported as
 * cancelled. Progress and failures are reported through the static KDGJTools.StaticErrorMsg counts
 * and DetailList, which callers read after a call, and every path ends by writing the trade
 * courier columns back through iCommonDao.
 */
using IServer;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Address;
using PriteLio.Service.Express;
using Service;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using PriteLio.Adpater.Express;
using IClient;
using IDao;
using System.Text;
using PriteLio;
using global::Model.Adapter.Taobao;
using KDGJTools;

namespace TradeServiceS
{
    /// <summary>
    /// Holds the DAO and service handles, the code-rule caches and the per-run YTO collections as
    /// instance fields, so the shared Instance keeps them across calls.
    /// </summary>
    public class TradeExpressManager
    {
        public static TradeExpressManager Instance
        {
            // Creates the shared object on first access. The public constructor also allows
            // separate instances, and those keep their own caches and YTO collections.
            get { if (instance == null) instance = new TradeExpressManager(); return instance; }
        }
        /// <summary>
        /// 配置默认快递公司与快递单物流状态
        /// </summary>
        /// <param name="tradeInfo"></param>
        /// <param name="tradeOperationInfo"></param>
        public void ConfigDefaultExpressInfo(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo)
        {
           
            // Null input leaves the operation info untouched.
            if (tradeInfo == null || tradeOperationInfo == null)
            {
                return;
            }
            // The courier ID must be set first, because both status lookups below read
            // tradeOperationInfo.ExpressCompanyID.
            ConfigDefaultExpressCompany(tradeInfo, tradeOperationInfo);
            // Reach status depends on the chosen courier and the trade's region;
            // GetExpressArrivalStatus returns Unknow, No or a stored status.
            tradeOperationInfo.ExpressArrivalStatus =
                 GetExpressArrivalStatus(tradeOperationInfo.ExpressCompanyID, tradeInfo.RegionID);
            tradeOperationInfo.ExpressAirReachStatus = GetExpressAirArrivalStatus(tradeOperationInfo.ExpressCompanyID, tradeInfo.RegionID);
        }
        #region 快递单号分配
        /// <summary>
        /// 获取快递单号生成规则
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <returns></returns>
        public List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId)
        {
            // The cache fills only while it is empty. The first call loads every generate-type row
            // and groups the rows by ExpressCompanyID, so one courier may have several rules; if
            // the table has no rows, the load repeats on each call.
            if (ExpressCodeGenerateTypeDict.Count < 1)
            {
                List<ExpressCodeGenerateType> generateList = iCommonDao.BaseConfigGetAll<ExpressCodeGenerateType>();
                foreach (ExpressCodeGenerateType g in generateList)
                {
                    if (!ExpressCodeGenerateTypeDict.ContainsKey(g.ExpressCompanyID))
                    {
                        ExpressCodeGenerateTypeDict[g.ExpressCompanyID] = new List<ExpressCodeGenerateType>();
                    } 
                    ExpressCodeGenerateTypeDict[g.ExpressCompanyID].Add(g);
                }

            }
            // A courier with no rules of its own falls back to the list stored under company 0. If
            // no row has company 0, the dictionary indexer throws KeyNotFoundException.
            if (ExpressCodeGenerateTypeDict.ContainsKey(expressCompanyId))
            {
                return ExpressCodeGenerateTypeDict[expressCompanyId];
            }
            else
            {
                return ExpressCodeGenerateTypeDict[0];
            }
        }
        /// <summary>
        /// 检查单号连续性是否符合规则
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCodeList"></param>
        /// <returns></returns>
        public bool ValidateExpressCodeContinuity(long expressCompanyId,List<string> expressCodeList)
        {

            // Tries each generate rule of the courier in turn and accepts the list as soon as one
            // rule maps every code to the next.
            List<ExpressCodeGenerateType> generateList = GetExpressGenerateInfo(expressCompanyId);
            int itemIndex = 0;
            foreach (ExpressCodeGenerateType item in generateList)
            {
                itemIndex = 0;
                // Walks adjacent pairs: itemIndex counts how many codes in a row equal
                // GeneratorCode applied to the code before them, and stops at the first mismatch.
                // Example: codes [A, B, C] with B = G(A) and C = G(B) give itemIndex 2, which
                // equals Count - 1, so the rule passes.
                for (int i = 1; i < expressCodeList.Count; i++)
                {
                    if (expressCodeList[i] != ExpressCodeGenerateFactory.GeneratorCode(item.GenerateType,expressCodeList[i-1]))
                    {
                        break;
                    }
                    itemIndex++;
                }
                // A full run for this rule means success; otherwise itemIndex is reset for the
                // next rule at the top of the loop.
                if (itemIndex == expressCodeList.Count - 1)
                {
                    return true;
                }
            }
            // Reached when no rule passed. itemIndex holds the last rule's count. With no rules at
            // all, itemIndex stays 0, so a one-code list yields true, while an empty code list
            // always yields false because Count - 1 is -1.
            return itemIndex == expressCodeList.Count - 1;
        }
        /// <summary>
        /// 修改订单快递单号
        /// </summary>
        /// <param name="expressList"></param>
        public void ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList)
        {
          
            // Null or empty input returns without reading or writing anything.
            if (expressList == null || expressList.Count < 1)
            {
                return;
            }
            // Every code is validated before any trade is read or changed, so one bad code throws
            // OperException and nothing is written.
            foreach (TradeEditExpressInfo item in expressList)
            {
                ValidateExpressCodeWithException(item.ExpressCompanyID, item.ExpressCode);
            }
            List<RecycleEWayBillCodeParam> recycleList = new List<RecycleEWayBillCodeParam>();
            List<TradeOperationInfo> tradeOperUpateList = new List<TradeOperationInfo>();
            // Fetches only the fields in MODIFY_EXPRESSINFO_QUERY_FIELDS for all requested trades
            // in one query.
            List<TradeFullInfo> fulllist = TradeUtils.GetTradeFullInfoAndCheckUnExist(TradeExpressManager.MODIFY_EXPRESSINFO_QUERY_FIELDS, null, false, expressList.Select(t => t.TradeID).ToList());

            TradeFullInfo current;
            RecycleEWayBillCodeParam recycleItem;
            foreach (TradeEditExpressInfo express in expressList)
            {
                // A requested trade missing from the fetched list aborts the whole batch with
                // OperException before any update is saved.
                current = fulllist.FirstOrDefault(t => t.ID == express.TradeID);
                if (current == null)
                {
                    throw new OperException("订单 {0} 不存在", express.TradeID);
                }

                // Only a trade that already holds a code of a typed channel other than Normal has
                // that code queued for recycling; Normal and untyped codes are simply overwritten.
                if (current.ExpressCompanyID != 0 &&
                    !string.IsNullOrEmpty(current.ExpressCode) &&
                    current.ExpressType != (int)EnumExpressType.Normal &&
                    current.ExpressType != (int)EnumExpressType.none)
                {
                    recycleItem = new RecycleEWayBillCodeParam();
                    recycleItem.ExpressCompanyID = current.ExpressCompanyID;
                    recycleItem.ExpressCode = current.ExpressCode;
                    recycleItem.ExpressType = current.ExpressType;
                    recycleItem.RegionID = current.RegionID;
                    recycleItem.TradeID = current.ID;
                    recycleList.Add(recycleItem);
                }
                current.ExpressCompanyID = express.ExpressCompanyID;
                // The new code is stored as EWayBill type whatever channel the old code belonged
                // to.
                current.ExpressType = (int)EnumExpressType.EWayBill;
                current.ExpressCode = express.ExpressCode;
                // Reach statuses are recomputed because the courier may have changed.
                current.ExpressArrivalStatus =
                    GetExpressArrivalStatus(current.ExpressCompanyID, current.RegionID);
                current.ExpressAirReachStatus = GetExpressAirArrivalStatus(current.ExpressCompanyID, current.RegionID);
                tradeOperUpateList.Add(current.GetTradeOperationInfo());
            }
            if (tradeOperUpateList.Count > 0)
            {
                // Writes only the columns in MODIFY_EXPRESSINFO_UPDATE_FIELD.
                iCommonDao.Update(tradeOperUpateList,
                   TradeExpressManager.MODIFY_EXPRESSINFO_UPDATE_FIELD);
            }
            // Recycling runs after the new codes are saved and in background mode, so cancel
            // failures are recorded in StaticErrorMsg instead of thrown. Passing false for
            // backTradeFullInfo means no list comes back.
            RecycleTradeExpressCode(recycleList, true,false);

        }
        #region 回收订单已分配的电子面单号
        /// <summary>
        /// 回收订单已分配的电子面单号
        /// </summary>
        /// <param name="recycleWayBllCodeList"></param>
        /// <param name="background">background-true:记录回收失败信息</param>
        public List<TradeFullInfo> RecycleTradeExpressCode(List<RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background,bool backTradeFullInfo)
        {
            // Only an interactive call (background false) with nothing to recycle throws.
            // Background callers pass through with an empty list.
            if (!background && (recycleWayBllCodeList == null || recycleWayBllCodeList.Count < 1))
            {
                throw new OperException("没有需要回收的热敏单号");
            }

            // Accounts come from the client-side IExpressMgr when it exists and from IExpressMgrS
            // otherwise.
            List<EWayBillAccount> allEWayBillAccount = iExpressMgr != null ? iExpressMgr.GetAllEWayBillAccount() : iExpressMgrS.GetAllEWayBillAccount();
            // entity is reused across items. It is replaced only when the account list has
            // entries, so with an empty list it keeps the value from an earlier item.
            EWayBillAccount entity = new EWayBillAccount();

            // These counts feed StaticErrorMsg.SuccssCount and FailedCount at the end. They grow
            // only in background mode, except in the unmatched-code branch of the trade loop.
            int failedCount = 0;
            int successCount = 0;
            // One account holder for the ECWaybill items and one for the HTKY items, so each cancel
            // runs with its own courier and account. When several items of one channel are
            // present, the account of the last one processed is used for that channel.
            RecycleEWayBillCodeParam recycleCodeItem = new RecycleEWayBillCodeParam();
            RecycleEWayBillCodeParam recycleHtkyItem = new RecycleEWayBillCodeParam();
            // Each channel gets its own collection. The switch below only sorts items; nothing is
            // cancelled until the try blocks after it.
            List<PriteLio.Service.Express.EWaybillRecycleParam> normalEWaybillRecycleList = new List<PriteLio.Service.Express.EWaybillRecycleParam>();
            //此账号为面单账号，不需要对其WaybillCode
            List<EWayBillBMode> recycleEWayBillModeNotcn = new List<EWayBillBMode>();
            List<RecycleEWayBillCodeParam> recycleList = new List<RecycleEWayBillCodeParam>();
            List<EWayBillBMode> recycleEWayBillHtkyMode = new List<EWayBillBMode>();
            
            if (recycleWayBllCodeList != null && recycleWayBllCodeList.Count > 0)
            {
                foreach (RecycleEWayBillCodeParam item in recycleWayBllCodeList)
                {
                    // Items without a code have nothing to cancel and are dropped silently.
                    if (string.IsNullOrEmpty(item.ExpressCode))
                    {
                        continue;
                    }
                    switch (item.ExpressType)
                    {
                        case (int)EnumExpressType.EWayBill:
                            // HTKY electronic waybills take the account path and are cancelled as
                            // one batch by CancelHtkyCode. Other EWayBill couriers go to
                            // RecycleEWayBill.
                            if (item.ExpressCompanyID == (long)EnumExpressID.HTKY)
                            {

                                if (allEWayBillAccount!=null&&allEWayBillAccount.Count > 0 )
                                {
                                    entity = allEWayBillAccount.FirstOrDefault(x => x.ExpressID == item.ExpressCompanyID);
                                }
                                // A missing account, or an empty account name or password, skips
                                // the item. In background mode the code is recorded in DetailList
                                // with a no-account message.
                                if (entity == null
                                    || string.IsNullOrEmpty(entity.Account)
                                    || string.IsNullOrEmpty(entity.Password))
                                {
                                    if (background)
                                    {
                                        ErrorMsg(item.ExpressCode, "无快递账号");
                                    }
                                    continue;
                                }
                                // Loads the stored B-mode rows for this code and marks each with
                                // status OrderDoneNotCode. CancelHtkyCode writes that status to
                                // storage before it cancels.
                                List<EWayBillBMode> htkyMode = GetRecycleEntity(item.ExpressCode, item.ExpressCompanyID);
                                EWayBillBMode eBMode;
                                foreach (EWayBillBMode e in htkyMode)
                                {
                                    eBMode = e;
                                    eBMode.Status = (int)EnumExpressMode.OrderDoneNotCode;
                                    recycleEWayBillHtkyMode.Add(eBMode);
                                }
                                recycleHtkyItem.ExpressCompanyID = item.ExpressCompanyID;
                                recycleHtkyItem.Account = entity.Account;
                                recycleHtkyItem.Password = entity.Password;
                            }

                            else
                            {
                                PriteLio.Service.Express.EWaybillRecycleParam normalRecycle =
                                    new PriteLio.Service.Express.EWaybillRecycleParam();
                                // An item with no courier ID cannot be cancelled; it is only
                                // reported, and only in background mode.
                                if (item.ExpressCompanyID < 1)
                                {
                                    if (background)
                                    {
                                        ErrorMsg(item.ExpressCode, "未获取到物流公司");
                                    }
                                }
                                else
                                {
                                    normalRecycle.ExpressID = item.ExpressCompanyID;
                                    normalRecycle.Code = item.ExpressCode;
                                    normalEWaybillRecycleList.Add(normalRecycle);
                                }
                            }
                            break;
                        case (int)EnumExpressType.CainiaoEWayBill:

                            // Cainiao cancels are keyed by trade, so an item without a trade ID is
                            // skipped.
                            if (item.TradeID < 1)
                            {
                                if (background)
                                {
                                    ErrorMsg(item.ExpressCode, "未获取到订单ID");
                                }
                                continue;
                            }
                            RecycleEWayBillCodeParam cainiaorecycle = new RecycleEWayBillCodeParam();
                            cainiaorecycle = item;
                            recycleList.Add(cainiaorecycle);
                            break;
                        case (int)EnumExpressType.ECWaybill:

                            // ECWaybill items follow the same account check as HTKY, but
                            // CancelBModeCode cancels them one row at a time.
                            if (allEWayBillAccount != null && allEWayBillAccount.Count > 0)
                            {
                                entity = allEWayBillAccount.FirstOrDefault(x => x.ExpressID == item.ExpressCompanyID);
                            }
                            if (entity == null
                                || string.IsNullOrEmpty(entity.Account)
                                || string.IsNullOrEmpty(entity.Password))
                            {
                                if (background)
                                {
                                    ErrorMsg(item.ExpressCode, "无快递账号");
                                }
                                continue;
                            }
                            // The marked rows wait in recycleEWayBillModeNotcn for
                            // CancelBModeCode, which saves their status and then cancels each row.
                            List<EWayBillBMode> itemModeEntity = GetRecycleEntity(item.ExpressCode, item.ExpressCompanyID);
                            EWayBillBMode returnModeEntity;
                            foreach (EWayBillBMode e in itemModeEntity)
                            {
                                returnModeEntity = e;
                                returnModeEntity.Status = (int)EnumExpressMode.OrderDoneNotCode;
                                recycleEWayBillModeNotcn.Add(returnModeEntity);
                            }
                            recycleCodeItem.ExpressCompanyID = item.ExpressCompanyID;
                            recycleCodeItem.Account = entity.Account;
                            recycleCodeItem.Password = entity.Password;
                            break;

                    }
                }
            }
            // Shared result map keyed by express code: the value "成功" marks a cancelled code, and
            // any other value is the failure text. Every channel below writes into it, and the
            // trade loop reads it afterwards.
            Dictionary<string, string> requestResult = new Dictionary<string, string>();

            #region 菜鸟热敏回收
            try
            {
                // The out argument hands back the dictionary the Cainiao call filled. The later
                // channels add to that same dictionary, so its Cainiao entries stay visible to the
                // trade loop.
                iExpressMgrS.CancelTaobaoWayBillCode(recycleList, out requestResult);
                // In background mode each Cainiao failure is copied to DetailList under its code;
                // successes are left out.
                if (background && requestResult.Count > 0)
                {
                    if (KDGJTools.StaticErrorMsg.DetailList == null)
                    {
                        KDGJTools.StaticErrorMsg.DetailList = new Dictionary<string, string>();
                    }
                    foreach (KeyValuePair<string, string> pair in requestResult)
                    {
                        if (pair.Value != "成功")
                        {
                            KDGJTools.StaticErrorMsg.DetailList[pair.Key] = pair.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A channel failure is logged and reported only in background mode. In every mode
                // the remaining channels still run.
                if (background)
                {
                    ErrorMsg("注销菜鸟热敏", ex.Message.ToString());
                    Log.Instance.E("回收菜鸟电子面单失败，原因{0} ", ex.ToString());
                }
            }
            #endregion
            #region 普通热敏回收
            try
            {
                // RecycleEWayBill also retries codes stored by earlier calls, so its results can
                // include codes that are not in this request.
                RecycleEWayBill(normalEWaybillRecycleList, requestResult);
            }
            catch (Exception ex)
            {
                if (background)
                {
                    ErrorMsg("注销普通热敏", ex.Message.ToString());
                    Log.Instance.E("回收普通电子面单失败，原因{0} ", ex.ToString());
                }
            }
            #endregion
            #region 实体热敏B模式注销
            try
            {
                // Runs even with no ECWaybill items, because CancelBModeCode also retries rows
                // already waiting with status OrderDoneNotCode for that courier.
                CancelBModeCode(recycleEWayBillModeNotcn, recycleCodeItem, requestResult);//只取消未配货的
            }
            catch (Exception ex)
            {
                if (background)
                {
                    ErrorMsg("注销圆通B模式", ex.Message.ToString());
                    Log.Instance.E("回收B模式失败，原因{0} ", ex.ToString());
                }
            }
            #endregion

            #region 百世汇通热敏单回收

            // The HTKY cancel reports one result for the whole batch and not per code. When it
            // succeeds, every trade whose code was in that batch has its courier info cleared below.
            bool isSuccessStatus = false;
            try
            {
                // isSuccessStatus is true only when the batch was non-empty and the HTKY cancel
                // call returned without throwing.
                isSuccessStatus = CancelHtkyCode(recycleEWayBillHtkyMode, recycleHtkyItem);
            }
            catch (Exception ex)
            {
                if (background)
                {
                    ErrorMsg("注销百世汇通", ex.Message.ToString());
                    Log.Instance.E("回收百世汇通失败，原因{0} ", ex.ToString());
                }
            }
            #endregion

            // Field list for the trade rows fetched below. It includes ExpressCode,
            // ExpressCompanyID and ExpressType, which the loop clears.
            List<string> orderSaveSerial = new List<string>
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
                                            };
            // Field list for the item rows fetched along with each trade.
            List<string> itemSaveSerial = new List<string>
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
                                                "SKUSalePropList",
                                                "CommodityWeight",
                                                "CommodityMainPicURL",
                                                "SKUBarcode",
                                                "InputStr"
                                            };
            List<TradeFullInfo> tradeFullList = new List<TradeFullInfo>();
            List<long> requestTradeIdList = new List<long>();
            // A null request list yields no IDs.
            foreach (RecycleEWayBillCodeParam item in recycleWayBllCodeList ?? new List<RecycleEWayBillCodeParam>())
            {
                requestTradeIdList.Add(item.TradeID);
            }
            tradeFullList = TradeUtils.GetTradeFullInfoAndCheckUnExist(orderSaveSerial, itemSaveSerial, true, requestTradeIdList);

            if (tradeFullList != null && tradeFullList.Count > 0)
            {
                // Codes are matched to results through requestResult. Trades whose code has no
                // result entry are counted as failed only when the request item of the same trade
                // has a code.
                for (int i = 0; i < tradeFullList.Count; i++)
                {
                    // Each fetched trade was requested by its TradeID, so First finds the request
                    // that named it. The request still carries the code being recycled, even when
                    // the trade already holds a newer one.
                    RecycleEWayBillCodeParam request = recycleWayBllCodeList.First(r => r.TradeID == tradeFullList[i].ID);
                    // An HTKY batch success clears every trade whose current code was in the
                    // batch. These clears do not add to successCount.
                    if (isSuccessStatus && recycleEWayBillHtkyMode.Any(m => m.BillCode == tradeFullList[i].ExpressCode))
                    {
                        tradeFullList[i].ExpressCode = "";
                        tradeFullList[i].ExpressCompanyID = 0;
                        tradeFullList[i].ExpressType = 0;
                    }
                    else if (!string.IsNullOrEmpty(tradeFullList[i].ExpressCode) &&
                        requestResult != null && requestResult.ContainsKey(tradeFullList[i].ExpressCode))
                    {
                        // A cancelled code clears the trade's code, courier and type. A failure
                        // keeps them and, in background mode, records the failure text under the
                        // request's code.
                        if (requestResult[tradeFullList[i].ExpressCode] == "成功")
                        {
                            tradeFullList[i].ExpressCode = "";
                            tradeFullList[i].ExpressCompanyID = 0;
                            tradeFullList[i].ExpressType = 0;
                            if (background)
                            {
                                successCount++;
                            }
                        }
                        else
                        {
                            if (background)
                            {
                                failedCount++;
                                ErrorMsg(request.ExpressCode, requestResult[tradeFullList[i].ExpressCode]);
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(request.ExpressCode))
                    {
                        failedCount++;
                        ErrorMsg(request.ExpressCode, "回收失败");
                    }
                }
            }
            #region 更新订单
            // All fetched trades are written back, changed or not, with only the
            // MODIFY_EXPRESSINFO_UPDATE_FIELD columns. A save failure is logged and rethrown as a
            // general Exception carrying a retry message.
            if (tradeFullList != null && tradeFullList.Count > 0)
            {
                List<TradeOperationInfo> tradeOperList = new List<TradeOperationInfo>();
                tradeFullList.ForEach(t =>
                    {
                        tradeOperList.Add(t.GetTradeOperationInfo());
                    });
                try
                {
                    iCommonDao.Update(tradeOperList, TradeExpressManager.MODIFY_EXPRESSINFO_UPDATE_FIELD);
                }
                catch (Exception ex)
                {
                    Log.Instance.E("电子面单号保存失败，原因{0} ", ex.ToString());
                    throw new Exception("电子面单号保存失败，请重试或换成其他快递模式！");
                }

            }
            #endregion
            // The counts are overwritten on every call, so a reader sees only this call's totals.
            KDGJTools.StaticErrorMsg.SuccssCount = successCount;
            KDGJTools.StaticErrorMsg.FailedCount = failedCount;
            // Returns the fetched trades only when asked and when there was something to recycle;
            // otherwise returns null.
            if (backTradeFullInfo && recycleWayBllCodeList != null && recycleWayBllCodeList.Count > 0)
            {
                return tradeFullList;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Writes one entry into the static DetailList and creates the dictionary on first use. A
        /// repeated key overwrites the earlier message, and this method takes no lock.
        /// </summary>
        public void ErrorMsg(string Key, string Vlues)
        {
            if (KDGJTools.StaticErrorMsg.DetailList == null)
            {
                KDGJTools.StaticErrorMsg.DetailList = new Dictionary<string, string>();
            }

            KDGJTools.StaticErrorMsg.DetailList[Key] = Vlues;
        }
        /// <summary>
        /// 批量分配单号
        /// </summary>
        /// <param name="expressInfo"></param>
        /// <returns></returns>
        public string AllotTradeExpressCode(TradeExpressInfo expressInfo)
        {
            // The returned message collects per-channel failure text. An empty string means either
            // no input or no reported failure.
            string message = "";
            if (expressInfo == null || expressInfo.TradeIdList == null)
            {
                return message;
            }
            // Loads the courier fields of all requested trades in one query.
            List<TradeFullInfo> tradeFullList = TradeUtils.GetTradeFullInfoAndCheckUnExist(TradeExpressManager.MODIFY_EXPRESSINFO_QUERY_FIELDS, null, true, expressInfo.TradeIdList);
            List<TradeFullInfo> updateExpressCode = new List<TradeFullInfo>();
            List<RecycleEWayBillCodeParam> recycleList = new List<RecycleEWayBillCodeParam>();

            #region 回收实效面单快递单号
            foreach (TradeFullInfo item in tradeFullList)
            {
                // A trade already holding a valid code from the same courier, with the same
                // EWayBill or ECWaybill type as requested, is kept as is. It is skipped, so it is
                // neither recycled, re-allocated nor saved.
                if (item.ExpressCompanyID == expressInfo.ExpressCompanyID &&
                    (item.ExpressType == (int)EnumExpressType.EWayBill ||
                        item.ExpressType == (int)EnumExpressType.ECWaybill) &&
                    item.ExpressType == expressInfo.ExpressType &&
                    ValidateExpressCode(item.ExpressCompanyID, item.ExpressCode))
                {
                    continue;
                }
                // For a Cainiao request, a trade whose stored Cainiao waybill still matches its
                // buyer address and the request's sender, store and courier is also kept.
                if (!string.IsNullOrEmpty(item.ExpressCode) &&
                   expressInfo.ExpressType == (int)EnumExpressType.CainiaoEWayBill &&
                    TaobaoCodeIsUp(item.ExpressCode,item,expressInfo))
                {
                    continue;
                }
                //复制非普能热敏才允许回收
                if (item.ExpressCompanyID != 0 &&
                   !string.IsNullOrEmpty(item.ExpressCode) &&
                    item.ExpressType != (int)EnumExpressType.Normal &&
                    item.ExpressType != (int)EnumExpressType.none
                    )
                {
                    // Captures the old code's courier, type, region and trade before the fields
                    // below are overwritten, so that recycling cancels the old code.
                    RecycleEWayBillCodeParam recycleItem = new RecycleEWayBillCodeParam();
                    recycleItem.ExpressCompanyID = item.ExpressCompanyID;
                    recycleItem.ExpressCode = item.ExpressCode;
                    recycleItem.ExpressType = item.ExpressType;
                    recycleItem.RegionID = item.RegionID;
                    recycleItem.TradeID = item.ID;
                    recycleList.Add(recycleItem);
                }
                // Every remaining trade is reset to the requested courier and type with an empty
                // code. The allocator fills the code; a trade it cannot serve is saved with the
                // empty code.
                item.ExpressCompanyID = expressInfo.ExpressCompanyID;
                item.ExpressType = expressInfo.ExpressType;
                item.ExpressCode = "";
                item.ExpressArrivalStatus =
                    GetExpressArrivalStatus(item.ExpressCompanyID, item.RegionID);
                item.ExpressAirReachStatus = GetExpressAirArrivalStatus(item.ExpressCompanyID, item.RegionID);
                updateExpressCode.Add(item);
            }
            // Old codes are recycled before new ones are requested, in background mode, so recycle
            // failures go to StaticErrorMsg and do not stop the allocation.
            RecycleTradeExpressCode(recycleList, true,false);


            #endregion

            #region 按照需求进行处理
            // Selects the allocator by the requested type. For any other type nothing is
            // allocated, and the reset trades are saved with empty codes.
            switch (expressInfo.ExpressType)
            {
                case (int)EnumExpressType.Normal: //普通单号
                    List<TradeFullInfo> ary = new List<TradeFullInfo>();
                    // Normal codes are consecutive, so the trades are reordered to follow
                    // TradeIdList, and skipped trades drop out. Example: TradeIdList [7, 3] gives
                    // trade 7 the start code and trade 3 the code generated from it.
                    if (null != expressInfo.TradeIdList
                        && expressInfo.TradeIdList.Count > 0
                        && updateExpressCode != null && updateExpressCode.Count > 0)
                    {
                        foreach (long item in expressInfo.TradeIdList)
                        {
                            TradeFullInfo tf = updateExpressCode.FirstOrDefault(t => t.ID == item);
                            if (tf != null)
                                ary.Add(tf);
                        }
                    }
                    message = AllotNomalExpressCode(ary, expressInfo);
                    break;
                case (int)EnumExpressType.EWayBill: //热敏
                    // HTKY electronic waybills use their own batched allocator; other EWayBill
                    // couriers go through the generic service.
                    if (expressInfo.ExpressCompanyID == (long)EnumExpressID.HTKY)
                    {
                        message = AllotHtkyElectronicExpressCode(updateExpressCode, expressInfo);
                    }
                    else
                    {
                        message = AllotElectronicExpressCode(updateExpressCode, expressInfo);
                    }
                    break;
                case (int)EnumExpressType.CainiaoEWayBill://淘宝热敏
                    message = AllotTaobaoElectronicExpressCode(updateExpressCode, expressInfo);

                    break;
                case (int)EnumExpressType.ECWaybill://圆通实体B模式
                    message = AllotYtoElectronicExpressCode(updateExpressCode, expressInfo);
                    break;

            }
            #endregion
            // Saves every reset trade, including those whose allocation failed, with only the
            // MODIFY_EXPRESSINFO_UPDATE_FIELD columns. A save failure is logged and rethrown as a
            // general Exception.
            if (updateExpressCode.Count > 0)
            {

                List<TradeOperationInfo> tradeOperList = new List<TradeOperationInfo>();
                updateExpressCode.ForEach(t =>
                    {
                        tradeOperList.Add(t.GetTradeOperationInfo());
                    });
                try
                {
                    iCommonDao.Update(tradeOperList, TradeExpressManager.MODIFY_EXPRESSINFO_UPDATE_FIELD);
                }
                catch (Exception ex)
                {
                    Log.Instance.E("电子面单号保存失败，原因{0} ", ex.ToString());
                    throw new Exception("电子面单号保存失败，请重试或换成其他快递模式！");
                }
            }

            return message;
        }
        #region 分配普通单号
        /// <summary>
        /// 分配普通单号
        /// </summary>
        /// <param name="tradeFullList"></param>
        /// <param name="expressInfo"></param>
        /// <returns></returns>
        private string AllotNomalExpressCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            // The start code must pass the courier's rule, or OperException is thrown. The codes
            // generated after it are not validated.
            ValidateExpressCodeWithException(expressInfo.ExpressCompanyID, expressInfo.ExpressCode);
            int index = 0;
            string lastCode = expressInfo.ExpressCode;
            // Example: three trades and start code S get S, G(S) and G(G(S)), where G is
            // GeneratorCode with expressInfo.GenerateType. An empty list assigns nothing.
            foreach (TradeFullInfo trade in tradeFullList)
            {
                if (index == 0)
                {
                    trade.ExpressCode = lastCode;
                }
                else
                {
                    trade.ExpressCode = ExpressCodeGenerateFactory.GeneratorCode(expressInfo.GenerateType, lastCode);
                }
                lastCode = trade.ExpressCode;
                index++;
            }
            // Always an empty message, because generation reports no per-trade failures.
            return "";
        }
        #endregion

        #region 分配电子面单
        /// <summary>
        /// 分配电子面单
        /// </summary>
        /// <param name="tradeFullList"></param>
        /// <param name="expressInfo"></param>
        /// <returns></returns>
        private string AllotElectronicExpressCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            // One service call covers all trade IDs and returns a map from trade ID to allocated
            // code.
            List<long> tradeIdList = tradeFullList.Select(t => t.ID).ToList();
            Dictionary<long, string> resultList = iceExpressMgrS.DistributeElectronicExpress(expressInfo.ExpressCompanyID, 0, tradeIdList, expressInfo);
            StringBuilder sb = new StringBuilder();
            foreach (TradeFullInfo trade in tradeFullList)
            {
                // A trade missing from the map, or mapped to an empty code, is logged and added to
                // the message as "订单：{ID};". For example, failed trades 5 and 9 give "订单：5;订单：9;".
                // Those trades keep the empty code set by the caller.
                if (resultList.ContainsKey(trade.ID))
                {
                    trade.ExpressCode = resultList[trade.ID];
                    if (string.IsNullOrEmpty(trade.ExpressCode))
                    {
                        Log.TradeHandle.W("{0} AllotElectronicExpressCode 订单 {1}， 分配普通热敏单号失败 快递公司 {2} ", TradeExpressManager.TAG, trade.ID, expressInfo.ExpressCompanyID);
                        sb.Append("订单：");
                        sb.Append(trade.ID);
                        sb.Append(";");
                        continue;
                    }
                    else
                    {
                        // On success the trade's courier and type are set from the request.
                        trade.ExpressCompanyID = expressInfo.ExpressCompanyID;
                        trade.ExpressType = expressInfo.ExpressType;
                    }
                }
                else 
                {
                    Log.TradeHandle.W("{0} AllotElectronicExpressCode 订单 {1}， 分配普通热敏单号失败 快递公司 {2} ", TradeExpressManager.TAG, trade.ID, expressInfo.ExpressCompanyID);
                    sb.Append("订单：");
                    sb.Append(trade.ID);
                    sb.Append(";");
                    continue;
                }
                
            }
            string message = sb.ToString();
            return message;
        }
        #endregion

        #region 分配百世汇通热敏单号
        private string AllotHtkyElectronicExpressCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            Log.EWaybill.I("分配百世汇通热敏单号,订单数量：【{0}】", tradeFullList.Count);
            // An empty list returns before any service call.
            if (tradeFullList.Count < 1)
            {
                return "";
            }
            try
            {
                // More than 100 trades are sent in slices of 100. org is Count / 100 and the loop
                // runs org + 1 times; for 250 trades org is 2, and the slices are 0-99, 100-199
                // and 200-249.
                if (tradeFullList.Count > 100)
                {
                    int org = tradeFullList.Count / (int)100;
                    for (int i = 0; i <= org; i++)
                    {
                        Dictionary<long, string> HtkyResult = iExpressMgrS.DistributeHtkyBillCode(tradeFullList.Skip(i * 100).Take(100).ToList(), expressInfo);
                        // Each returned trade ID is matched to its trade by a linear scan, and
                        // that trade gets type EWayBill and the returned code. Trades absent from
                        // a result keep their empty code.
                        foreach (long index in HtkyResult.Keys)
                        {
                            long id = index;
                            foreach (TradeFullInfo f in tradeFullList)
                            {
                                TradeFullInfo info = f;
                                if (info.ID != id)
                                {
                                    continue;
                                }
                                info.ExpressType = (int)EnumExpressType.EWayBill;
                                info.ExpressCode = HtkyResult[id];
                            }
                        }

                    }
                }
                else
                {
                    Dictionary<long, string> HtkyResult = iExpressMgrS.DistributeHtkyBillCode(tradeFullList, expressInfo);
                    foreach (long index in HtkyResult.Keys)
                    {
                        long id = index;
                        foreach (TradeFullInfo f in tradeFullList)
                        {
                            TradeFullInfo info = f;
                            if (info.ID != id)
                            {
                                continue;
                            }
                            info.ExpressType = (int)EnumExpressType.EWayBill;
                            info.ExpressCode = HtkyResult[id];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An OperException passes through with its message; any other failure becomes a
                // generic OperException. Because the exception leaves AllotTradeExpressCode before
                // its save, codes already set on trades are not written.
                if (ex is OperException)
                {
                    throw ex;
                }
                else
                {
                    throw new OperException("分配失败，请稍后再试。");
                }
            }
            return "";
        }
        #endregion

        #region 分配圆通B模式热敏单号
        /// <summary>
        /// Applies for a YTO B-mode code per trade on thread-pool workers (HandleYtoAlllot) and
        /// then saves the destination-center data they collected.
        /// </summary>
        private string AllotYtoElectronicExpressCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            Log.YtoBMode.I("分配圆通B模式热敏单号,订单数量：【{0}】", tradeFullList.Count);
            if (tradeFullList != null && tradeFullList.Count < 1)
            {
                return "";
            }
            // DetailList is emptied at the start of a YTO run, so afterwards it holds only this
            // run's failures, keyed by trade ID.
            if (KDGJTools.StaticErrorMsg.DetailList == null)
            {
                KDGJTools.StaticErrorMsg.DetailList = new Dictionary<string, string>();
            }
            else
            {
                KDGJTools.StaticErrorMsg.DetailList.Clear();
            }
            // Fresh bags for this run. The worker threads add to them concurrently, which is why
            // they are ConcurrentBag.
            _ytoFailedList = new ConcurrentBag<string>();
            // SetMaxThreads changes the limits of the whole process's thread pool, not only the
            // limits for this run.
            ThreadPool.SetMaxThreads(YTOALLOT_AMOUNT, YTOALLOT_AMOUNT);
            List<ManualResetEvent> resetList = new List<ManualResetEvent>();
            _desAddList = new ConcurrentBag<DestinationCenterInfo>();
            _desModifyList = new ConcurrentBag<DestinationCenterInfo>();
            // In the server the workers' pool threads carry no environment of their own: each takes the caller's.
            Service.Environment env = ServiceUtil.Instance.IsRunAsService ? ServiceUtil.Instance.ServerEnv : null;
            // Trades are queued in waves of YTOALLOT_AMOUNT (50), and the loop blocks until the
            // whole wave has signalled before it queues more. Example: with 120 trades it waits
            // after the 50th and the 100th, and the last 20 are awaited after the loop.
            // WaitHandle.WaitAll accepts at most 64 handles, and a wave of 50 stays under that.
            for (int i = 0; i < tradeFullList.Count; i++)
            {
                ManualResetEvent rest = new ManualResetEvent(false);
                resetList.Add(rest);
                Tuple<TradeFullInfo, TradeExpressInfo, ManualResetEvent, Service.Environment> current = new Tuple<TradeFullInfo, TradeExpressInfo, ManualResetEvent, Service.Environment>(tradeFullList[i], expressInfo, rest, env);
                ThreadPool.QueueUserWorkItem(new WaitCallback(HandleYtoAlllot), current);
                if (resetList.Count == YTOALLOT_AMOUNT)
                {
                    WaitHandle.WaitAll(resetList.ToArray());
                    resetList.Clear();
                }
            }
            if (resetList.Count > 0)
            {
                WaitHandle.WaitAll(resetList.ToArray());
            }
            try
            {
                // The destination-center records collected by the workers are saved in one add and
                // one update of Code and Address. Any failure here is ignored.
                if (_desAddList.Count > 0)
                {
                    iCommonDao.BaseConfigAdd(_desAddList.ToList());
                }
                if (_desModifyList.Count > 0)
                {
                    iCommonDao.BaseConfigUpdate(_desModifyList.ToList(), new List<string> { "Code", "Address" });
                }
            }
            catch (Exception) { }
            // Counts are set only when something failed; a fully successful run leaves the earlier
            // SuccssCount and FailedCount unchanged.
            if (_ytoFailedList.Count > 0)
            {
                KDGJTools.StaticErrorMsg.SuccssCount = tradeFullList.Count - _ytoFailedList.Count;
                KDGJTools.StaticErrorMsg.FailedCount = _ytoFailedList.Count;
            }
            // Returns whatever main message StaticErrorMsg holds; this method does not set it.
            return KDGJTools.StaticErrorMsg.MainMsg;
        }

        /// <summary>
        /// Worker for one trade. The state is the tuple of trade, request, wave event and
        /// environment built by AllotYtoElectronicExpressCode.
        /// </summary>
        private void HandleYtoAlllot(object param)
        {
            Tuple<TradeFullInfo, TradeExpressInfo, ManualResetEvent, Service.Environment> parame = param as Tuple<TradeFullInfo, TradeExpressInfo, ManualResetEvent, Service.Environment>;
            if (parame == null) return;
            // Puts the caller's server environment on this pool thread before any service or DAO
            // call.
            if (parame.Item4 != null)
            {
                ServiceUtil.Instance.ServerEnv = parame.Item4;
            }
            TradeFullInfo item = parame.Item1;
            TradeExpressInfo expressInfo = parame.Item2;
            ManualResetEvent manual = parame.Item3;
            try
            {
                // Looks up and queues the destination center first. Its own failures are only
                // logged and do not stop the application.
                SetDesCenterInfo(item.BuyerProvince, item.BuyerCity, item.BuyerArea, item.ExpressCompanyID);
                // txLogisticID joins the trade ID and the account, so trade 123 with account "abc"
                // gives "123_abc". The send window runs from now to seven days later, both
                // formatted as "yyyy-MM-dd HH:mm:ss".
                EWaybillYtoModeBApplyRequest request = new EWaybillYtoModeBApplyRequest()
                {
                    clientID = expressInfo.Account,
                    customerId = expressInfo.Account,
                    txLogisticID = item.ID.ToString() + "_" + expressInfo.Account,
                    tradeNo = item.ID.ToString(),
                    type = 0,
                    orderType = 1,
                    serviceType = 0,
                    totalValue = 0,
                    totalServiceFee = 0,
                    codSplitFee = 0,
                    flag = 1,
                    sendStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    sendEndTime = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"),
                    goodsValue = 0,
                    itemsValue = 0,
                    agencyFund = 0,
                    insuranceValue = 0,
                    special = 0,
                    remark = ""
                };
                //获取店铺默认发货地址
                List<StoreAddressData> resultList = this._storeDao.GetStoreAddressData(item.StoreID);
                // The sender is the store address flagged IsDefaultSend == 1. Without one, the
                // trade fails with an OperException whose message is recorded for that trade.
                StoreAddressData defaultAddress = null;
                if (resultList != null && resultList.Count > 0)
                {
                    defaultAddress = resultList.FirstOrDefault(s => s.IsDefaultSend == 1);
                }
                if (defaultAddress == null)
                {
                    Log.YtoBMode.W("【圆通B模式热敏】店铺未获取默认发货地址");
                    throw new OperException("请先获取店铺默发货地址");
                }
                // A zip code that does not parse as an integer is sent as 0.
                int receiverZipCode = 0, senderZipCode = 0;
                Int32.TryParse(defaultAddress.ZipCode, out senderZipCode);
                Int32.TryParse(item.BuyerZipCode, out receiverZipCode);
                // city joins City and Area with a comma when Area is present: City "X" and Area
                // "Y" give "X,Y", while an empty Area sends City alone.
                request.sender = new EWaybillYtoModeBAddress()
                {
                    name = defaultAddress.ContactName,
                    prov = defaultAddress.Province,
                    postCode = senderZipCode,
                    phone = defaultAddress.Telephone,
                    mobile = defaultAddress.Mobile,
                    address = defaultAddress.Address,
                    city = string.IsNullOrEmpty(defaultAddress.Area) ? defaultAddress.City : (defaultAddress.City + "," + defaultAddress.Area)
                    
                };
                request.receiver = new EWaybillYtoModeBAddress()
                {
                    name = item.BuyerName,
                    prov = item.BuyerProvince,
                    postCode = receiverZipCode,
                    phone = item.BuyerPhoneNumber,
                    mobile = item.BuyerMobile,
                    address = item.BuyerAddress,
                    city = String.IsNullOrEmpty(item.BuyerArea) ? item.BuyerCity : (item.BuyerCity + "," + item.BuyerArea)

                };
                // One commodity per trade item, with the price converted to double.
                List<EWaybillYtoModeBCommodity> itemsList = new List<EWaybillYtoModeBCommodity>();
                foreach (TradeItemInfo tradeItem in item.itemList)
                {
                    EWaybillYtoModeBCommodity commodity = new EWaybillYtoModeBCommodity()
                    {
                        itemName = tradeItem.CommodityTitle,
                        number = tradeItem.Number,
                        itemValue = (double)tradeItem.Price
                    };
                    itemsList.Add(commodity);
                }
                request.items = itemsList;
                request.remark = "";
                request.itemsWeight = item.Weight;
                EWaybillYtoModeBApplyResponse requestResult = iExpressMgrS.DistributeYTOElectronicExpress(request, expressInfo);
                // The response counts as a success only when success equals "TRUE", ignoring case.
                if (requestResult == null || requestResult.success.ToUpper() != "TRUE")
                {
                    if (requestResult != null)
                    {
                        // ErrorPrompt maps the service reason to user text. An empty mapping falls
                        // back to a generic retry message, which is stored under the trade number.
                        String resultText = ErrorPrompt.Instance.GetError(0, requestResult.reason);
                        if (String.IsNullOrWhiteSpace(resultText))
                        {
                            resultText = "分配失败，请稍后再试";
                        }
                        // DetailList is a plain Dictionary that several worker threads write to, so
                        // each write takes _obj.
                        lock (_obj)
                        {
                            KDGJTools.StaticErrorMsg.DetailList[request.tradeNo] = resultText;
                        }
                        Log.YtoBMode.E("订单【{0}】申请失败，失败原因：{1}", request.tradeNo, requestResult.reason);
                    }
                    else
                    {
                        lock (_obj)
                        {
                            KDGJTools.StaticErrorMsg.DetailList[request.tradeNo] = "分配失败，请稍后再试";
                        }
                    }
                    // A failed trade has its type reset to 0 and its number added to the failure
                    // bag, which the caller uses for the counts.
                    _ytoFailedList.Add(request.tradeNo);
                    item.ExpressType = 0;
                }
                else
                {
                    // A success without a mail number is retried once with a new GUID as
                    // txLogisticID. If the retry also fails, the trade is recorded as failed and
                    // the worker signals and returns early.
                    if (String.IsNullOrWhiteSpace(requestResult.orderMessage.mailNo))
                    {
                        request.txLogisticID = Guid.NewGuid().ToString();
                        requestResult = iExpressMgrS.DistributeYTOElectronicExpress(request, expressInfo);
                        if (requestResult == null || requestResult.success.ToUpper() != "TRUE")
                        {
                            if (requestResult != null)
                            {
                                String resultText = ErrorPrompt.Instance.GetError(0, requestResult.reason);
                                if (String.IsNullOrWhiteSpace(resultText))
                                {
                                    resultText = "分配失败，请稍后再试";
                                }
                                lock (_obj)
                                {
                                    KDGJTools.StaticErrorMsg.DetailList[request.tradeNo] = resultText;
                                }
                                Log.YtoBMode.E("订单【{0}】申请失败，失败原因：{1}", request.tradeNo, requestResult.reason);
                            }
                            else
                            {
                                lock (_obj)
                                {
                                    KDGJTools.StaticErrorMsg.DetailList[request.tradeNo] = "分配失败，请稍后再试";
                                }
                            }
                            _ytoFailedList.Add(request.tradeNo);
                            item.ExpressType = 0;
                            // Set must run before this early return; otherwise the waiting wave
                            // would never complete.
                            manual.Set();
                            return;
                        }
                    }
                    // The allocated code is stored as an EWayBillBMode row with status 0. This is
                    // the row that recycling later finds through GetRecycleEntity.
                    EWayBillBMode entity = new EWayBillBMode()
                    {
                        BossID = ServiceUtil.Instance.BossID,
                        ExpressID = expressInfo.ExpressCompanyID,
                        TxLogisticID = requestResult.orderMessage.txLogisticID,
                        TradeID = long.Parse(request.tradeNo),
                        BillCode = requestResult.orderMessage.mailNo,
                        BigPen = requestResult.orderMessage.bigPen ?? "",
                        Status = 0,
                        AllocateTime = DateTime.Now,
                        Remark = requestResult.orderMessage.remark,
                    };
                    SQLCondition whereCond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                    SQLCondition whereCond2 = new SQLCondEQ("BillCode", entity.BillCode);
                    SQLCondition whereCond = new SQLCondAND(whereCond1, whereCond2);
                    // If the boss already has a row with this bill code, only its Status is reset
                    // to 0; otherwise a new row is added.
                    List<EWayBillBMode> modeList = iCommonDao.Get<EWayBillBMode>(whereCond);
                    if (modeList == null || modeList.Count == 0)
                    {
                        iCommonDao.Add<EWayBillBMode>(entity);
                    }
                    else
                    {
                        foreach (EWayBillBMode mode in modeList)
                        {
                            mode.Status = entity.Status;
                        }
                        iCommonDao.Update<EWayBillBMode>(modeList, TradeExpressManager.MODIFY_YTOBILLINFO_FIELDS);
                    }
                    // The trade gets type ECWaybill and the mail number, and the caller saves it.
                    item.ExpressType = (int)EnumExpressType.ECWaybill;
                    item.ExpressCode = requestResult.orderMessage.mailNo;
                }
                
            }
            catch (Exception ex)
            {
                // Any exception marks the trade as failed. An OperException's message is shown as
                // is, other exceptions get the generic text, and the full exception is logged.
                _ytoFailedList.Add(item.ID.ToString());
                item.ExpressType = 0;
                if (ex is OperException)
                {
                    lock (_obj)
                    {
                        KDGJTools.StaticErrorMsg.DetailList[item.ID.ToString()] = ex.Message;
                    }
                }
                else
                {
                    lock (_obj)
                    {
                        KDGJTools.StaticErrorMsg.DetailList[item.ID.ToString()] = "分配失败，请稍后再试";
                    }
                }
                Log.YtoBMode.E("订单【{0}】申请失败，失败原因：{1}", item.ID.ToString(), ex.ToString());
            }
            // Signals the wave that this trade is done, after either a success or a caught
            // failure.
            manual.Set();
        }

        /// <summary>
        /// 回收圆通实效面单
        /// </summary>
        /// <param name="ytoRecycleList"></param>
        /// <param name="expressInfo"></param>
        /// <param name="result"></param>
        private void CancelBModeCode(List<PriteLio.DbModel.EWayBillBMode> ytoRecycleList, RecycleEWayBillCodeParam expressInfo, Dictionary<string, string> result)
        {
            Log.YtoBMode.I("回收圆通B模式电子面单，订单数：【{0}】", ytoRecycleList.Count);
            // Pending rows are read before the incoming rows are saved, so this query returns rows
            // that earlier calls left with status OrderDoneNotCode for this boss and courier.
            SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition cond2 = new SQLCondEQ("ExpressID", expressInfo.ExpressCompanyID);
            SQLCondition cond3 = new SQLCondEQ("Status", (int)EnumExpressMode.OrderDoneNotCode);
            SQLCondition whereCond = new SQLCondAND(cond1, cond2, cond3);
            List<EWayBillBMode> tradeGetList = iCommonDao.Get<EWayBillBMode>(whereCond);
            // Saves the OrderDoneNotCode status the caller set on the incoming rows, so a later
            // call can retry a cancel that fails here.
            iCommonDao.Update<EWayBillBMode>(ytoRecycleList, new List<string> { "Status" });
            if (tradeGetList != null)
            {
                // Earlier pending rows are appended and cancelled again along with the new ones.
                ytoRecycleList.AddRange(tradeGetList);
            }
            // Each row is cancelled on its own with the channel's account. The outcome goes into
            // result under BillCode ("成功" on success), and an exception on one row does not stop
            // the rest.
            foreach (EWayBillBMode item in ytoRecycleList)
            {
                try
                {
                    RecycleEWayBillCodeParam cancelParam = new RecycleEWayBillCodeParam();
                    cancelParam.Account = expressInfo.Account;
                    cancelParam.Password = expressInfo.Password;
                    EWaybillYtoModeBCancelResponse requestResult = iExpressMgrS.CancelYTOElectronicExpress(item, cancelParam);
                    switch (requestResult.success.ToUpper())
                    {
                        case "TRUE":
                            result[item.BillCode] = "成功";
                            break;
                        default:
                            result[item.BillCode] = requestResult.reason;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    result[item.BillCode] = ex.Message;
                    Log.YtoBMode.E("圆通B模式取消失败，异常信息：" + ex.ToString());
                }//取消失败
            }
        }
        /// <summary>
        /// 回收百世汇通单号
        /// </summary>
        /// <param name="htkyRecycleList"></param>
        /// <param name="recycleParam"></param>
        private bool CancelHtkyCode(List<PriteLio.DbModel.EWayBillBMode> htkyRecycleList, RecycleEWayBillCodeParam recycleParam)
        {
            Log.YtoBMode.I("百世汇通电子面单，单号数：【{0}】", htkyRecycleList.Count);
            // Gathers rows the same way as CancelBModeCode: earlier pending rows for this courier,
            // read before the incoming statuses are saved, are appended to the batch.
            SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition cond2 = new SQLCondEQ("ExpressID", recycleParam.ExpressCompanyID);
            SQLCondition cond3 = new SQLCondEQ("Status", (int)EnumExpressMode.OrderDoneNotCode);
            SQLCondition whereCond = new SQLCondAND(cond1, cond2, cond3);
            List<EWayBillBMode> tradeGetList =
                iCommonDao.Get<EWayBillBMode>(whereCond,
                                              new List<string> { "ID", "BillCode", "Status", "TxLogisticID" });

            iCommonDao.Update<EWayBillBMode>(htkyRecycleList, new List<string> { "Status" });
            if (tradeGetList != null)
            {
                htkyRecycleList.AddRange(tradeGetList);
            }
            // The whole list goes out in one call. True means the call returned without throwing;
            // false covers an empty list or any exception, which is logged here and not rethrown.
            try
            {
                if (htkyRecycleList.Count > 0)
                {
                    iExpressMgrS.CancelHtkyElectronicBillCode(htkyRecycleList, recycleParam);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.YtoBMode.E("圆通B模式取消失败，异常信息：" + ex.ToString());//取消失败
            }
            return false;
        }
        /// <summary>
        /// 设置目的地中心点信息
        /// </summary>
        private void SetDesCenterInfo(string province, string city, string district, long expressId)
        {
            try
            {
                // Asks the courier service for the transfer center of the buyer's province, city
                // and district.
                YtoDestinationCenterRequest request = new YtoDestinationCenterRequest()
                {
                    Province = province,
                    City = city,
                    District = district
                };
                YtoDestinationCenterResponse response = iExpressMgrS.GetDestinationCenterInfo(request);
                // Any error or warning in the response ends the lookup with a log entry and
                // nothing queued.
                if (response == null || !String.IsNullOrWhiteSpace(response.error) || !String.IsNullOrWhiteSpace(response.warning))
                {
                    Log.YtoBMode.E("获取目的地中心信息失败，异常信息：{0}", response.message);
                    return;
                }
                // The region is resolved by name, and its ID keys the local DestinationCenterInfo
                // record.
                RegionInfo region = iRegionService.GetRegionInfoByName(province, city, district, "");
                SQLCondition cond1 = new SQLCondEQ("RegionID", region.ID);
                DestinationCenterInfo localInfo = iCommonDao.BaseConfigGetSingle<DestinationCenterInfo>(cond1, new List<string> { "ID", "Code", "Address" });
                // With no local record, a new one is queued, but only once per region across all
                // workers. The lock makes the check and the add one step, since several threads
                // may ask for the same region.
                if (localInfo == null)
                {
                    if (region != null)
                    {
                        DestinationCenterInfo addInfo = new DestinationCenterInfo()
                        {
                            RegionID = region.ID,
                            ExpressID = expressId,
                            Code = response.TransferCenterCode,
                            Address = response.TransferCenterName
                        };
                        lock (_obj)
                        {
                            if (!_desAddList.Any(f => f.RegionID == region.ID))
                            {
                                _desAddList.Add(addInfo);
                            }
                        }
                    }
                }
                else
                {
                    // An existing record gets the new code and address and is queued for update.
                    localInfo.Code = response.TransferCenterCode;
                    localInfo.Address = response.TransferCenterName;
                    _desModifyList.Add(localInfo);
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and swallowed, so destination data never blocks an
                // allocation.
                Log.YtoBMode.E("获取目的地中心信息失败，异常信息：{0}", ex.ToString());
            }
        }
        #endregion

        #region 分配淘宝热敏单号
        /// <summary>
        /// Requests Cainiao waybills for all trades at once, writes each returned code onto its
        /// trade, and saves the waybill, consignee and item records.
        /// </summary>
        private string AllotTaobaoElectronicExpressCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {

            // An empty list returns at once.
            if (tradeFullList != null && tradeFullList.Count < 1)
            {
                return "";
            }
            string message = "";
            string ErrorMessage = "";
            List<TaobaoWayBillGetReturn> Data = new List<TaobaoWayBillGetReturn>();
            List<TaoBaoWayBillDistribute> OrderList = new List<TaoBaoWayBillDistribute>();
            // Each trade becomes one distribute entry. A trade with DeciliterStatus SequenceSubmit
            // also lists its sub-trades' OriginalTradeID values, so a waybill issued against a
            // sub-trade ID can be traced back to this trade.
            foreach (TradeFullInfo item in tradeFullList)
            {
                TaoBaoWayBillDistribute OrderItems = new TaoBaoWayBillDistribute();
                OrderItems.TradeID = item.ID;//主订单ID
                OrderItems.RegionID = item.RegionID;//地区ID
                if (item.DeciliterStatus == System.Convert.ToInt32(EnumDeciliterStatus.SequenceSubmit))
                {
                    List<TradeFullInfo> itemAdd = TradeUtils.GetSubTradeFullInfo(new List<string>(){
                    "OriginalTradeID"}, null, false, item.ID);//转变为业务订单ID
                    if (itemAdd != null)
                    {
                        OrderItems.SubTradeIDList = new List<string>();
                        OrderItems.SubTradeIDList.AddRange(itemAdd.Select(f => f.OriginalTradeID));//总的业务订单
                    }
                }
                OrderList.Add(OrderItems);
            }

            List<TaobaoWayBillGet> list = new List<TaobaoWayBillGet>();//菜鸟返回的面单
            // Returns per-request results, plus, through list, the requests as sent. The codes are
            // read from the results and the address data from the requests.
            List<TaobaoWayBillGetReturn> requestResult = iExpressMgrS.DistributeTaoBaoElectronicExpress(expressInfo, OrderList,out list);//调用菜鸟电子面单接口
            List<ETaoBaoWayBillCode> batchWayBillCodeList = new List<ETaoBaoWayBillCode>();
            List<ETaoBaoWayBillTrade> batchWayBillTradeList = new List<ETaoBaoWayBillTrade>();
            List<ETaoBaoWayBillTradeItem> batchWayBillItemList = new List<ETaoBaoWayBillTradeItem>();

            int count = 0;
            int failedConut = 0;
            if (requestResult != null)
            {
                // codeResult maps each order ID to [consignee branch code, consignee branch name,
                // shipping branch code, shipping branch name, short address, waybill code], which
                // is why index 5 below is the code.
                Dictionary<string, string[]> codeResult = TradeToCode(requestResult, message);
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        foreach (global::Model.Adapter.Taobao.TaobaoTradeOrderInfoCol i in item.waybillApplyNewRequest.trade_order_info_cols)
                        {
                            // Every order ID of every sent request is checked. An ID with a code
                            // produces one code record, one trade record and its item records; an
                            // ID without a code is appended to message with a trailing comma and
                            // counted as failed.
                            foreach (string OrderId in i.trade_order_list)
                            {
                                if (codeResult.ContainsKey(OrderId))
                                {
                                    // The order ID is first taken as a main trade ID. When no main
                                    // trade matches, the sub-trade lists are searched and the code
                                    // goes to the trade that owns that sub-trade.
                                    TradeFullInfo current_look = tradeFullList.FirstOrDefault(x => x.ID == Convert.ToInt64(OrderId));
                                    if (current_look != null)
                                    {
                                        current_look.ExpressCode = codeResult[OrderId][5];
                                        current_look.ExpressType = (int)EnumExpressType.CainiaoEWayBill;
                                        // count tracks successes and becomes SuccssCount.
                                        count++;
                                    }
                                    else
                                    {
                                          Log.CaiNiao.E("{0} TradeExpressManager 面单号{1}订单号{2}没有匹配到主单信息，将尝试匹配子单信息。", TradeExpressManager.TAG, codeResult[OrderId][5],OrderId);
                                        foreach (TaoBaoWayBillDistribute Items in OrderList)
                                        {
                                            if (Items.SubTradeIDList != null && Items.SubTradeIDList.Count > 0)
                                            {
                                                if (Items.SubTradeIDList.Contains(OrderId))
                                                {
                                                    TradeFullInfo current = tradeFullList.FirstOrDefault(x => x.ID == Items.TradeID);
                                                    current.ExpressCode = codeResult[OrderId][5];
                                                    current.ExpressType = (int)EnumExpressType.CainiaoEWayBill;
                                                    count++;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    ETaoBaoWayBillCode WayBillItem = new ETaoBaoWayBillCode();
                                    WayBillItem.BossID = item.bossId;
                                    WayBillItem.AddressDetail = item.waybillApplyNewRequest.shipping_address.address_detail;
                                    WayBillItem.Area = item.waybillApplyNewRequest.shipping_address.area;
                                    WayBillItem.City = item.waybillApplyNewRequest.shipping_address.city;
                                    WayBillItem.CpCode = item.waybillApplyNewRequest.cp_code;
                                    WayBillItem.OperationType = 0;
                                    WayBillItem.Province = item.waybillApplyNewRequest.shipping_address.province;
                                    WayBillItem.TerraceType = item.terraceType;
                                    WayBillItem.WaybillCode = codeResult[OrderId][5];
                                    WayBillItem.StoreId = item.storeId;
                                    WayBillItem.ConsigneeBranchCode = codeResult[OrderId][0];
                                    WayBillItem.ConsigneeBranchName = codeResult[OrderId][1];
                                    WayBillItem.ShippingBranchCode = codeResult[OrderId][2];
                                    WayBillItem.ShippingBranchName = codeResult[OrderId][3];
                                    WayBillItem.ShortSddress = codeResult[OrderId][4];
                                    ETaoBaoWayBillTrade TradeItem = new ETaoBaoWayBillTrade();
                                    TradeItem.BossID = item.bossId;
                                    TradeItem.ConsigneeAddress_detail = i.consignee_address.address_detail;
                                    TradeItem.ConsigneeArea = i.consignee_address.area;
                                    TradeItem.ConsigneeCity = i.consignee_address.city;
                                    TradeItem.ConsigneeName = i.consignee_name;
                                    TradeItem.ConsigneePhone = i.consignee_phone;
                                    TradeItem.ConsigneeProvince = i.consignee_address.province;
                                    TradeItem.ConsigneeTown = i.consignee_address.address_detail;
                                    TradeItem.OperationType = 0;
                                    TradeItem.OrderChannelsType = i.order_channels_type;
                                    TradeItem.ProductType = i.product_type;
                                    TradeItem.RealUserId = i.real_user_id;
                                    TradeItem.SendName = i.send_name;
                                    TradeItem.SendPhone = i.send_phone;
                                    TradeItem.TradeID = "";
                                    foreach (string id in i.trade_order_list)
                                    {
                                        // TradeOrderList joins the order IDs with a trailing
                                        // comma, so orders 11 and 12 give "11,12,".
                                        TradeItem.TradeOrderList = TradeItem.TradeOrderList + id + ",";
                                    }
                                    TradeItem.Valume = i.valume;
                                    TradeItem.WaybillCode = codeResult[OrderId][5];
                                    TradeItem.Weight = i.weight;
                                    #region 添加物品明细
                                    foreach (TaobaoWaybillPackageItem detail in i.package_items)
                                    {
                                        ETaoBaoWayBillTradeItem DetailItem = new ETaoBaoWayBillTradeItem();
                                        DetailItem.BossID = item.bossId;
                                        DetailItem.Count = detail.count;
                                        DetailItem.ItemName = detail.item_name;
                                        DetailItem.WaybillCode = codeResult[OrderId][5];
                                        DetailItem.OperationType = 0;
                                        batchWayBillItemList.Add(DetailItem);
                                    }
                                    #endregion
                                    batchWayBillCodeList.Add(WayBillItem);
                                    batchWayBillTradeList.Add(TradeItem);
                                    continue;
                                }
                                message = message + OrderId + ",";
                                failedConut++;
                            }
                        }
                    }
                }
            }

            var saveData = new Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>>(batchWayBillCodeList, batchWayBillTradeList, batchWayBillItemList);
            List<long> idList = new List<long>();
            // All records of the run are saved together, whether or not any trade got a code.
            List<long> repeatIdList = iEWaybillDao.SaveTaobaoWayBill(saveData, out idList);

            // Both counts are overwritten with this run's totals.
            KDGJTools.StaticErrorMsg.SuccssCount = count;
            KDGJTools.StaticErrorMsg.FailedCount = failedConut;
            return message;
        }
        /// <summary>
        /// Builds the order-ID map from successful results. One waybill listing several orders puts
        /// the same array under each order ID, and a later result for an ID replaces an earlier
        /// one. Failed results with a message go into DetailList under errCode, or under
        /// "CodeIsNull" when there is no errCode.
        /// </summary>
        private Dictionary<string, string[]> TradeToCode(List<TaobaoWayBillGetReturn> Data, string errMsg)
        {
            string message = "";
            Dictionary<string, string[]> codeRusult = new Dictionary<string, string[]>();
            if (Data != null && Data.Count > 0)
            {
                foreach (TaobaoWayBillGetReturn item in Data)
                {
                    if (item.isSuccess)
                    {
                        foreach (TaobaoWayBillGetReturnItem tradeItem in item.waybillApplyNewInfo)
                        {
                            foreach (string id in tradeItem.trade_order_list)
                            {
                                // The slot order matters, because callers read index 5 as the
                                // waybill code.
                                string[] waykllInfo = new string[6];
                                waykllInfo[0] = tradeItem.consignee_branch_code;
                                waykllInfo[1] = tradeItem.consignee_branch_name;
                                waykllInfo[2] = tradeItem.shipping_branch_code;
                                waykllInfo[3] = tradeItem.shipping_branch_name;
                                waykllInfo[4] = tradeItem.short_address;
                                waykllInfo[5] = tradeItem.waybill_code;
                                codeRusult[id] = waykllInfo;
                                message = message + id + ":" + tradeItem.waybill_code + " -- ";
                            }
                        }
                    }
                    else
                    {
                        if(!string.IsNullOrEmpty(item.errMsg))
                        {
                            if (KDGJTools.StaticErrorMsg.DetailList == null)
                            {
                                KDGJTools.StaticErrorMsg.DetailList = new Dictionary<string, string>();
                            }
                            if(!string.IsNullOrEmpty(item.errCode))
                            {
                                KDGJTools.StaticErrorMsg.DetailList[item.errCode] = item.errMsg;
                            }
                            else
                            {
                                KDGJTools.StaticErrorMsg.DetailList["CodeIsNull"] = item.errMsg;
                            }
                        }
                        Log.CaiNiao.E("{0} TradeExpressManager 获取菜鸟热敏面单失败 原因：{1}", TAG, item.errMsg);
                    }
                }
                // Logs every ID:code pair issued in this call as one line.
                Log.CaiNiao.I("申请记录" + message);
            }
            return codeRusult;
        }
        #endregion

        #region 清除订单已分配的快递单号
        /// <summary>
        /// 清除订单已分配的快递单号
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        /// <returns></returns>
        public List<long> RemoveExpressCode(long expressCompanyId, string expressCode)
        {

            // Matches trades of the current boss holding exactly this courier and code, and
            // fetches only their IDs.
            SQLCondAND whereCond = new SQLCondAND(new SQLCondEQ("BossID", ServiceUtil.Instance.BossID));
            whereCond.Add(new SQLCondEQ("ExpressCompanyID", expressCompanyId));
            whereCond.Add(new SQLCondEQ("ExpressCode", expressCode));
            List<TradeOperationInfo> batchUpdate = iCommonDao.Get<TradeOperationInfo>(whereCond, new List<string> { "ID" });
            if (batchUpdate.Count > 0)
            {
                // Clears the code, both reach statuses and the type but keeps ExpressCompanyID.
                // Only those four columns are written.
                batchUpdate.ForEach(t =>
                {
                    t.ExpressCode = "";
                    t.ExpressAirReachStatus = 0;
                    t.ExpressArrivalStatus = 0;
                    t.ExpressType = 0;
                });
                iCommonDao.Update(batchUpdate, new List<string> { "ExpressCode", "ExpressAirReachStatus", "ExpressArrivalStatus", "ExpressType" });
            }
            // Returns the IDs of the cleared trades, or an empty list when none matched.
            return batchUpdate.Select(t => t.ID).ToList();
        }
        #endregion

        /// <summary>
        /// 订单状态即使物流单号,调用此方法
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="tradeIdList"></param>
        public void EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList)
        {
            // Loads the courier fields of the given trades.
            List<TradeFullInfo> tradeFullInfo = TradeUtils.GetTradeFullInfoAndCheckUnExist(TradeExpressManager.MODIFY_EXPRESSINFO_QUERY_FIELDS, null, false, tradeIdList);
            List<TradeOperationInfo> tradeOperUpateList = new List<TradeOperationInfo>();
            List<RecycleEWayBillCodeParam> recycleList = new List<RecycleEWayBillCodeParam>();
            foreach (TradeFullInfo item in tradeFullInfo)
            {
                //所属快递公司没有变化，直接进行下一个订单
                if (item.ExpressCompanyID == expressCompanyId)
                {
                    continue;
                }
                //复制非普能热敏才允许回收
                if (item.ExpressCompanyID != 0 &&
                   !string.IsNullOrEmpty(item.ExpressCode) &&
                    item.ExpressType != (int)EnumExpressType.Normal &&
                    item.ExpressType != (int)EnumExpressType.none
                    )
                {
                    // Old non-normal codes are queued for recycling before the fields are
                    // overwritten.
                    RecycleEWayBillCodeParam recycleItem = new RecycleEWayBillCodeParam();
                    recycleItem.ExpressCompanyID = item.ExpressCompanyID;
                    recycleItem.ExpressCode = item.ExpressCode;
                    recycleItem.ExpressType = item.ExpressType;
                    recycleItem.RegionID = item.RegionID;
                    recycleItem.TradeID = item.ID;
                    recycleList.Add(recycleItem);
                }
                item.ExpressCompanyID = expressCompanyId;
                // The trade moves to the new courier with type none and no code, and its reach
                // statuses are recomputed for the new courier.
                item.ExpressType = (int)EnumExpressType.none;
                item.ExpressCode = "";
                item.ExpressArrivalStatus =GetExpressArrivalStatus(item.ExpressCompanyID, item.RegionID);
                item.ExpressAirReachStatus = GetExpressAirArrivalStatus(item.ExpressCompanyID, item.RegionID);
                tradeOperUpateList.Add(item.GetTradeOperationInfo());
            }
            if (tradeOperUpateList.Count > 0)
            {
                iCommonDao.Update(tradeOperUpateList,
                   TradeExpressManager.MODIFY_EXPRESSINFO_UPDATE_FIELD);
            }
            // Recycles after the save, in background mode, so cancel failures are recorded rather
            // than thrown.
            RecycleTradeExpressCode(recycleList, true,false);
        }
        /// <summary>
        /// 设置订单空运状态
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="regionId"></param>
        /// <returns></returns>
        public int GetExpressAirArrivalStatus(long expressCompanyId, string regionId)
        {
            // Returns Yes for every courier and region; the arguments are not read.
            return (int)EnumYesOrNo.Yes;
        }
        /// <summary>
        /// 设置订单空运状态
        /// </summary>
        /// <param name="epressList"></param>
        /// <returns></returns>
        public List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            // Maps each condition to its ID and to a bool that is true when the air status is Yes,
            // which with the method above holds for every entry.
            return epressList.Select(e => new ExpressArrivalCheckResult() { ID = e.ID,
                Arrival = GetExpressAirArrivalStatus(e.ExpressCompanyID, e.RegionID) == (int)EnumYesOrNo.Yes }).ToList();

        }
        /// <summary>
        /// 设置快递物流状态
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="regionId"></param>
        /// <returns></returns>
        public int GetExpressArrivalStatus(long expressCompanyId, string regionId)
        {
            // regionId must parse to a positive long and the courier ID must be positive;
            // otherwise the result is Unknow. Example: regionId "abc" parses to 0 and yields
            // Unknow.
            long rid = 0;
            long.TryParse(regionId, out rid);
            List<ExpressArrive> list = null;
            if (rid > 0 && expressCompanyId > 0)
            {
                // With both IDs valid, the status of the first stored arrive record is returned,
                // and no record yields No.
                list = iRegionDao.GetAllExpressArrive(rid, expressCompanyId);
                if (list != null && list.Count > 0)
                {
                    return list[0].Status;
                }
                else
                {
                    return (int)EnumYesOrNo.No;
                }
            }
            else return (int)EnumYesOrNo.Unknow;
        }
        /// <summary>
        /// 设置订单物流状态
        /// </summary>
        /// <param name="epressList"></param>
        /// <returns></returns>
        public List<ExpressArrivalCheckResult> GetExpressArrivalStatus(List<ExpressArrivalCheckCond> epressList)
        {
            // Each entry is true only when the status is Yes, so No and Unknow both give false.
            return epressList.Select(e => new ExpressArrivalCheckResult() { ID = e.ID,
                Arrival = GetExpressArrivalStatus(e.ExpressCompanyID, e.RegionID) == (int)EnumYesOrNo.Yes }).ToList();
        }
        /// <summary>
        /// 获取订单默认快递公司
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="regionId"></param>
        /// <returns></returns>
        public long GetDefaultExpressCompany(long storeId, string regionId)
        {
            // Only the client process asks IExpressMgr for the store and region default; in the
            // server the result is -1.
            if (!ServiceUtil.Instance.IsRunAsService)
            {
                IExpressMgr exp = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
                return exp.GetDefExpress1(storeId, regionId);
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 设置默认快递公司-若没有快递公司此单为自提单
        /// </summary>
        /// <param name="tradeInfo"></param>
        /// <param name="tradeOperationInfo"></param>
        public void ConfigDefaultExpressCompany(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo)
        {
            // The seller memo wins over the buyer message, which wins over the store default; a
            // value below 1 from parseExpressCompany means no match. In the server the fallback is
            // -1, and it is stored as is.
            long expressCompInfo = parseExpressCompany(tradeInfo.SellerMemo);
            //在卖家留言中获取快递公司
            if (expressCompInfo < 1)
            {
                expressCompInfo = parseExpressCompany(tradeInfo.BuyerMessage);
                //在买家留言中获取快递公司
                if (expressCompInfo < 1)
                {
                    expressCompInfo = GetDefaultExpressCompany(tradeInfo.StoreID, tradeInfo.RegionID);
                }
            }
            tradeOperationInfo.ExpressCompanyID = expressCompInfo;
        }
        /// <summary>
        /// 在一段字符串中根据关键字，获取相应的快递公司ID
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private long parseExpressCompany(string str)
        {
            // Returns 0 for null or empty text, or when no keyword is found.
            long expressCompanyId = 0;
            if (!string.IsNullOrEmpty(str))
            {
                // Keywords are tested in a fixed order and the first hit wins, so text naming two
                // couriers maps to the one tested first. Each hit looks up the courier ID by
                // assist code; for example, "圆通" maps to YTO.
                if (str.Contains("圆通"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("YTO");
                }
                else if (str.Contains("汇通"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("HTKY");
                }
                else if (str.Contains("申通"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("STO");
                }
                else if (str.Contains("顺丰"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("SF");
                }
                else if (str.Contains("EMS"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("EMS");
                }
                else if (str.Contains("韵达"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("YUNDA");
                }
                else if (str.Contains("中通"))
                {
                    expressCompanyId = iExpressMgrS.GetExpressIDByAssistCode("ZTO");
                }
            }
            return expressCompanyId;
        }
        /// <summary>
        /// 根据单号获取某家快递公司的快递信息
        /// </summary>
        /// <param name="billCode"></param>
        /// <param name="expressID"></param>
        /// <returns></returns>
        private List<EWayBillBMode> GetRecycleEntity(string billCode, long expressID)
        {
            // Filters by boss, bill code and courier, and fetches the four columns the cancel
            // calls use.
            SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition cond2 = new SQLCondEQ("BillCode", billCode);
            SQLCondition cond3 = new SQLCondEQ("ExpressID", expressID);
            SQLCondition whereCond = new SQLCondAND(cond1, cond2, cond3);
            return iCommonDao.Get<EWayBillBMode>(whereCond, new List<string> { "ID", "BillCode", "Status", "TxLogisticID" });
        }
        /// <summary>
        /// 获取订单默认快递公司
        /// </summary>
        /// <param name="epressList"></param>
        /// <returns></returns>
        public List<DefExpressQueryResult> GetDefaultExpressCompany(List<DefExpressQueryCond> epressList)
        {
            // Resolves each entry separately, so in the server process every entry gets -1.
            return epressList.Select(e => new DefExpressQueryResult() { ID = e.ID,
                DefExpressID = GetDefaultExpressCompany(e.StoreID, e.RegionID) }).ToList();
        }
        /// <summary>
        /// 验证热敏单号
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        /// <returns></returns>
        public bool ValidateExpressCode(long expressCompanyId, string expressCode)
        {
            // Discards the failure message; true means the code passes the courier rule.
            string failMsg;
            return ValidateExpressCode(expressCompanyId, expressCode, out failMsg);
        }

        /// <summary>
        /// Tells whether a trade's stored Cainiao waybill can be kept for this request, by
        /// comparing the stored data with the trade and the request.
        /// </summary>
        public bool TaobaoCodeIsUp(string Code,TradeFullInfo tradeInfo,TradeExpressInfo expressInfo)
        {
            // Loads the stored Cainiao data for the code. Item1 holds code records (sender side)
            // and Item2 holds trade records (consignee side); only the first record of each is
            // compared.
            Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> currentExpressData = TradeUtils.GatTaobaoWayBillAll(Code,0);

            if (currentExpressData.Item1 != null && currentExpressData.Item2 != null && currentExpressData.Item1.Count > 0 && currentExpressData.Item2.Count > 0)
            {
                // Any difference in the buyer address, area, city or province against the stored
                // consignee, or in the sender address, store or courier code against the stored
                // code record, means the code must be replaced.
                if (tradeInfo.BuyerAddress != currentExpressData.Item2[0].ConsigneeAddress_detail) return false;
                if (tradeInfo.BuyerArea != currentExpressData.Item2[0].ConsigneeArea) return false;
                if (tradeInfo.BuyerCity != currentExpressData.Item2[0].ConsigneeCity) return false;
                if (tradeInfo.BuyerProvince != currentExpressData.Item2[0].ConsigneeProvince) return false;
                if (expressInfo.AddressDetail != currentExpressData.Item1[0].AddressDetail) return false;
                if (expressInfo.Area !=(currentExpressData.Item1[0].Area) )return false;
                if (expressInfo.City != (currentExpressData.Item1[0].City) )return false;
                if (expressInfo.Province !=(currentExpressData.Item1[0].Province) )return false;
                if (expressInfo.StoreId !=(currentExpressData.Item1[0].StoreId) )return false;
                if (expressInfo.AssistCode !=(currentExpressData.Item1[0].CpCode) )return false;
                return true;
            }
            else
            {
                // No stored data also means the code must be replaced.
                return false;
            }
        }
        /// <summary>
        /// 进行严格服快单号验证
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        public void ValidateExpressCodeWithException(long expressCompanyId, string expressCode)
        {
            string failMsg;
            // failMsg may carry a {0} placeholder for the code. The courier-not-found message has
            // none, so Format returns it unchanged.
            bool result = ValidateExpressCode(expressCompanyId, expressCode, out failMsg);
            if (!result)
            {
                throw new OperException(string.Format(failMsg, expressCode));
            }
        }
        /// <summary>
        /// 验证快递号
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        /// <param name="failMsg"></param>
        /// <returns></returns>
        private bool ValidateExpressCode(long expressCompanyId, string expressCode, out string failMsg)
        {
            failMsg = null;
            // A code shorter than five characters, such as "1234", fails at once.
            if (expressCode == null || expressCode.Length < 5)
            {
                failMsg = "快递单号:{0} 不符合规则";
                return false;
            }
            if (expressCompanyId < 1)
            {
                failMsg = "快递公司不存在";
                return false;
            }
            // An unknown courier fails. A courier with a blank NWayBillRule accepts any code of
            // five or more characters.
            ExpressInfo expressInfo = iExpressMgrS.GetExpressInfoById(expressCompanyId);
            if (expressInfo == null)
            {
                failMsg = "快递公司不存在";
                return false;
            }
            if (string.IsNullOrEmpty(expressInfo.NWayBillRule)||string.IsNullOrWhiteSpace(expressInfo.NWayBillRule))
            {
                return true;
            }
            //接受的串能被正则匹配开
            Regex rg = null;
            // Patterns are cached by their rule text, so each rule is built once per instance.
            if (!ExpressCodeRegexDict.ContainsKey(expressInfo.NWayBillRule))
            {
                rg = new Regex(expressInfo.NWayBillRule);
                ExpressCodeRegexDict[expressInfo.NWayBillRule] = rg;
            }
            else
            {
                rg = ExpressCodeRegexDict[expressInfo.NWayBillRule];
            }
            
            // IsMatch succeeds on a match anywhere in the code unless the rule itself anchors with
            // ^ and $.
            if (!rg.IsMatch(expressCode))
            {
                failMsg = "快递单号:{0} 不符合规则";
                return false;
            }
            return true;
        }
        #region 回收非实效面单的快递单号
        /// <summary>
        /// 回收非实效面单的快递单号
        /// </summary>
        /// <param name="recycleList"></param>
        /// <param name="resultA"></param>
        private void RecycleEWayBill(List<PriteLio.Service.Express.EWaybillRecycleParam> recycleList, Dictionary<string, string> resultA)
        {

            List<EWayBillCode> localEntityList = null;
            // New codes are first stored as EWayBillCode rows, so a code whose cancel gets no
            // final result stays queued for a later call.
            if (recycleList != null && recycleList.Count > 0)
            {
                localEntityList = new List<EWayBillCode>();
                foreach (PriteLio.Service.Express.EWaybillRecycleParam item in recycleList)
                {
                    EWayBillCode localEntity = new EWayBillCode();
                    localEntity.BossID = ServiceUtil.Instance.BossID;
                    localEntity.Code = item.Code;
                    localEntity.Source = item.Source;
                    localEntity.RegionID = item.RegionID;
                    localEntity.ExpressID = item.ExpressID;
                    localEntityList.Add(localEntity);
                }
                iCommonDao.Add<EWayBillCode>(localEntityList);
            }
            // The caller's boss only: on the server the table holds every boss's codes.
            localEntityList = iCommonDao.Get<EWayBillCode>(new SQLCondEQ("BossID", ServiceUtil.Instance.BossID));
            // The service receives every stored code of the boss, both new and earlier ones, in
            // one call.
            if (localEntityList != null && localEntityList.Count > 0)
            {
                recycleList = new List<EWaybillRecycleParam>();
                foreach (EWayBillCode item in localEntityList)
                {
                    EWaybillRecycleParam re = new EWaybillRecycleParam();
                    re.Code = item.Code;
                    re.ExpressID = item.ExpressID;
                    re.Source = item.Source;
                    re.RegionID = item.RegionID;
                    recycleList.Add(re);
                }
                List<EWaybillRecycleResult> result = iceExpressMgrS.RecycleEWayBill(recycleList, true);
                if (result != null && result.Count > 0)
                {
                    foreach (EWaybillRecycleResult re in result)
                    {
                        // Only Success or Failed is final: the result goes into resultA under the
                        // code and the stored row is deleted. Any other result type leaves the row
                        // for the next call.
                        if (re.ResultType == PriteLio.Enums.EnumOperationResultType.Success ||
                            re.ResultType == PriteLio.Enums.EnumOperationResultType.Failed)
                        {
                            if (re.ResultType == PriteLio.Enums.EnumOperationResultType.Success)
                                resultA[re.Code] = "成功";
                            else
                                resultA[re.Code] = re.FailMsg;
                            SQLCondition whereCond = new SQLCondAND(new SQLCondEQ("ExpressID", re.ExpressID), new SQLCondEQ("Code", re.Code));
                            iCommonDao.Delete<EWayBillCode>(whereCond);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        //下面是属性和字段区域
        #region Attribute
        ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        ITradeHandleDao iTradeHandleDao = ServiceMgr.Instance.GetDAOService("ITradeHandleDao") as ITradeHandleDao;
        /// <summary>
        /// Each DAO handle is resolved once, when the instance is built.
        /// </summary>
        ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        IRegionDao iRegionDao = ServiceMgr.Instance.GetDAOService("IRegionDao") as IRegionDao;
        IStoreDao _storeDao = ServiceMgr.Instance.GetDAOService("IStoreDao") as IStoreDao;
        IExpressMgrS iExpressMgrS = ServiceMgr.Instance.GetServerService("IExpressMgrS") as IExpressMgrS;
        // The client services and the server proxy exist only in the client process; in the server the
        // IExpressMgrS service answers in process (the client IExpressMgr takes its accounts from it too).
        IExpressMgr iExpressMgr = ServiceUtil.Instance.IsRunAsService ? null : ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;

        /// <summary>
        /// Null in the server process.
        /// </summary>
        IRegionService iRegionService = ServiceUtil.Instance.IsRunAsService ? null : ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
        /// <summary>
        /// iceExpressMgrS is the in-process server service in the server and the server proxy in
        /// the client. The generic electronic-waybill allocate and recycle calls go through it.
        /// </summary>
        IExpressMgrS iceExpressMgrS = (ServiceUtil.Instance.IsRunAsService ? ServiceMgr.Instance.GetServerService("IExpressMgrS") : ServiceMgr.Instance.GetServerProxy("IExpressMgrS")) as IExpressMgrS;
        IEWaybillDao iEWaybillDao = ServiceMgr.Instance.GetDAOService("IEWaybillDao") as IEWaybillDao;

        private readonly object padlock = new object();
        /// <summary>
        /// Generate rules grouped by courier ID, filled once by GetExpressGenerateInfo; key 0 holds
        /// the fallback rules.
        /// </summary>
        Dictionary<long, List<ExpressCodeGenerateType>> ExpressCodeGenerateTypeDict = new Dictionary<long, List<ExpressCodeGenerateType>>();
        /// <summary>
        /// Compiled code rules keyed by their rule text.
        /// </summary>
        Dictionary<string, Regex> ExpressCodeRegexDict = new Dictionary<string, Regex>();

        private static readonly string TAG = typeof(TradeExpressManager).Name;
        /// <summary>
        /// The columns written back to trade rows by every trade save in this class.
        /// </summary>
        private static readonly List<string> MODIFY_EXPRESSINFO_UPDATE_FIELD =
                     new List<string> { "ID",
                     "ExpressCompanyID",
                     "ExpressArrivalStatus",
                     "ExpressAirReachStatus",
                                  "ExpressType",
                    "ExpressCode" };
        /// <summary>
        /// The trade fields read by the modify, allocate and edit paths. The buyer fields serve
        /// TaobaoCodeIsUp and the YTO receiver address.
        /// </summary>
        private static readonly List<string> MODIFY_EXPRESSINFO_QUERY_FIELDS =
                    new List<string> {  "ID",
                    "ExpressCompanyID",
                    "ExpressArrivalStatus",
                    "ExpressAirReachStatus",
                    "ExpressType",
                    "ExpressCode",
                    "RegionID",
                    "StoreID",
                      "BuyerAddress",
                                           "BuyerArea",
                                         "BuyerCity",
                                         "BuyerProvince",
                                         "BuyerStreet",
                                         "DeciliterStatus",
                                         "BuyerName", "BuyerPhoneNumber", "BuyerMobile", "BuyerZipCode" };

        /// <summary>
        /// Only Status is rewritten when a YTO row with the same bill code already exists.
        /// </summary>
        private static readonly List<string> MODIFY_YTOBILLINFO_FIELDS = 
                    new List<string> { "Status" };

        /// <summary>
        /// Static lock guarding the DetailList writes and the destination add check across the YTO
        /// worker threads.
        /// </summary>
        private static readonly object _obj = new object();
        

        /// <summary>
        /// Replaced at the start of each YTO run and filled by that run's workers; the caller reads
        /// the failure count from it after all waves finish.
        /// </summary>
        private ConcurrentBag<string> _ytoFailedList = null;
        private ConcurrentBag<DestinationCenterInfo> _desAddList = null;
        private ConcurrentBag<DestinationCenterInfo> _desModifyList = null;
        private static TradeExpressManager instance = null;

        #endregion

        public TradeExpressManager()
        {
        }

        /// <summary>
        /// The size of each YTO wave, also used as the thread-pool maximum set for the run.
        /// </summary>
        private const int YTOALLOT_AMOUNT = 50;
    }
}
