namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Ice;
    using IceInternal;
    
using global::Service;

    using scm = global::System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IBossIDMgrSDelM_ : Ice.ObjectDelM_, IBossIDMgrSDel_
    {
        public int GetBossIDIdx(long bossID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetBossIDIdx", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeLong(bossID);
                    outgoing__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outgoing__.abort(ex__);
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
                    BasicStream istr__ = outgoing__.startReadParams();
                    int ret__;
                    ret__ = istr__.readInt();
                    outgoing__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IBossIDMgrSDelD_ : Ice.ObjectDelD_, IBossIDMgrSDel_
    {
        public int GetBossIDIdx(long bossID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetBossIDIdx", Ice.OperationMode.Normal, context__);
            var result__ = default(int);
            Ice.UserException userException__ = null;
            Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                var servant__ = obj__ as IBossIDMgrS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetBossIDIdx(bossID, current__);
                    return DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userException__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            Direct direct__ = null;
            try
            {
                direct__ = new Direct(current__, del__);
                try
                {
                    var status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userException__;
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
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class IBossIDMgrSDisp_ : Ice.ObjectImpl, IBossIDMgrS
    {
        #region Slice operations

        public abstract int GetBossIDIdx(long bossID, Ice.Current current__);

        public int GetBossIDIdx(long bossID)
        {
                return GetBossIDIdx(bossID, Ice.ObjectImpl.defaultCurrent);
        }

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
            return ids__[1];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }

        public static Ice.DispatchStatus GetBossIDIdx___(IBossIDMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            BasicStream istr__ = inS__.startReadParams();
            long bossID;
            bossID = istr__.readLong();
            inS__.endReadParams();
            try
            {
                int ret__ = obj__.GetBossIDIdx(bossID, current__);
                var ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ostr__.writeInt(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        #endregion

        #region Skeleton

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return GetBossIDIdx___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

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
        
        public static readonly string[] ids__ = new string[]
        {
            "::Ice::Object",
            "::ServerMgr::IBossIDMgrS"
        };

        private static string[] all__ = new string[]
        {
            "GetBossIDIdx",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };
        

        #endregion
    }


}
