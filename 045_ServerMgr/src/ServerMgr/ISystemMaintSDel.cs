namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ISystemMaintSDelM_ : Ice.ObjectDelM_, ISystemMaintSDel_
    {
        public void Ping(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("Ping", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public string GetServerVersion(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetServerVersion", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    string ret__;
                    ret__ = is__.readString();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public string GetServerID(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetServerID", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    string ret__;
                    ret__ = is__.readString();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public void SetLogLevel(int logLevel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetLogLevel", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeInt(logLevel);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public void RefreshObject(int type, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("RefreshObject", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeInt(type);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public bool GetBossInfo(long startID, out List<BossIDInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetBossInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeLong(startID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    dataList = BossIDInfoListHelper.read(is__);
                    bool ret__;
                    ret__ = is__.readBool();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ISystemMaintSDelD_ : Ice.ObjectDelD_, ISystemMaintSDel_
    {
        public void Ping(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "Ping", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.Ping(current__);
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
            catch(SystemMaintException)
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

        public string GetServerVersion(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetServerVersion", Ice.OperationMode.Normal, context__);
            string result__ = default(string);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetServerVersion(current__);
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
            catch(SystemMaintException)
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

        public string GetServerID(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetServerID", Ice.OperationMode.Normal, context__);
            string result__ = default(string);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetServerID(current__);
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
            catch(SystemMaintException)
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

        public void SetLogLevel(int logLevel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SetLogLevel", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.SetLogLevel(logLevel, current__);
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
            catch(SystemMaintException)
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

        public void RefreshObject(int type, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "RefreshObject", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.RefreshObject(type, current__);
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
            catch(SystemMaintException)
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

        public bool GetBossInfo(long startID, out List<BossIDInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetBossInfo", Ice.OperationMode.Normal, context__);
            List<BossIDInfo> dataListHolder__ = default(List<BossIDInfo>);
            bool result__ = default(bool);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ISystemMaintS servant__ = obj__ as ISystemMaintS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetBossInfo(startID, out dataListHolder__, current__);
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
            catch(SystemMaintException)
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
            dataList = dataListHolder__;
            return result__;
        }
    }
}
