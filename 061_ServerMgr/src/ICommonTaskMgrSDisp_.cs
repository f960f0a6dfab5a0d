namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class ICommonTaskMgrSDisp_ : Ice.ObjectImpl, ICommonTaskMgrS
    {
        #region Slice operations

        public void Start(Service.Environment env, long[] terraceList)
        {
            Start(env, terraceList, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void Start(Service.Environment env, long[] terraceList, Ice.Current current__);

        public void Stop(Service.Environment env)
        {
            Stop(env, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void Stop(Service.Environment env, Ice.Current current__);

        public string GetName(Service.Environment env)
        {
            return GetName(env, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract string GetName(Service.Environment env, Ice.Current current__);

        public TaskInfo GetStatus(Service.Environment env)
        {
            return GetStatus(env, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract TaskInfo GetStatus(Service.Environment env, Ice.Current current__);

        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ = { "::Ice::Object", "::ServerMgr::ICommonTaskMgrS" };

        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ice_staticId();
        }

        public override string ice_id(Ice.Current current__)
        {
            return ice_staticId();
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        #endregion

        #region Operation dispatch

        public static Ice.DispatchStatus Start___(ICommonTaskMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            long[] terraceList;
            terraceList = TerraceInfoListHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                obj__.Start(env, terraceList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus Stop___(ICommonTaskMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                obj__.Stop(env, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetName___(ICommonTaskMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                string ret__ = obj__.GetName(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ostr__.writeString(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetStatus___(ICommonTaskMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                TaskInfo ret__ = obj__.GetStatus(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                (ret__ == null ? new TaskInfo() : ret__).write__(ostr__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        private static string[] all__ = { "GetName", "GetStatus", "Start", "Stop", "ice_id", "ice_ids", "ice_isA", "ice_ping" };

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos__ = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos__ < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos__)
            {
                case 0:
                {
                    return GetName___(this, inS__, current__);
                }
                case 1:
                {
                    return GetStatus___(this, inS__, current__);
                }
                case 2:
                {
                    return Start___(this, inS__, current__);
                }
                case 3:
                {
                    return Stop___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 7:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion

        #region Marshaling support

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
        #endregion
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ICommonTaskMgrSDelM_ : Ice.ObjectDelM_, ICommonTaskMgrSDel_
    {
        public void Start(Service.Environment env, long[] terraceList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("Start", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    TerraceInfoListHelper.write(os__, terraceList);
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
                        catch(ServiceException)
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

        public void Stop(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("Stop", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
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
                        catch(ServiceException)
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

        public string GetName(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetName", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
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
                        catch(ServiceException)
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

        public TaskInfo GetStatus(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetStatus", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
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
                        catch(ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    TaskInfo ret__;
                    ret__ = new TaskInfo();
                    ret__.read__(is__);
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
    public sealed class ICommonTaskMgrSDelD_ : Ice.ObjectDelD_, ICommonTaskMgrSDel_
    {
        public void Start(Service.Environment env, long[] terraceList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "Start", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ICommonTaskMgrS servant__ = obj__ as ICommonTaskMgrS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.Start(env, terraceList, current__);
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

        public void Stop(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "Stop", Ice.OperationMode.Normal, context__);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ICommonTaskMgrS servant__ = obj__ as ICommonTaskMgrS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.Stop(env, current__);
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

        public string GetName(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetName", Ice.OperationMode.Normal, context__);
            string result__ = default(string);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ICommonTaskMgrS servant__ = obj__ as ICommonTaskMgrS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetName(env, current__);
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

        public TaskInfo GetStatus(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetStatus", Ice.OperationMode.Normal, context__);
            TaskInfo result__ = default(TaskInfo);
            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                ICommonTaskMgrS servant__ = obj__ as ICommonTaskMgrS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetStatus(env, current__);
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
    }
}
