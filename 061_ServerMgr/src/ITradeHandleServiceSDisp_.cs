/*
 * Receives remote Ice calls for the ITradeHandleServiceS interface and routes each one to an
 * abstract method that a concrete subclass implements. A request enters dispatch__, which looks up
 * the operation name in the sorted all__ table and passes the request to the matching static
 * helper. That helper checks the call mode, reads the parameters from the request stream in a
 * fixed order, calls the abstract method, and writes either the return value or a ServiceException
 * into the reply. Public overloads without an Ice.Current let in-process code call the same
 * abstract methods with the default Current. The static ids__ table answers the type-identity
 * queries and names the empty slice that writeImpl__ and readImpl__ handle.
 */
namespace ServerMgr
{
    using System.Runtime.InteropServices;
    
    using Ice;
    using IceInternal;
    using System.Collections.Generic;
    using System.Diagnostics;
    
    /// <summary>
    /// Abstract server-side base: a subclass supplies the thirty-two operation bodies, and the Ice
    /// runtime calls dispatch__ on an instance of it for each request addressed to that object.
    /// ComVisible(false) keeps the type out of COM. The class declares only static fields (ids__
    /// and all__), so any per-object state must live in the subclass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class ITradeHandleServiceSDisp_ : Ice.ObjectImpl, ServerMgr.ITradeHandleServiceS
    {
        #region Slice operations
        
        /// <summary>
        /// Each operation is declared twice. This abstract form takes the request's Ice.Current and
        /// is what the static dispatch helper calls. The overload just below forwards to it with
        /// Ice.ObjectImpl.defaultCurrent. A subclass overrides only this form, so its code sees the
        /// caller's Current on a remote call and the shared default Current on a local one.
        /// </summary>
        public abstract void PickingBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        /// <summary>
        /// Local entry point with the same parameters minus the Current. Nothing is marshalled
        /// here: the same list object is passed straight to the abstract method.
        /// </summary>
        public void PickingBatchMarkPrinted(Service.Environment env, List<long> tradeIdList)
        {
            
            // defaultCurrent stands in for a real request, so its operation, id and facet do not
            // describe any incoming call.
            PickingBatchMarkPrinted(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// The request carries the same fields as the printed marker above: the environment, then a
        /// list of longs. Only the operation name tells the two apart when dispatch__ routes the
        /// call.
        /// </summary>
        public abstract void PickingBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public void PickingBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList)
        {
            
            PickingBatchMarkUnPrinted(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// One of five operations whose only arguments are an environment and a List&lt;long&gt;
        /// and whose result is void. The others are the two picking markers and
        /// ExpressBatchMarkUnPrinted below, plus BatchCancelHangUp.
        /// </summary>
        public abstract void ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public void ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList)
        {
            
            ExpressBatchMarkPrinted(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Same parameter shape and empty reply as ExpressBatchMarkPrinted. Its helper writes empty
        /// reply parameters on success.
        /// </summary>
        public abstract void ExpressBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public void ExpressBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList)
        {
            
            ExpressBatchMarkUnPrinted(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes two structured values after the environment. On the wire the TradeInfo is read
        /// before the TradeOperationInfo, and that order has to match what callers write. The reply
        /// carries no data.
        /// </summary>
        public abstract void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Ice.Current current__);
        public void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam)
        {
            
            ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Shares both its condition type and its result type with GetExpressArrivalStatus. The two
        /// differ only by operation name, so they reach different overrides through separate
        /// dispatch cases (19 and 21).
        /// </summary>
        public abstract List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__);
        public List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
        {
            
            return GetExpressAirArrivalStatus(env, epressList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads a list of ExpressArrivalCheckCond and returns a list of ExpressArrivalCheckResult,
        /// like the operation above. Its table entry sorts after GetExpressAirReachStatus because
        /// ordinal comparison puts "Ai" before "Ar".
        /// </summary>
        public abstract List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__);
        public List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
        {
            
            return GetExpressArrivalStatus(env, epressList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Uses the DefExpressQueryCond and DefExpressQueryResult list types rather than the
        /// arrival-check types, so its dispatch helper uses a different pair of list helpers.
        /// </summary>
        public abstract List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Ice.Current current__);
        public List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> epressList)
        {
            
            return GetExpressAirReachStatus(env, epressList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// The only argument after the environment is a single long, read directly with readLong
        /// rather than through a helper.
        /// </summary>
        public abstract List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Ice.Current current__);
        public List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId)
        {
            
            return GetExpressGenerateInfo(env, expressCompanyId, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Returns a plain bool, which the dispatch helper writes with writeBool. The long is read
        /// before the string list.
        /// </summary>
        public abstract bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Ice.Current current__);
        public bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList)
        {
            
            return ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes one list of TradeEditExpressInfo after the environment and returns nothing. A
        /// ServiceException thrown by the override becomes the only failure the client sees as a
        /// declared user exception.
        /// </summary>
        public abstract void ModifyTradeExpressCode(Service.Environment env, List<PriteLio.Service.TradeEditExpressInfo> expressList, Ice.Current current__);
        public void ModifyTradeExpressCode(Service.Environment env, List<PriteLio.Service.TradeEditExpressInfo> expressList)
        {
            
            ModifyTradeExpressCode(env, expressList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads a long followed by a list of longs. Both are 64-bit values, so callers that swap
        /// their order would be detected only by the list's length prefix failing to line up, not
        /// by a type check.
        /// </summary>
        public abstract void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Ice.Current current__);
        public void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList)
        {
            
            EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes a long and a string and returns a List&lt;long&gt;, which the dispatch helper
        /// writes with longListHelper, the same helper used to read incoming id lists.
        /// </summary>
        public abstract List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Ice.Current current__);
        public List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode)
        {
            
            return RemoveExpressCode(env, expressCompanyId, expressCode, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Returns a single string, written into the reply with writeString.
        /// </summary>
        public abstract string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);
        public string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            
            return AllotTradeExpressCode(env, expressInfo, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads the list first, then two bools in the order background, backTradeFullInfo. Both
        /// flags have the same type, so exchanging them on either side would compile and silently
        /// swap their meaning.
        /// </summary>
        public abstract List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Ice.Current current__);
        public List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo)
        {
            
            return RecycleTradeExpressCodeInterface(env, recycleWayBllCodeList, background, backTradeFullInfo, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Returns a List&lt;long&gt; built by the override; the dispatch helper marshals it
        /// unchanged.
        /// </summary>
        public abstract List<long> BatchMarkDelivered(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public List<long> BatchMarkDelivered(Service.Environment env, List<long> tradeIdList)
        {
            
            return BatchMarkDelivered(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes a list of TradeOperationInfo, the same record type that ConfigDefaultExpressInfo
        /// receives singly, and returns nothing.
        /// </summary>
        public abstract void ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Ice.Current current__);
        public void ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList)
        {
            
            ClientDeliveryToServer(env, dataList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Shares both its argument list and its result type with DeliveryTrade. Results are
        /// written with TradeSyncMarkedDelieryStatusResultListHelper.
        /// </summary>
        public abstract List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList)
        {
            
            return SyncMarkedDeliveryStatusFromServer(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Same wire shape as SyncMarkedDeliveryStatusFromServer; only the operation name selects
        /// this override.
        /// </summary>
        public abstract List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<long> tradeIdList)
        {
            
            return DeliveryTrade(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads its list with TradeItemInfoListHelper, the same helper BatchModifyTradeItem uses,
        /// so both operations accept identical payloads.
        /// </summary>
        public abstract void BatchAddTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> addItemList, Ice.Current current__);
        public void BatchAddTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> addItemList)
        {
            
            BatchAddTradeItem(env, addItemList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Uses a separate DeleteTradeItemInfo record rather than TradeItemInfo, read by its own
        /// list helper.
        /// </summary>
        public abstract void BatchDeleteTradeItem(Service.Environment env, List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Ice.Current current__);
        public void BatchDeleteTradeItem(Service.Environment env, List<PriteLio.Service.DeleteTradeItemInfo> deleteList)
        {
            
            BatchDeleteTradeItem(env, deleteList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Same payload type and helper as BatchAddTradeItem; the operation name alone decides
        /// which override runs.
        /// </summary>
        public abstract void BatchModifyTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> newItemList, Ice.Current current__);
        public void BatchModifyTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> newItemList)
        {
            
            BatchModifyTradeItem(env, newItemList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads the trade id list before the TradeHangUpInfo structure. This order is fixed by the
        /// dispatch helper and must match the sender.
        /// </summary>
        public abstract void BatchMarkHangUp(Service.Environment env, List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Ice.Current current__);
        public void BatchMarkHangUp(Service.Environment env, List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo)
        {
            
            BatchMarkHangUp(env, tradeIdList, hangUpInfo, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes only the id list and returns nothing; it is the fifth of the
        /// environment-plus-List&lt;long&gt; void operations.
        /// </summary>
        public abstract void BatchCancelHangUp(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public void BatchCancelHangUp(Service.Environment env, List<long> tradeIdList)
        {
            
            BatchCancelHangUp(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Unlike the other batch trade operations, this one returns a single TradeDeleteResult
        /// rather than a list, written with TradeDeleteResultHelper.
        /// </summary>
        public abstract PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<long> tradeIdList, Ice.Current current__);
        public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<long> tradeIdList)
        {
            
            return BatchDeleteTradeInfo(env, tradeIdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads the id list, then one ShippingAddress, and returns a list of
        /// TradeOperateCommonResponse, the same result type as BatchModifySellerMemo.
        /// </summary>
        public abstract List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<long> tradeIdList, PriteLio.Service.ShippingAddress address, Ice.Current current__);
        public List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<long> tradeIdList, PriteLio.Service.ShippingAddress address)
        {
            
            return BatchModifyReceiverAddress(env, tradeIdList, address, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// After the id list, reads the memo string and then a 32-bit int flag, in that order,
        /// using readString and readInt.
        /// </summary>
        public abstract List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<long> tradeIdList, string memo, int memoFlag, Ice.Current current__);
        public List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<long> tradeIdList, string memo, int memoFlag)
        {
            
            return BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads three lists in order: trade ids, modifyLocalList, modifyThirdList. The last two
        /// share the TradeFullInfo type and helper, so their positions alone distinguish them. The
        /// reply is empty.
        /// </summary>
        public abstract void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<long> tradeIdList, List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, Ice.Current current__);
        public void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<long> tradeIdList, List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, List<PriteLio.DbModel.TradeFullInfo> modifyThirdList)
        {
            
            PreHandleModifyThirdPlatformTrade(env, tradeIdList, modifyLocalList, modifyThirdList, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads the id list followed by mainID as a single long, and returns one TradeMergeResult.
        /// </summary>
        public abstract PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, List<long> idList, long mainID, Ice.Current current__);
        public PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, List<long> idList, long mainID)
        {
            
            return MergeOrder(env, idList, mainID, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes nothing but the environment, so its helper ends parameter reading right after the
        /// environment.
        /// </summary>
        public abstract PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, Ice.Current current__);
        public PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env)
        {
            
            return AutoMerge(env, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Reads one long after the environment and returns the same TradeMergeResult type as
        /// MergeOrder and AutoMerge.
        /// </summary>
        public abstract PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, Ice.Current current__);
        public PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId)
        {
            
            return CancelMerge(env, tradeId, Ice.ObjectImpl.defaultCurrent);
        }
        
        /// <summary>
        /// Takes only the environment and returns a List&lt;long&gt; written with longListHelper.
        /// </summary>
        public abstract List<long> AutoUpdateMergeTradeStatus(Service.Environment env, Ice.Current current__);
        public List<long> AutoUpdateMergeTradeStatus(Service.Environment env)
        {
            
            return AutoUpdateMergeTradeStatus(env, Ice.ObjectImpl.defaultCurrent);
        }
        #endregion
        
        #region Ice::Object members
        
        /// <summary>
        /// Array.BinarySearch gives correct answers only because ids__ is kept in ordinal order.
        /// For example, "::Ice::Object" is found at index 0 and returns true, while any id missing
        /// from the table gives a negative index and returns false.
        /// </summary>
        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }
        
        /// <summary>
        /// Same lookup as the overload above; the Current argument is accepted but not consulted.
        /// </summary>
        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }
        
        /// <summary>
        /// Returns the static ids__ array itself, so a caller that writes into the result would
        /// alter the table shared by every instance and by ice_isA.
        /// </summary>
        public override string[] ice_ids()
        {
            return ids__;
        }
        
        /// <summary>
        /// Ignores the Current and returns the same shared array as the overload above.
        /// </summary>
        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }
        
        /// <summary>
        /// Index 1 is this interface's own id; index 0 is the base "::Ice::Object". The index
        /// depends on the sorted order of ids__.
        /// </summary>
        public override string ice_id()
        {
            return ids__[1];
        }
        
        /// <summary>
        /// Same fixed entry as the parameterless form; the Current does not affect the result.
        /// </summary>
        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }
        
        /// <summary>
        /// Static so the id can be read without an instance. The new modifier hides the base
        /// class's static of the same name. writeImpl__ calls it to tag the slice it writes.
        /// </summary>
        public static new string ice_staticId()
        {
            return ids__[1];
        }
        #endregion
        
        #region Slice type-related members
        
        /// <summary>
        /// Ordinally sorted list of the type ids this object answers to. Both the binary search in
        /// ice_isA and the fixed index 1 used by ice_id and ice_staticId depend on this order, so
        /// adding an entry means rechecking both.
        /// </summary>
        public static new readonly string[] ids__ = 
        {
            "::Ice::Object",
            "::ServerMgr::ITradeHandleServiceS"
        };
        
        /// <summary>
        /// Writes one slice tagged with ice_staticId(). The -1 means no compact id, and true marks
        /// it as the last slice. The class has no data members, so nothing sits between start and
        /// end.
        /// </summary>
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            // Must stay in step with readImpl__, which expects exactly one slice with no content.
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }
        
        /// <summary>
        /// Mirror of writeImpl__: it opens and closes one slice without reading fields, because
        /// none were written.
        /// </summary>
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
        #endregion
        
        #region Operation dispatch
        
        /// <summary>
        /// Dispatch helper for PickingBatchMarkPrinted, reached from case 25 of dispatch__. It
        /// takes the target object as a parameter rather than using this, so the method can be
        /// static. The same sequence is used by every helper below: check mode, read parameters,
        /// call, write reply.
        /// </summary>
        public static Ice.DispatchStatus PickingBatchMarkPrinted___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Every operation here is declared Normal. The Ice base class rejects a request whose
            // recorded mode does not match before any parameter is read.
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            // Opens the request's parameter encapsulation. Reads must follow the exact order and
            // types the client wrote.
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            // The environment is the first parameter of every operation in this interface, so each
            // helper reads it first.
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            // Closes the encapsulation after the last parameter. Reading happens outside the try
            // block, so an unmarshalling failure is not turned into a ServiceException reply and
            // propagates to the Ice runtime instead.
            inS__.endReadParams();
            try
            {
                // Passes the request's own Current so the override sees the real operation,
                // identity and context.
                obj__.PickingBatchMarkPrinted(env, tradeIdList, current__);
                // A void operation still has to send a reply. writeEmptyParams__ writes an empty
                // result encapsulation.
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                // Only ServiceException is caught and sent back as a declared user exception. Any
                // other exception thrown by the override leaves this method and is handled by the
                // Ice runtime.
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 26. It reads the environment and the id list, and on success
        /// writes the same empty reply as the printed variant.
        /// </summary>
        public static Ice.DispatchStatus PickingBatchMarkUnPrinted___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.PickingBatchMarkUnPrinted(env, tradeIdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 17. The parameter reads match PickingBatchMarkPrinted___, and
        /// only the invoked override differs.
        /// </summary>
        public static Ice.DispatchStatus ExpressBatchMarkPrinted___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.ExpressBatchMarkPrinted(env, tradeIdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 18, with the same environment-then-list layout and an empty
        /// reply.
        /// </summary>
        public static Ice.DispatchStatus ExpressBatchMarkUnPrinted___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.ExpressBatchMarkUnPrinted(env, tradeIdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 14. It reads three values in order (environment, TradeInfo,
        /// TradeOperationInfo) before calling the override.
        /// </summary>
        public static Ice.DispatchStatus ConfigDefaultExpressInfo___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.DbModel.TradeInfo tradeInfoParam;
            // Must come before the TradeOperationInfo read; reversing the two would misinterpret
            // the stream.
            tradeInfoParam = TradeInfoHelper.read(is__);
            PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam;
            tradeOperationInfoParam = TradeOperationInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 19. Unlike the void helpers, it opens a result encapsulation
        /// and writes the returned list into it.
        /// </summary>
        public static Ice.DispatchStatus GetExpressAirArrivalStatus___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList;
            epressList = ExpressArrivalCheckCondListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                // The result is captured before any reply bytes are written, so a ServiceException
                // from the override leaves no partial result in the reply.
                List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__ = obj__.GetExpressAirArrivalStatus(env, epressList, current__);
                // Starts the result encapsulation in the default format, the same format used for
                // user exceptions.
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressArrivalCheckResultListHelper.write(os__, ret__);
                // true marks the reply as a successful result rather than a user exception.
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 21. It uses the same condition and result helpers as
        /// GetExpressAirArrivalStatus___ and differs only in the override it calls.
        /// </summary>
        public static Ice.DispatchStatus GetExpressArrivalStatus___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList;
            epressList = ExpressArrivalCheckCondListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__ = obj__.GetExpressArrivalStatus(env, epressList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressArrivalCheckResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 20, reading and writing the DefExpressQuery list types.
        /// </summary>
        public static Ice.DispatchStatus GetExpressAirReachStatus___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.Express.DefExpressQueryCond> epressList;
            epressList = DefExpressQueryCondListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Express.DefExpressQueryResult> ret__ = obj__.GetExpressAirReachStatus(env, epressList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                DefExpressQueryResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 22. A single long follows the environment, read with readLong.
        /// </summary>
        public static Ice.DispatchStatus GetExpressGenerateInfo___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressCompanyId;
            expressCompanyId = is__.readLong();
            inS__.endReadParams();
            try
            {
                // The returned list of ExpressCodeGenerateType goes back through its own list
                // helper.
                List<PriteLio.DbModel.ExpressCodeGenerateType> ret__ = obj__.GetExpressGenerateInfo(env, expressCompanyId, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressCodeGenerateTypeListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 31. It reads a long and then a string list, and returns a bool.
        /// </summary>
        public static Ice.DispatchStatus ValidateExpressCodeContinuity___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long ExpressCompanyId;
            ExpressCompanyId = is__.readLong();
            List<string> expressCodeList;
            expressCodeList = stringListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                bool ret__ = obj__.ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // A bool result needs no helper and is written directly onto the output stream.
                os__.writeBool(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 24. It reads a list of TradeEditExpressInfo and sends an empty
        /// reply on success.
        /// </summary>
        public static Ice.DispatchStatus ModifyTradeExpressCode___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.TradeEditExpressInfo> expressList;
            expressList = TradeEditExpressInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.ModifyTradeExpressCode(env, expressList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 16. The company id long is read before the trade id list.
        /// </summary>
        public static Ice.DispatchStatus EditExpressCompanyInfo___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressCompanyId;
            expressCompanyId = is__.readLong();
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 29. It reads a long and then a string, and returns a
        /// List&lt;long&gt;.
        /// </summary>
        public static Ice.DispatchStatus RemoveExpressCode___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressCompanyId;
            expressCompanyId = is__.readLong();
            string expressCode;
            expressCode = is__.readString();
            inS__.endReadParams();
            try
            {
                List<long> ret__ = obj__.RemoveExpressCode(env, expressCompanyId, expressCode, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The same longListHelper that decodes incoming id lists encodes this result.
                longListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 0. It reads one TradeExpressInfo structure and returns a
        /// string.
        /// </summary>
        public static Ice.DispatchStatus AllotTradeExpressCode___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Service.TradeExpressInfo expressInfo;
            expressInfo = TradeExpressInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                string ret__ = obj__.AllotTradeExpressCode(env, expressInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // A string result is written directly with writeString.
                os__.writeString(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 28. It reads the recycle list and then the two bool flags in
        /// the same order as the override's parameters.
        /// </summary>
        public static Ice.DispatchStatus RecycleTradeExpressCodeInterface___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList;
            recycleWayBllCodeList = RecycleEWayBillCodeParamListHelper.read(is__);
            bool background;
            // Read before backTradeFullInfo; both are single bools, so only their position
            // distinguishes them.
            background = is__.readBool();
            bool backTradeFullInfo;
            backTradeFullInfo = is__.readBool();
            inS__.endReadParams();
            try
            {
                // The returned TradeFullInfo list is written with the same helper that
                // PreHandleModifyThirdPlatformTrade___ uses to read its lists.
                List<PriteLio.DbModel.TradeFullInfo> ret__ = obj__.RecycleTradeExpressCodeInterface(env, recycleWayBllCodeList, background, backTradeFullInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeFullInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 7. It reads an id list and returns a List&lt;long&gt;.
        /// </summary>
        public static Ice.DispatchStatus BatchMarkDelivered___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<long> ret__ = obj__.BatchMarkDelivered(env, tradeIdList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                longListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 13. It reads a list of TradeOperationInfo and writes an empty
        /// reply.
        /// </summary>
        public static Ice.DispatchStatus ClientDeliveryToServer___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.DbModel.TradeOperationInfo> dataList;
            dataList = TradeOperationInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.ClientDeliveryToServer(env, dataList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 30. It reads an id list and returns a list of
        /// TradeSyncMarkedDelieryStatusResult.
        /// </summary>
        public static Ice.DispatchStatus SyncMarkedDeliveryStatusFromServer___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__ = obj__.SyncMarkedDeliveryStatusFromServer(env, tradeIdList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeSyncMarkedDelieryStatusResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 15. It has the same read and write helpers as the sync helper
        /// above, with a different override.
        /// </summary>
        public static Ice.DispatchStatus DeliveryTrade___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__ = obj__.DeliveryTrade(env, tradeIdList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeSyncMarkedDelieryStatusResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 3. It reads a list of TradeItemInfo and writes an empty reply.
        /// </summary>
        public static Ice.DispatchStatus BatchAddTradeItem___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.DbModel.TradeItemInfo> addItemList;
            addItemList = TradeItemInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.BatchAddTradeItem(env, addItemList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 6. It decodes DeleteTradeItemInfo records rather than
        /// TradeItemInfo.
        /// </summary>
        public static Ice.DispatchStatus BatchDeleteTradeItem___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.Service.DeleteTradeItemInfo> deleteList;
            deleteList = DeleteTradeItemInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.BatchDeleteTradeItem(env, deleteList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 11. It reads its payload with the same TradeItemInfoListHelper
        /// as BatchAddTradeItem___.
        /// </summary>
        public static Ice.DispatchStatus BatchModifyTradeItem___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<PriteLio.DbModel.TradeItemInfo> newItemList;
            newItemList = TradeItemInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.BatchModifyTradeItem(env, newItemList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 8. It reads the id list first and then the TradeHangUpInfo
        /// structure.
        /// </summary>
        public static Ice.DispatchStatus BatchMarkHangUp___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            PriteLio.Service.TradeHangUpInfo hangUpInfo;
            hangUpInfo = TradeHangUpInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.BatchMarkHangUp(env, tradeIdList, hangUpInfo, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 4. It reads the environment and id list, with an empty reply.
        /// </summary>
        public static Ice.DispatchStatus BatchCancelHangUp___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.BatchCancelHangUp(env, tradeIdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 5. It returns a single structure written with
        /// TradeDeleteResultHelper, not a list.
        /// </summary>
        public static Ice.DispatchStatus BatchDeleteTradeInfo___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Service.Trade.TradeDeleteResult ret__ = obj__.BatchDeleteTradeInfo(env, tradeIdList, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeDeleteResultHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 9. It reads the id list and then one ShippingAddress, and
        /// returns a response list.
        /// </summary>
        public static Ice.DispatchStatus BatchModifyReceiverAddress___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            PriteLio.Service.ShippingAddress address;
            address = ShippingAddressHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__ = obj__.BatchModifyReceiverAddress(env, tradeIdList, address, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeOperateCommonResponseListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 10. After the id list it reads a string and then an int,
        /// matching the override's parameter order.
        /// </summary>
        public static Ice.DispatchStatus BatchModifySellerMemo___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            string memo;
            memo = is__.readString();
            int memoFlag;
            // memoFlag is a 32-bit int on the wire, read with readInt, unlike the 64-bit ids
            // elsewhere in this interface.
            memoFlag = is__.readInt();
            inS__.endReadParams();
            try
            {
                List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__ = obj__.BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeOperateCommonResponseListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 27. It reads three lists in sequence, and the two TradeFullInfo
        /// lists are told apart only by position.
        /// </summary>
        public static Ice.DispatchStatus PreHandleModifyThirdPlatformTrade___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            List<PriteLio.DbModel.TradeFullInfo> modifyLocalList;
            // Decoded before modifyThirdList; swapping these two reads would hand each list to the
            // wrong parameter without any error.
            modifyLocalList = TradeFullInfoListHelper.read(is__);
            List<PriteLio.DbModel.TradeFullInfo> modifyThirdList;
            modifyThirdList = TradeFullInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                obj__.PreHandleModifyThirdPlatformTrade(env, tradeIdList, modifyLocalList, modifyThirdList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 23. It reads the id list, then mainID, and returns a
        /// TradeMergeResult.
        /// </summary>
        public static Ice.DispatchStatus MergeOrder___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            List<long> idList;
            idList = longListHelper.read(is__);
            long mainID;
            mainID = is__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.Service.TradeMergeResult ret__ = obj__.MergeOrder(env, idList, mainID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeMergeResultHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 1. Only the environment is read, so endReadParams follows
        /// immediately.
        /// </summary>
        public static Ice.DispatchStatus AutoMerge___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Service.TradeMergeResult ret__ = obj__.AutoMerge(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeMergeResultHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 12. It reads one long after the environment and returns a
        /// TradeMergeResult.
        /// </summary>
        public static Ice.DispatchStatus CancelMerge___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long tradeId;
            tradeId = is__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.Service.TradeMergeResult ret__ = obj__.CancelMerge(env, tradeId, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TradeMergeResultHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Dispatch helper for case 2. It takes only the environment and writes a List&lt;long&gt;
        /// result.
        /// </summary>
        public static Ice.DispatchStatus AutoUpdateMergeTradeStatus___(ITradeHandleServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                List<long> ret__ = obj__.AutoUpdateMergeTradeStatus(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                longListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServerMgr.ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }
        
        /// <summary>
        /// Operation names in ordinal order. dispatch__ binary-searches this table and uses the
        /// position found as the switch case, so each index must equal its case label. Inserting a
        /// name means keeping the sort and renumbering every later case. Ordinal order puts
        /// uppercase names before the lowercase "ice_" entries and "ice_id" before "ice_ids".
        /// </summary>
        private static string[] all__ =
        {
            "AllotTradeExpressCode",
            "AutoMerge",
            "AutoUpdateMergeTradeStatus",
            "BatchAddTradeItem",
            "BatchCancelHangUp",
            "BatchDeleteTradeInfo",
            "BatchDeleteTradeItem",
            "BatchMarkDelivered",
            "BatchMarkHangUp",
            "BatchModifyReceiverAddress",
            "BatchModifySellerMemo",
            "BatchModifyTradeItem",
            "CancelMerge",
            "ClientDeliveryToServer",
            "ConfigDefaultExpressInfo",
            "DeliveryTrade",
            "EditExpressCompanyInfo",
            "ExpressBatchMarkPrinted",
            "ExpressBatchMarkUnPrinted",
            "GetExpressAirArrivalStatus",
            "GetExpressAirReachStatus",
            "GetExpressArrivalStatus",
            "GetExpressGenerateInfo",
            "MergeOrder",
            "ModifyTradeExpressCode",
            "PickingBatchMarkPrinted",
            "PickingBatchMarkUnPrinted",
            "PreHandleModifyThirdPlatformTrade",
            "RecycleTradeExpressCodeInterface",
            "RemoveExpressCode",
            "SyncMarkedDeliveryStatusFromServer",
            "ValidateExpressCodeContinuity",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// Entry point the Ice runtime calls for each request to this object. It converts the
        /// operation name into a table index and hands off to the matching static helper or to the
        /// base class's built-in handler.
        /// </summary>
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Ordinal search over the 36 names. For "MergeOrder" it probes index 17
            // ("ExpressBatchMarkPrinted", too low), 26 ("PickingBatchMarkUnPrinted", too high), 21
            // ("GetExpressArrivalStatus", too low), then 23, which matches and selects case 23.
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            // A negative result means the name is not in the table, including any mismatch in
            // letter case, since the comparison is ordinal.
            if(pos < 0)
            {
                // Reports the target identity, facet and requested name back to the caller as a
                // missing operation.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            
            // Cases 0 to 31 go to this interface's helpers and cases 32 to 35 to Ice.ObjectImpl,
            // each passing this as the target object.
            switch(pos)
            {
                // Index 0 is "AllotTradeExpressCode", the first name in ordinal order.
                case 0:
                {
                    return AllotTradeExpressCode___(this, inS__, current__);
                }
                case 1:
                {
                    return AutoMerge___(this, inS__, current__);
                }
                case 2:
                {
                    return AutoUpdateMergeTradeStatus___(this, inS__, current__);
                }
                case 3:
                {
                    return BatchAddTradeItem___(this, inS__, current__);
                }
                case 4:
                {
                    return BatchCancelHangUp___(this, inS__, current__);
                }
                case 5:
                {
                    return BatchDeleteTradeInfo___(this, inS__, current__);
                }
                case 6:
                {
                    return BatchDeleteTradeItem___(this, inS__, current__);
                }
                case 7:
                {
                    return BatchMarkDelivered___(this, inS__, current__);
                }
                case 8:
                {
                    return BatchMarkHangUp___(this, inS__, current__);
                }
                case 9:
                {
                    return BatchModifyReceiverAddress___(this, inS__, current__);
                }
                case 10:
                {
                    return BatchModifySellerMemo___(this, inS__, current__);
                }
                case 11:
                {
                    return BatchModifyTradeItem___(this, inS__, current__);
                }
                case 12:
                {
                    return CancelMerge___(this, inS__, current__);
                }
                case 13:
                {
                    return ClientDeliveryToServer___(this, inS__, current__);
                }
                case 14:
                {
                    return ConfigDefaultExpressInfo___(this, inS__, current__);
                }
                case 15:
                {
                    return DeliveryTrade___(this, inS__, current__);
                }
                case 16:
                {
                    return EditExpressCompanyInfo___(this, inS__, current__);
                }
                case 17:
                {
                    return ExpressBatchMarkPrinted___(this, inS__, current__);
                }
                case 18:
                {
                    return ExpressBatchMarkUnPrinted___(this, inS__, current__);
                }
                case 19:
                {
                    return GetExpressAirArrivalStatus___(this, inS__, current__);
                }
                case 20:
                {
                    return GetExpressAirReachStatus___(this, inS__, current__);
                }
                case 21:
                {
                    return GetExpressArrivalStatus___(this, inS__, current__);
                }
                case 22:
                {
                    return GetExpressGenerateInfo___(this, inS__, current__);
                }
                case 23:
                {
                    return MergeOrder___(this, inS__, current__);
                }
                case 24:
                {
                    return ModifyTradeExpressCode___(this, inS__, current__);
                }
                case 25:
                {
                    return PickingBatchMarkPrinted___(this, inS__, current__);
                }
                case 26:
                {
                    return PickingBatchMarkUnPrinted___(this, inS__, current__);
                }
                case 27:
                {
                    return PreHandleModifyThirdPlatformTrade___(this, inS__, current__);
                }
                case 28:
                {
                    return RecycleTradeExpressCodeInterface___(this, inS__, current__);
                }
                case 29:
                {
                    return RemoveExpressCode___(this, inS__, current__);
                }
                case 30:
                {
                    return SyncMarkedDeliveryStatusFromServer___(this, inS__, current__);
                }
                case 31:
                {
                    return ValidateExpressCodeContinuity___(this, inS__, current__);
                }
                // Indices 32 to 35 are the built-in operations, answered by Ice.ObjectImpl's own
                // helpers. Those helpers call back into this class's ice_id, ice_ids and ice_isA
                // overrides.
                case 32:
                {
                    return Ice.ObjectImpl.ice_id___(this, inS__, current__);
                }
                case 33:
                {
                    return Ice.ObjectImpl.ice_ids___(this, inS__, current__);
                }
                case 34:
                {
                    return Ice.ObjectImpl.ice_isA___(this, inS__, current__);
                }
                case 35:
                {
                    // ice_ping needs no override here; the base handler replies to show the object
                    // is reachable.
                    return Ice.ObjectImpl.ice_ping___(this, inS__, current__);
                }
            }
            
            // Reached only if the binary search returned an index with no case, which cannot
            // happen while all__ has exactly 36 entries numbered to match the switch. Release
            // builds skip the assert and still throw.
            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion
    }
}
