namespace ServerMgr
{
    using Ice;
    using Service;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ITradeHandleServiceSDelD_ : ObjectDelD_, ITradeHandleServiceSDel_, ObjectDel_
    {
        public string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "AllotTradeExpressCode", OperationMode.Normal, context__);
            AllotTradeExpressCodeCall call = new AllotTradeExpressCodeCall();
            call.env = env;
            call.expressInfo = expressInfo;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "AutoMerge", OperationMode.Normal, context__);
            AutoMergeCall call = new AutoMergeCall();
            call.env = env;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<long> AutoUpdateMergeTradeStatus(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "AutoUpdateMergeTradeStatus", OperationMode.Normal, context__);
            AutoUpdateMergeTradeStatusCall call = new AutoUpdateMergeTradeStatusCall();
            call.env = env;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void BatchAddTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> addItemList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchAddTradeItem", OperationMode.Normal, context__);
            BatchAddTradeItemCall call = new BatchAddTradeItemCall();
            call.env = env;
            call.addItemList = addItemList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void BatchCancelHangUp(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchCancelHangUp", OperationMode.Normal, context__);
            BatchCancelHangUpCall call = new BatchCancelHangUpCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchDeleteTradeInfo", OperationMode.Normal, context__);
            BatchDeleteTradeInfoCall call = new BatchDeleteTradeInfoCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void BatchDeleteTradeItem(Service.Environment env, List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchDeleteTradeItem", OperationMode.Normal, context__);
            BatchDeleteTradeItemCall call = new BatchDeleteTradeItemCall();
            call.env = env;
            call.deleteList = deleteList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public List<long> BatchMarkDelivered(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchMarkDelivered", OperationMode.Normal, context__);
            BatchMarkDeliveredCall call = new BatchMarkDeliveredCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void BatchMarkHangUp(Service.Environment env, List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchMarkHangUp", OperationMode.Normal, context__);
            BatchMarkHangUpCall call = new BatchMarkHangUpCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.hangUpInfo = hangUpInfo;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<long> tradeIdList, PriteLio.Service.ShippingAddress address, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchModifyReceiverAddress", OperationMode.Normal, context__);
            BatchModifyReceiverAddressCall call = new BatchModifyReceiverAddressCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.address = address;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<long> tradeIdList, string memo, int memoFlag, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchModifySellerMemo", OperationMode.Normal, context__);
            BatchModifySellerMemoCall call = new BatchModifySellerMemoCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.memo = memo;
            call.memoFlag = memoFlag;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void BatchModifyTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> newItemList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "BatchModifyTradeItem", OperationMode.Normal, context__);
            BatchModifyTradeItemCall call = new BatchModifyTradeItemCall();
            call.env = env;
            call.newItemList = newItemList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "CancelMerge", OperationMode.Normal, context__);
            CancelMergeCall call = new CancelMergeCall();
            call.env = env;
            call.tradeId = tradeId;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ClientDeliveryToServer", OperationMode.Normal, context__);
            ClientDeliveryToServerCall call = new ClientDeliveryToServerCall();
            call.env = env;
            call.dataList = dataList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ConfigDefaultExpressInfo", OperationMode.Normal, context__);
            ConfigDefaultExpressInfoCall call = new ConfigDefaultExpressInfoCall();
            call.env = env;
            call.tradeInfoParam = tradeInfoParam;
            call.tradeOperationInfoParam = tradeOperationInfoParam;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "DeliveryTrade", OperationMode.Normal, context__);
            DeliveryTradeCall call = new DeliveryTradeCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "EditExpressCompanyInfo", OperationMode.Normal, context__);
            EditExpressCompanyInfoCall call = new EditExpressCompanyInfoCall();
            call.env = env;
            call.expressCompanyId = expressCompanyId;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ExpressBatchMarkPrinted", OperationMode.Normal, context__);
            ExpressBatchMarkPrintedCall call = new ExpressBatchMarkPrintedCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void ExpressBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ExpressBatchMarkUnPrinted", OperationMode.Normal, context__);
            ExpressBatchMarkUnPrintedCall call = new ExpressBatchMarkUnPrintedCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "GetExpressAirArrivalStatus", OperationMode.Normal, context__);
            GetExpressAirArrivalStatusCall call = new GetExpressAirArrivalStatusCall();
            call.env = env;
            call.epressList = epressList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "GetExpressAirReachStatus", OperationMode.Normal, context__);
            GetExpressAirReachStatusCall call = new GetExpressAirReachStatusCall();
            call.env = env;
            call.epressList = epressList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "GetExpressArrivalStatus", OperationMode.Normal, context__);
            GetExpressArrivalStatusCall call = new GetExpressArrivalStatusCall();
            call.env = env;
            call.epressList = epressList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "GetExpressGenerateInfo", OperationMode.Normal, context__);
            GetExpressGenerateInfoCall call = new GetExpressGenerateInfoCall();
            call.env = env;
            call.expressCompanyId = expressCompanyId;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, List<long> idList, long mainID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "MergeOrder", OperationMode.Normal, context__);
            MergeOrderCall call = new MergeOrderCall();
            call.env = env;
            call.idList = idList;
            call.mainID = mainID;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public void ModifyTradeExpressCode(Service.Environment env, List<PriteLio.Service.TradeEditExpressInfo> expressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ModifyTradeExpressCode", OperationMode.Normal, context__);
            ModifyTradeExpressCodeCall call = new ModifyTradeExpressCodeCall();
            call.env = env;
            call.expressList = expressList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void PickingBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "PickingBatchMarkPrinted", OperationMode.Normal, context__);
            PickingBatchMarkPrintedCall call = new PickingBatchMarkPrintedCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void PickingBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "PickingBatchMarkUnPrinted", OperationMode.Normal, context__);
            PickingBatchMarkUnPrintedCall call = new PickingBatchMarkUnPrintedCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<long> tradeIdList, List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "PreHandleModifyThirdPlatformTrade", OperationMode.Normal, context__);
            PreHandleModifyThirdPlatformTradeCall call = new PreHandleModifyThirdPlatformTradeCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.modifyLocalList = modifyLocalList;
            call.modifyThirdList = modifyThirdList;
            call.current__ = current__;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        public List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "RecycleTradeExpressCodeInterface", OperationMode.Normal, context__);
            RecycleTradeExpressCodeInterfaceCall call = new RecycleTradeExpressCodeInterfaceCall();
            call.env = env;
            call.recycleWayBllCodeList = recycleWayBllCodeList;
            call.background = background;
            call.backTradeFullInfo = backTradeFullInfo;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "RemoveExpressCode", OperationMode.Normal, context__);
            RemoveExpressCodeCall call = new RemoveExpressCodeCall();
            call.env = env;
            call.expressCompanyId = expressCompanyId;
            call.expressCode = expressCode;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "SyncMarkedDeliveryStatusFromServer", OperationMode.Normal, context__);
            SyncMarkedDeliveryStatusFromServerCall call = new SyncMarkedDeliveryStatusFromServerCall();
            call.env = env;
            call.tradeIdList = tradeIdList;
            call.current__ = current__;
            call.result__ = null;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        public bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Current current__ = new Current();
            base.initCurrent__(ref current__, "ValidateExpressCodeContinuity", OperationMode.Normal, context__);
            ValidateExpressCodeContinuityCall call = new ValidateExpressCodeContinuityCall();
            call.env = env;
            call.ExpressCompanyId = ExpressCompanyId;
            call.expressCodeList = expressCodeList;
            call.current__ = current__;
            call.result__ = false;
            call.userException__ = null;
            IceInternal.Direct.RunDelegate runDelegate = new IceInternal.Direct.RunDelegate(call.Run);
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(call.current__, runDelegate);
                try
                {
                    DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == DispatchStatus.DispatchUserException)
                    {
                        throw call.userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return call.result__;
        }

        private sealed class AllotTradeExpressCodeCall
        {
            internal Current current__;
            internal string result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal PriteLio.Service.TradeExpressInfo expressInfo;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.AllotTradeExpressCode(this.env, this.expressInfo, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class AutoMergeCall
        {
            internal Current current__;
            internal PriteLio.Service.TradeMergeResult result__;
            internal UserException userException__;
            internal Service.Environment env;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.AutoMerge(this.env, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class AutoUpdateMergeTradeStatusCall
        {
            internal Current current__;
            internal List<long> result__;
            internal UserException userException__;
            internal Service.Environment env;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.AutoUpdateMergeTradeStatus(this.env, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchAddTradeItemCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.DbModel.TradeItemInfo> addItemList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.BatchAddTradeItem(this.env, this.addItemList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchCancelHangUpCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.BatchCancelHangUp(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchDeleteTradeInfoCall
        {
            internal Current current__;
            internal PriteLio.Service.Trade.TradeDeleteResult result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.BatchDeleteTradeInfo(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchDeleteTradeItemCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.DeleteTradeItemInfo> deleteList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.BatchDeleteTradeItem(this.env, this.deleteList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchMarkDeliveredCall
        {
            internal Current current__;
            internal List<long> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.BatchMarkDelivered(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchMarkHangUpCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;
            internal PriteLio.Service.TradeHangUpInfo hangUpInfo;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.BatchMarkHangUp(this.env, this.tradeIdList, this.hangUpInfo, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchModifyReceiverAddressCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Trade.TradeOperateCommonResponse> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;
            internal PriteLio.Service.ShippingAddress address;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.BatchModifyReceiverAddress(this.env, this.tradeIdList, this.address, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchModifySellerMemoCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Trade.TradeOperateCommonResponse> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;
            internal string memo;
            internal int memoFlag;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.BatchModifySellerMemo(this.env, this.tradeIdList, this.memo, this.memoFlag, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class BatchModifyTradeItemCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.DbModel.TradeItemInfo> newItemList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.BatchModifyTradeItem(this.env, this.newItemList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class CancelMergeCall
        {
            internal Current current__;
            internal PriteLio.Service.TradeMergeResult result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal long tradeId;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.CancelMerge(this.env, this.tradeId, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ClientDeliveryToServerCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.DbModel.TradeOperationInfo> dataList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.ClientDeliveryToServer(this.env, this.dataList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ConfigDefaultExpressInfoCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal PriteLio.DbModel.TradeInfo tradeInfoParam;
            internal PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.ConfigDefaultExpressInfo(this.env, this.tradeInfoParam, this.tradeOperationInfoParam, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class DeliveryTradeCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.DeliveryTrade(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class EditExpressCompanyInfoCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal long expressCompanyId;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.EditExpressCompanyInfo(this.env, this.expressCompanyId, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ExpressBatchMarkPrintedCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.ExpressBatchMarkPrinted(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ExpressBatchMarkUnPrintedCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.ExpressBatchMarkUnPrinted(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class GetExpressAirArrivalStatusCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Express.ExpressArrivalCheckResult> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.GetExpressAirArrivalStatus(this.env, this.epressList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class GetExpressAirReachStatusCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Express.DefExpressQueryResult> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.Express.DefExpressQueryCond> epressList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.GetExpressAirReachStatus(this.env, this.epressList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class GetExpressArrivalStatusCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Express.ExpressArrivalCheckResult> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.GetExpressArrivalStatus(this.env, this.epressList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class GetExpressGenerateInfoCall
        {
            internal Current current__;
            internal List<PriteLio.DbModel.ExpressCodeGenerateType> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal long expressCompanyId;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.GetExpressGenerateInfo(this.env, this.expressCompanyId, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class MergeOrderCall
        {
            internal Current current__;
            internal PriteLio.Service.TradeMergeResult result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> idList;
            internal long mainID;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.MergeOrder(this.env, this.idList, this.mainID, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ModifyTradeExpressCodeCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.TradeEditExpressInfo> expressList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.ModifyTradeExpressCode(this.env, this.expressList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class PickingBatchMarkPrintedCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.PickingBatchMarkPrinted(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class PickingBatchMarkUnPrintedCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.PickingBatchMarkUnPrinted(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class PreHandleModifyThirdPlatformTradeCall
        {
            internal Current current__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;
            internal List<PriteLio.DbModel.TradeFullInfo> modifyLocalList;
            internal List<PriteLio.DbModel.TradeFullInfo> modifyThirdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    servant.PreHandleModifyThirdPlatformTrade(this.env, this.tradeIdList, this.modifyLocalList, this.modifyThirdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class RecycleTradeExpressCodeInterfaceCall
        {
            internal Current current__;
            internal List<PriteLio.DbModel.TradeFullInfo> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList;
            internal bool background;
            internal bool backTradeFullInfo;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.RecycleTradeExpressCodeInterface(this.env, this.recycleWayBllCodeList, this.background, this.backTradeFullInfo, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class RemoveExpressCodeCall
        {
            internal Current current__;
            internal List<long> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal long expressCompanyId;
            internal string expressCode;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.RemoveExpressCode(this.env, this.expressCompanyId, this.expressCode, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class SyncMarkedDeliveryStatusFromServerCall
        {
            internal Current current__;
            internal List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal List<long> tradeIdList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.SyncMarkedDeliveryStatusFromServer(this.env, this.tradeIdList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }

        private sealed class ValidateExpressCodeContinuityCall
        {
            internal Current current__;
            internal bool result__;
            internal UserException userException__;
            internal Service.Environment env;
            internal long ExpressCompanyId;
            internal List<string> expressCodeList;

            internal DispatchStatus Run(Ice.Object obj__)
            {
                ServerMgr.ITradeHandleServiceS servant = null;
                try
                {
                    servant = (ServerMgr.ITradeHandleServiceS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new OperationNotExistException(this.current__.id, this.current__.facet, this.current__.operation);
                }
                try
                {
                    this.result__ = servant.ValidateExpressCodeContinuity(this.env, this.ExpressCompanyId, this.expressCodeList, this.current__);
                    return DispatchStatus.DispatchOK;
                }
                catch (UserException exception)
                {
                    this.userException__ = exception;
                    return DispatchStatus.DispatchUserException;
                }
            }
        }
    }
}
