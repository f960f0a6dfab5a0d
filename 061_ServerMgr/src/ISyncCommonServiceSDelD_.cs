namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ISyncCommonServiceSDelD_ : Ice.ObjectDelD_, ISyncCommonServiceSDel_
    {
        public List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SyncGroup", Ice.OperationMode.Normal, context__);
            List<PriteLio.DbModel.SyncGroupInfo> result__ = default(List<PriteLio.DbModel.SyncGroupInfo>);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.SyncGroup(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetAllSyncGroup", Ice.OperationMode.Normal, context__);
            List<PriteLio.DbModel.SyncGroupInfo> result__ = default(List<PriteLio.DbModel.SyncGroupInfo>);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetAllSyncGroup(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetSyncGroupByStoreId", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncGroupInfo result__ = default(PriteLio.DbModel.SyncGroupInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetSyncGroupByStoreId(env, storeId, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetSyncGroupBySellerNick", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncGroupInfo result__ = default(PriteLio.DbModel.SyncGroupInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetSyncGroupBySellerNick(env, sellerNick, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getSyncGroupIdInfoByID", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncGroupInfo result__ = default(PriteLio.DbModel.SyncGroupInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.getSyncGroupIdInfoByID(env, groupID, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetStoreInfoBySellerNick", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.StoreInfo result__ = default(PriteLio.DbModel.StoreInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetStoreInfoBySellerNick(env, sellerNick, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetStoreInfoById", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.StoreInfo result__ = default(PriteLio.DbModel.StoreInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetStoreInfoById(env, storeId, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetMaxTradeSyncTimeMark", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncTimeMarkInfo result__ = default(PriteLio.DbModel.SyncTimeMarkInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetMaxTradeSyncTimeMark(env, groupId, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "UpdateMaxTradeSyncTimeMark", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.UpdateMaxTradeSyncTimeMark(env, info, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "UpdateMaxCommoditySyncTimeMark", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.UpdateMaxCommoditySyncTimeMark(env, info, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetMaxCommoditySyncTimeMark", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncTimeMarkInfo result__ = default(PriteLio.DbModel.SyncTimeMarkInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetMaxCommoditySyncTimeMark(env, groupId, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetMaxRefundSyncTimeMark", Ice.OperationMode.Normal, context__);
            PriteLio.DbModel.SyncTimeMarkInfo result__ = default(PriteLio.DbModel.SyncTimeMarkInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetMaxRefundSyncTimeMark(env, groupId, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "UpdateMaxRefundSyncTimeMark", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISyncCommonServiceS servant__ = obj__ as ISyncCommonServiceS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.UpdateMaxRefundSyncTimeMark(env, info, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            try
            {
                IceInternal.Direct direct__ = new IceInternal.Direct(current__, del__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }
    }
}
