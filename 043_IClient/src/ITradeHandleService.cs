/*
 * Declares trade handling: most members act on a list of long trade ids and report through a
 * TradeClientInterfaceResult, covering print marks, delivery, hang-up, deletion, item edits,
 * merging, address and memo changes. Express members check arrival, assign or remove codes and
 * pick default companies. Query members return TradeFullInfo lists for display, and two names are
 * overloaded by argument type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;

namespace IClient
{
    public interface ITradeHandleService
    {
        /// <summary>
        /// Returns only a bool for the whole list of express codes, not a result per code.
        /// </summary>
        bool ValidateExpressCodeContinuity(Int64 ExpressCompanyId, List<string> expressCodeList);
        /// <summary>
        /// Returns a list of long ids rather than a TradeClientInterfaceResult.
        /// </summary>
        List<long> AutoUpdateMergeTradeStatus();

        int GetTradeLocalKeepDays();

        Int64 GetAllTradeCount();
        /// <summary>
        /// Printed and unprinted marks come in matched pairs for picking and express, each taking
        /// the same id list.
        /// </summary>
        TradeClientInterfaceResult PickingBatchMarkPrinted(List<long> tradeIdList);
        TradeClientInterfaceResult PickingBatchMarkUnPrinted(List<long> tradeIdList);
        TradeClientInterfaceResult ExpressBatchMarkPrinted(List<long> tradeIdList);
        TradeClientInterfaceResult ExpressBatchMarkUnPrinted(List<long> tradeIdList);
        /// <summary>
        /// Takes a trade and its operation record together and returns nothing.
        /// </summary>
        void ConfigDefaultExpressInfo(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo);
        List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(List<ExpressArrivalCheckCond> epressList);
        List<ExpressArrivalCheckResult> GetExpressArrivalStatus(List<ExpressArrivalCheckCond> epressList);
        TradeClientInterfaceResult RemoveExpressCode(long expressCompanyId, string expressCode);
        List<DefExpressQueryResult> GetDefaultExpressCompany(List<DefExpressQueryCond> epressList);
        List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId);
        TradeClientInterfaceResult ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList);
        TradeClientInterfaceResult EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList);
        TradeClientInterfaceResult AllotTradeExpressCode(TradeExpressInfo expressInfo);
        TradeClientInterfaceResult BatchMarkDelivered(List<long> tradeIdList);
        TradeClientInterfaceResult DeliveryTrade(List<long> tradeIdList);
        TradeClientInterfaceResult BatchMarkHangUp(List<long> tradeIdList, TradeHangUpInfo hangUpInfo);
        TradeClientInterfaceResult BatchCancelHangUp(List<long> tradeIdList);
        /// <summary>
        /// Takes full TradeFullInfo objects rather than ids, unlike the other batch members.
        /// </summary>
        TradeClientInterfaceResult BatchDeleteTrades(List<TradeFullInfo> tradeFullList);
        TradeClientInterfaceResult BatchAddTradeItem(List<TradeItemInfo> addItemList);
        TradeClientInterfaceResult BatchDeleteTradeItem(List<DeleteTradeItemInfo> deleteList);
        TradeClientInterfaceResult BatchModifyTradeItem(List<TradeItemInfo> modifiedItemList);
        /// <summary>
        /// mainID names which of the ids in idList is the main one; CancelMerge undoes by a single
        /// trade id.
        /// </summary>
        TradeClientInterfaceResult MergeOrder(List<long> idList, long mainID);
        TradeClientInterfaceResult CancelMerge(long tradeId);
        /// <summary>
        /// Takes no arguments and returns a TradeMergeResult, a different type from the other merge
        /// calls.
        /// </summary>
        TradeMergeResult AutoMerge();
        TradeClientInterfaceResult BatchModifyReceiverAddress(List<long> tradeIdList, ShippingAddress address);
        /// <summary>
        /// Takes the memo text and an int flag together, applied to every id in the list.
        /// </summary>
        TradeClientInterfaceResult BatchModifySellerMemo(List<long> tradeIdList, string memo, int memoFlag);
        /// <summary>
        /// Overloaded: this form takes and returns ids, the next takes and returns TradeFullInfo
        /// objects.
        /// </summary>
        List<long> GetNoImportTradeInfos(List<long> tradeIdList);
        List<TradeFullInfo> GetNoImportTradeInfos(List<TradeFullInfo> tradeIdList);
        List<TradeFullInfo> QueryTradeFullInfoForUI(List<long> tradeIdList);
        List<TradeFullInfo> GetDeleteTradeFullInfoForUI(List<long> tradeIdList);
        /// <summary>
        /// Overloaded: with no argument it returns a list, with an id it returns one TradeFullInfo.
        /// </summary>
        List<TradeFullInfo> QueryAllTradeFullInfoForUI();
        TradeFullInfo QueryAllTradeFullInfoForUI(long id);
    }
}
