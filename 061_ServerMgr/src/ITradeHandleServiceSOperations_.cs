namespace ServerMgr
{
	using System;
	using Ice;

    using System.Collections.Generic;


	/// <summary>
	///
	/// Represents the method signatures that are common to Sync and Async servants.
	/// You should never need to use this generated type directly.
	///
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public interface ITradeHandleServiceSOperations_
	{
		void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Ice.Current current__);

		bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, Ice.Current current__);

		void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, Ice.Current current__);

		void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Ice.Current current__);

		string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Ice.Current current__);

		System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		/// <summary>
		///
		/// 客户端上班处理积压的发货数据
		///
		/// </summary>
		void ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		/// <summary>
		///
		/// 已发货
		///
		/// </summary>
		System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		void BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, Ice.Current current__);

		void BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Ice.Current current__);

		void BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, Ice.Current current__);

		void BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Ice.Current current__);

		void BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, Ice.Current current__);

		System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, Ice.Current current__);

		void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, Ice.Current current__);

		PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, Ice.Current current__);

		PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, Ice.Current current__);

		PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, Ice.Current current__);

		System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env, Ice.Current current__);
	}
}
