namespace ServerMgr
{
using System.Collections.Generic;

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class ISyncCommonServiceSDelM_ : Ice.ObjectDelM_, ISyncCommonServiceSDel_
{
    public System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetAllSyncGroup", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> ret__;
                ret__ = SyncGroupInfoListHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetMaxCommoditySyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(groupId);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncTimeMarkInfo ret__ = SyncTimeMarkInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetMaxRefundSyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(groupId);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncTimeMarkInfo ret__ = SyncTimeMarkInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetMaxTradeSyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(groupId);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncTimeMarkInfo ret__ = SyncTimeMarkInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetStoreInfoById", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(storeId);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.StoreInfo ret__ = StoreInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetStoreInfoBySellerNick", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeString(sellerNick);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.StoreInfo ret__ = StoreInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetSyncGroupBySellerNick", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeString(sellerNick);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncGroupInfo ret__ = SyncGroupInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetSyncGroupByStoreId", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(storeId);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncGroupInfo ret__ = SyncGroupInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SyncGroup", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> ret__;
                ret__ = SyncGroupInfoListHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("UpdateMaxCommoditySyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                SyncTimeMarkInfoHelper.write(os__, info);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                outgoing__.readEmptyParams();
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("UpdateMaxRefundSyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                SyncTimeMarkInfoHelper.write(os__, info);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                outgoing__.readEmptyParams();
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("UpdateMaxTradeSyncTimeMark", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                SyncTimeMarkInfoHelper.write(os__, info);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                outgoing__.readEmptyParams();
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }
    public PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getSyncGroupIdInfoByID", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(groupID);
                outgoing__.endWriteParams();
            }
            catch(Ice.LocalException ex)
            {
                outgoing__.abort(ex);
            }
            bool ok__ = outgoing__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outgoing__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                IceInternal.BasicStream is__ = outgoing__.startReadParams();
                PriteLio.DbModel.SyncGroupInfo ret__ = SyncGroupInfoHelper.read(is__);
                outgoing__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                throw new IceInternal.LocalExceptionWrapper(ex, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outgoing__);
        }
    }

}

}
