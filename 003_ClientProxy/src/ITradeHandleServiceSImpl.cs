/*
 * Client-side adapter that exposes the trade-handling operations by forwarding each one to a
 * remote service object found through the configuration property ITradeHandleServiceS.Proxy. Every
 * public method follows the same path: it writes a debug log line, reads the lazily resolved
 * proxy, calls the remote operation of the same name with the current ClientUtil.Instance.Env
 * before the caller's arguments, and returns its result unchanged. All methods of one instance
 * share the proxy reference, which is kept only after a successful lookup. A
 * ServerMgr.ServiceException is mapped through ClientUtil.Instance.ConvertException and rethrown,
 * so callers see the converted exception.
 */
namespace ClientProxy
{
    using System;

    using ServerMgr;


    public class ITradeHandleServiceSImpl : IServer.ITradeHandleServiceS, Service.IService
	    {
		    /// <summary>
		    /// Cache for the resolved proxy. It stays null until the first successful lookup and is
		    /// shared by every operation of this instance.
		    /// </summary>
		    ServerMgr.ITradeHandleServiceSPrx _proxObject = null;
		    /// <summary>
		    /// Each operation reads this property inside its try block, so the lookup happens on
		    /// the first call rather than at construction.
		    /// </summary>
		    private ServerMgr.ITradeHandleServiceSPrx proxObject
		    {
			    get
			    {
				    if (_proxObject == null)
				    {
					    // The configuration key is the interface name from GetName plus ".Proxy".
					    // The two strings are kept separately, so a rename must change both and
					    // the configuration. A null from checkedCast, for example when the
					    // configured object does not implement this interface, is stored as null.
					    _proxObject = ServerMgr.ITradeHandleServiceSPrxHelper.checkedCast(
						    ClientUtil.Instance.ic.propertyToProxy("ITradeHandleServiceS.Proxy"));
				    }
				    // This check comes after the assignment so that a null lookup result and a
				    // failed cast both end here. Nothing non-null was cached, so the next call
				    // repeats the lookup instead of failing permanently.
				    if (_proxObject == null)
				    {
					    // Service.OperException is not a ServerMgr.ServiceException, so the catch
					    // blocks below do not convert it and it reaches the caller as is.
					    throw new Service.OperException("InvalidProxy");
				    }
				    return _proxObject;
			    }
		    }
            /// <summary>
            /// Read on every call rather than cached, so a change to ClientUtil.Instance.Env shows
            /// up in the next remote call.
            /// </summary>
            private Service.Environment Env
            {
                get
                {
                    return ClientUtil.Instance.Env;
                }
            }
            //接口名
		    public string GetName()
		    {
			    // The same text is the prefix of the proxy configuration key used above.
			    return "ITradeHandleServiceS";
		    }
            public void PickingBatchMarkPrinted(System.Collections.Generic.List<long> tradeIdList)
            {
                // The log line is written before the try, so it appears even when proxy resolution
                // then throws. The id list is passed on with no local null or empty check.
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.PickingBatchMarkPrinted");
                try
				{
				    proxObject.PickingBatchMarkPrinted(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					// ConvertException returns the exception to throw. Because that result is
					// thrown here, the stack trace the caller sees starts at this line, not inside
					// the proxy.
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Same shape as PickingBatchMarkPrinted. Each Printed and UnPrinted pair differs only
            /// in which remote operation is called, so any state change is decided on the remote
            /// side.
            /// </summary>
            public void PickingBatchMarkUnPrinted(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.PickingBatchMarkUnPrinted");
                try
				{
				    proxObject.PickingBatchMarkUnPrinted(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// The Express and Picking variants share the same tradeIdList signature. Nothing here
            /// stops a caller from passing ids to the wrong one.
            /// </summary>
            public void ExpressBatchMarkPrinted(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ExpressBatchMarkPrinted");
                try
				{
				    proxObject.ExpressBatchMarkPrinted(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void ExpressBatchMarkUnPrinted(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ExpressBatchMarkUnPrinted");
                try
				{
				    proxObject.ExpressBatchMarkUnPrinted(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Both model objects are forwarded as given, in the same order. The method returns
            /// nothing and has no step that writes remote changes back into these objects.
            /// </summary>
            public void ConfigDefaultExpressInfo(PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ConfigDefaultExpressInfo");
                try
				{
				    proxObject.ConfigDefaultExpressInfo(Env, tradeInfoParam, tradeOperationInfoParam);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.GetExpressAirArrivalStatus");
                try
				{
				    return proxObject.GetExpressAirArrivalStatus(Env, epressList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// This method and GetExpressAirArrivalStatus take and return the same types and differ
            /// only in the remote operation called. The result list is returned as received, with
            /// no reordering or matching against epressList.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.GetExpressArrivalStatus");
                try
				{
				    return proxObject.GetExpressArrivalStatus(Env, epressList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Uses the DefExpressQuery types, not the ExpressArrivalCheck types of the two methods
            /// above.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.GetExpressAirReachStatus");
                try
				{
				    return proxObject.GetExpressAirReachStatus(Env, epressList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// A single id is the only input besides Env. The list from the remote call is returned
            /// unchanged.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.GetExpressGenerateInfo");
                try
				{
				    return proxObject.GetExpressGenerateInfo(Env, expressCompanyId);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// The boolean is the remote verdict. This code does not inspect expressCodeList
            /// itself, so an empty list is sent like any other.
            /// </summary>
            public bool ValidateExpressCodeContinuity(long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ValidateExpressCodeContinuity");
                try
				{
				    return proxObject.ValidateExpressCodeContinuity(Env, ExpressCompanyId, expressCodeList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void ModifyTradeExpressCode(System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ModifyTradeExpressCode");
                try
				{
				    proxObject.ModifyTradeExpressCode(Env, expressList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// expressCompanyId comes before tradeIdList here and in the remote call. Keep that
            /// order if the signature changes.
            /// </summary>
            public void EditExpressCompanyInfo(long expressCompanyId, System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.EditExpressCompanyInfo");
                try
				{
				    proxObject.EditExpressCompanyInfo(Env, expressCompanyId, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Returns the remote list of ids as received. This method does not use it to update
            /// anything locally.
            /// </summary>
            public System.Collections.Generic.List<long> RemoveExpressCode(long expressCompanyId, string expressCode)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.RemoveExpressCode");
                try
				{
				    return proxObject.RemoveExpressCode(Env, expressCompanyId, expressCode);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// The returned string is the remote result, passed straight through.
            /// </summary>
            public string AllotTradeExpressCode(PriteLio.Service.TradeExpressInfo expressInfo)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.AllotTradeExpressCode");
                try
				{
				    return proxObject.AllotTradeExpressCode(Env, expressInfo);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Both flags are forwarded unchanged. This code returns whatever list comes back,
            /// whatever the value of backTradeFullInfo.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.RecycleTradeExpressCodeInterface");
                try
				{
				    return proxObject.RecycleTradeExpressCodeInterface(Env, recycleWayBllCodeList, background, backTradeFullInfo);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Returns the remote id list. A caller that needs to compare it with tradeIdList must
            /// do so itself.
            /// </summary>
            public System.Collections.Generic.List<long> BatchMarkDelivered(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchMarkDelivered");
                try
				{
				    return proxObject.BatchMarkDelivered(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void ClientDeliveryToServer(System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.ClientDeliveryToServer");
                try
				{
				    proxObject.ClientDeliveryToServer(Env, dataList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.SyncMarkedDeliveryStatusFromServer");
                try
				{
				    return proxObject.SyncMarkedDeliveryStatusFromServer(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Shares its name with ITradeDeliveryServiceSImpl.DeliveryTrade, but it takes trade
            /// ids and returns sync results. The two classes call different proxies.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.DeliveryTrade");
                try
				{
				    return proxObject.DeliveryTrade(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void BatchAddTradeItem(System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchAddTradeItem");
                try
				{
				    proxObject.BatchAddTradeItem(Env, addItemList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Add and modify take TradeItemInfo lists, while delete takes DeleteTradeItemInfo.
            /// Each list is forwarded whole in one remote call.
            /// </summary>
            public void BatchDeleteTradeItem(System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchDeleteTradeItem");
                try
				{
				    proxObject.BatchDeleteTradeItem(Env, deleteList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void BatchModifyTradeItem(System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchModifyTradeItem");
                try
				{
				    proxObject.BatchModifyTradeItem(Env, newItemList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// A single hangUpInfo goes with the whole id list. The signature carries no per-trade
            /// value.
            /// </summary>
            public void BatchMarkHangUp(System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchMarkHangUp");
                try
				{
				    proxObject.BatchMarkHangUp(Env, tradeIdList, hangUpInfo);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public void BatchCancelHangUp(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchCancelHangUp");
                try
				{
				    proxObject.BatchCancelHangUp(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Returns one TradeDeleteResult for the batch rather than one entry per id.
            /// </summary>
            public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(System.Collections.Generic.List<long> tradeIdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchDeleteTradeInfo");
                try
				{
				    return proxObject.BatchDeleteTradeInfo(Env, tradeIdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchModifyReceiverAddress");
                try
				{
				    return proxObject.BatchModifyReceiverAddress(Env, tradeIdList, address);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// memoFlag is passed as a plain int with no range check here, so any value reaches the
            /// remote call.
            /// </summary>
            public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.BatchModifySellerMemo");
                try
				{
				    return proxObject.BatchModifySellerMemo(Env, tradeIdList, memo, memoFlag);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// All three lists are sent in one remote call in the order given, and nothing is
            /// returned.
            /// </summary>
            public void PreHandleModifyThirdPlatformTrade(System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.PreHandleModifyThirdPlatformTrade");
                try
				{
				    proxObject.PreHandleModifyThirdPlatformTrade(Env, tradeIdList, modifyLocalList, modifyThirdList);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// mainID is sent separately from idList. This code does not check that idList contains
            /// it.
            /// </summary>
            public PriteLio.Service.TradeMergeResult MergeOrder(System.Collections.Generic.List<long> idList, long mainID)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.MergeOrder");
                try
				{
				    return proxObject.MergeOrder(Env, idList, mainID);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// Takes no caller arguments, so only Env goes to the remote call.
            /// </summary>
            public PriteLio.Service.TradeMergeResult AutoMerge()
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.AutoMerge");
                try
				{
				    return proxObject.AutoMerge(Env);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            public PriteLio.Service.TradeMergeResult CancelMerge(long tradeId)
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.CancelMerge");
                try
				{
				    return proxObject.CancelMerge(Env, tradeId);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
            /// <summary>
            /// As with AutoMerge, only Env is sent, and the returned ids come straight from the
            /// remote call.
            /// </summary>
            public System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus()
            {
                Service.Log.Instance.DebugLog("Call ITradeHandleServiceS.AutoUpdateMergeTradeStatus");
                try
				{
				    return proxObject.AutoUpdateMergeTradeStatus(Env);
				}
				catch (ServerMgr.ServiceException se)
				{
					throw ClientUtil.Instance.ConvertException(se);
				}

            }
	    }

}
