namespace ServerMgr
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1"), System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx
    {
        #region Synchronous operations

        public string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return AllotTradeExpressCode(env, expressInfo, null, false);
        }

        public string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return AllotTradeExpressCode(env, expressInfo, context__, true);
        }

        private string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __AllotTradeExpressCode_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__AllotTradeExpressCode_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.AllotTradeExpressCode(env, expressInfo, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env)
        {
            return AutoMerge(env, null, false);
        }

        public PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return AutoMerge(env, context__, true);
        }

        private PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __AutoMerge_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__AutoMerge_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.AutoMerge(env, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public global::System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env)
        {
            return AutoUpdateMergeTradeStatus(env, null, false);
        }

        public global::System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return AutoUpdateMergeTradeStatus(env, context__, true);
        }

        private global::System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __AutoUpdateMergeTradeStatus_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__AutoUpdateMergeTradeStatus_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.AutoUpdateMergeTradeStatus(env, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void BatchAddTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList)
        {
            BatchAddTradeItem(env, addItemList, null, false);
        }

        public void BatchAddTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            BatchAddTradeItem(env, addItemList, context__, true);
        }

        private void BatchAddTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchAddTradeItem_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchAddTradeItem_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.BatchAddTradeItem(env, addItemList, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void BatchCancelHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList)
        {
            BatchCancelHangUp(env, tradeIdList, null, false);
        }

        public void BatchCancelHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            BatchCancelHangUp(env, tradeIdList, context__, true);
        }

        private void BatchCancelHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchCancelHangUp_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchCancelHangUp_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.BatchCancelHangUp(env, tradeIdList, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList)
        {
            return BatchDeleteTradeInfo(env, tradeIdList, null, false);
        }

        public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return BatchDeleteTradeInfo(env, tradeIdList, context__, true);
        }

        private PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchDeleteTradeInfo_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchDeleteTradeInfo_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.BatchDeleteTradeInfo(env, tradeIdList, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void BatchDeleteTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList)
        {
            BatchDeleteTradeItem(env, deleteList, null, false);
        }

        public void BatchDeleteTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            BatchDeleteTradeItem(env, deleteList, context__, true);
        }

        private void BatchDeleteTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchDeleteTradeItem_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchDeleteTradeItem_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.BatchDeleteTradeItem(env, deleteList, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public global::System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList)
        {
            return BatchMarkDelivered(env, tradeIdList, null, false);
        }

        public global::System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return BatchMarkDelivered(env, tradeIdList, context__, true);
        }

        private global::System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchMarkDelivered_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchMarkDelivered_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.BatchMarkDelivered(env, tradeIdList, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void BatchMarkHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo)
        {
            BatchMarkHangUp(env, tradeIdList, hangUpInfo, null, false);
        }

        public void BatchMarkHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            BatchMarkHangUp(env, tradeIdList, hangUpInfo, context__, true);
        }

        private void BatchMarkHangUp(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchMarkHangUp_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchMarkHangUp_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.BatchMarkHangUp(env, tradeIdList, hangUpInfo, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address)
        {
            return BatchModifyReceiverAddress(env, tradeIdList, address, null, false);
        }

        public global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return BatchModifyReceiverAddress(env, tradeIdList, address, context__, true);
        }

        private global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchModifyReceiverAddress_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchModifyReceiverAddress_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.BatchModifyReceiverAddress(env, tradeIdList, address, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag)
        {
            return BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, null, false);
        }

        public global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, context__, true);
        }

        private global::System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchModifySellerMemo_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchModifySellerMemo_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void BatchModifyTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList)
        {
            BatchModifyTradeItem(env, newItemList, null, false);
        }

        public void BatchModifyTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            BatchModifyTradeItem(env, newItemList, context__, true);
        }

        private void BatchModifyTradeItem(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __BatchModifyTradeItem_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__BatchModifyTradeItem_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.BatchModifyTradeItem(env, newItemList, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId)
        {
            return CancelMerge(env, tradeId, null, false);
        }

        public PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return CancelMerge(env, tradeId, context__, true);
        }

        private PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __CancelMerge_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__CancelMerge_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        return del.CancelMerge(env, tradeId, context__, obsv__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void ClientDeliveryToServer(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList)
        {
            ClientDeliveryToServer(env, dataList, null, false);
        }

        public void ClientDeliveryToServer(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            ClientDeliveryToServer(env, dataList, context__, true);
        }

        private void ClientDeliveryToServer(Service.Environment env, global::System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __ClientDeliveryToServer_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__ClientDeliveryToServer_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.ClientDeliveryToServer(env, dataList, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        public void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam)
        {
            ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, null, false);
        }

        public void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, context__, true);
        }

        private void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __ConfigDefaultExpressInfo_name, context__);
            int cnt = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase = null;
                    try
                    {
                        checkTwowayOnly__(__ConfigDefaultExpressInfo_name);
                        delBase = getDelegate__(false);
                        ITradeHandleServiceSDel_ del = (ITradeHandleServiceSDel_)delBase;
                        del.ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, context__, obsv__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase, ex, obsv__);
                    }
                    catch (Ice.LocalException ex)
                    {
                        handleException__(delBase, ex, true, ref cnt, obsv__);
                    }
                }
            }
            finally
            {
                if (obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }
        #endregion

        #region Operation: AllotTradeExpressCode

        private const string __AllotTradeExpressCode_name = "AllotTradeExpressCode";

        #endregion

        #region Operation: AutoMerge

        private const string __AutoMerge_name = "AutoMerge";

        #endregion

        #region Operation: AutoUpdateMergeTradeStatus

        private const string __AutoUpdateMergeTradeStatus_name = "AutoUpdateMergeTradeStatus";

        #endregion

        #region Operation: BatchAddTradeItem

        private const string __BatchAddTradeItem_name = "BatchAddTradeItem";

        #endregion

        #region Operation: BatchCancelHangUp

        private const string __BatchCancelHangUp_name = "BatchCancelHangUp";

        #endregion

        #region Operation: BatchDeleteTradeInfo

        private const string __BatchDeleteTradeInfo_name = "BatchDeleteTradeInfo";

        #endregion

        #region Operation: BatchDeleteTradeItem

        private const string __BatchDeleteTradeItem_name = "BatchDeleteTradeItem";

        #endregion

        #region Operation: BatchMarkDelivered

        private const string __BatchMarkDelivered_name = "BatchMarkDelivered";

        #endregion

        #region Operation: BatchMarkHangUp

        private const string __BatchMarkHangUp_name = "BatchMarkHangUp";

        #endregion

        #region Operation: BatchModifyReceiverAddress

        private const string __BatchModifyReceiverAddress_name = "BatchModifyReceiverAddress";

        #endregion

        #region Operation: BatchModifySellerMemo

        private const string __BatchModifySellerMemo_name = "BatchModifySellerMemo";

        #endregion

        #region Operation: BatchModifyTradeItem

        private const string __BatchModifyTradeItem_name = "BatchModifyTradeItem";

        #endregion

        #region Operation: CancelMerge

        private const string __CancelMerge_name = "CancelMerge";

        #endregion

        #region Operation: ClientDeliveryToServer

        private const string __ClientDeliveryToServer_name = "ClientDeliveryToServer";

        #endregion

        #region Operation: ConfigDefaultExpressInfo

        private const string __ConfigDefaultExpressInfo_name = "ConfigDefaultExpressInfo";

        #endregion

        #region Operation: DeliveryTrade

        private const string __DeliveryTrade_name = "DeliveryTrade";

        #endregion

        #region Operation: EditExpressCompanyInfo

        private const string __EditExpressCompanyInfo_name = "EditExpressCompanyInfo";

        #endregion

        #region Operation: ExpressBatchMarkPrinted

        private const string __ExpressBatchMarkPrinted_name = "ExpressBatchMarkPrinted";

        #endregion

        #region Operation: ExpressBatchMarkUnPrinted

        private const string __ExpressBatchMarkUnPrinted_name = "ExpressBatchMarkUnPrinted";

        #endregion

        #region Operation: GetExpressAirArrivalStatus

        private const string __GetExpressAirArrivalStatus_name = "GetExpressAirArrivalStatus";

        #endregion

        #region Operation: GetExpressAirReachStatus

        private const string __GetExpressAirReachStatus_name = "GetExpressAirReachStatus";

        #endregion

        #region Operation: GetExpressArrivalStatus

        private const string __GetExpressArrivalStatus_name = "GetExpressArrivalStatus";

        #endregion

        #region Operation: GetExpressGenerateInfo

        private const string __GetExpressGenerateInfo_name = "GetExpressGenerateInfo";

        #endregion

        #region Operation: MergeOrder

        private const string __MergeOrder_name = "MergeOrder";

        #endregion

        #region Operation: ModifyTradeExpressCode

        private const string __ModifyTradeExpressCode_name = "ModifyTradeExpressCode";

        #endregion

        #region Operation: PickingBatchMarkPrinted

        private const string __PickingBatchMarkPrinted_name = "PickingBatchMarkPrinted";

        #endregion

        #region Operation: PickingBatchMarkUnPrinted

        private const string __PickingBatchMarkUnPrinted_name = "PickingBatchMarkUnPrinted";

        #endregion

        #region Operation: PreHandleModifyThirdPlatformTrade

        private const string __PreHandleModifyThirdPlatformTrade_name = "PreHandleModifyThirdPlatformTrade";

        #endregion

        #region Operation: RecycleTradeExpressCodeInterface

        private const string __RecycleTradeExpressCodeInterface_name = "RecycleTradeExpressCodeInterface";

        #endregion

        #region Operation: RemoveExpressCode

        private const string __RemoveExpressCode_name = "RemoveExpressCode";

        #endregion

        #region Operation: SyncMarkedDeliveryStatusFromServer

        private const string __SyncMarkedDeliveryStatusFromServer_name = "SyncMarkedDeliveryStatusFromServer";

        #endregion

        #region Operation: ValidateExpressCodeContinuity

        private const string __ValidateExpressCodeContinuity_name = "ValidateExpressCodeContinuity";

        #endregion
    }
}
