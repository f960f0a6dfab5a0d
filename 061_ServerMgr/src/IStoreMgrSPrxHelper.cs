/*
 * Client-side proxy for a remote store-management interface that offers thirteen operations. They
 * add a store together with its seller, list stores, malls, sellers, store types and employee
 * store settings, read a store's terrace type, and update a store's details, remark and
 * authorization state. Each operation comes as blocking overloads and as begin_/end_ pairs. A
 * blocking call gets a delegate from getDelegate__ and loops, and after each local failure the
 * base class decides whether to retry. An asynchronous call marshals its arguments into a
 * TwowayOutgoingAsync, and the matching end_ method waits for the reply and decodes it. Static
 * casts wrap untyped proxies, and read__/write__ move proxies through a stream.
 */
namespace ServerMgr
{
    using System;

    /// <summary>
    /// Proxy class for the ::ServerMgr::IStoreMgrS type id. Connection handling, contexts, retry
    /// policy and delegate caching come from Ice.ObjectPrxHelperBase. This class adds the operation
    /// bodies, the typed casts and the two delegate factories. It is sealed and hidden from COM.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1"), global::System.Runtime.InteropServices.ComVisible(false)]
    sealed public class IStoreMgrSPrxHelper : Ice.ObjectPrxHelperBase, IStoreMgrSPrx
    {
        /// <summary>
        /// Operation names used by the asynchronous paths for the two-way check, the request header
        /// and the end_ check. The blocking paths pass the same names as string literals, so
        /// renaming an operation means changing both places and the server's dispatch name
        /// together.
        /// </summary>
        private const string __AddStoreSellerInfo_name = "AddStoreSellerInfo";
        private const string __GetAllEmployeeStoreConfig_name = "GetAllEmployeeStoreConfig";
        private const string __GetAllMallInfo_name = "GetAllMallInfo";
        private const string __GetAllOperableStoreInfo_name = "GetAllOperableStoreInfo";
        private const string __GetAllSellerInfo_name = "GetAllSellerInfo";
        private const string __GetAllStoreInfo_name = "GetAllStoreInfo";
        private const string __GetAllStoreType_name = "GetAllStoreType";
        private const string __GetEmployeeStoreConfig_name = "GetEmployeeStoreConfig";
        private const string __GetStoreTerraceType_name = "GetStoreTerraceType";
        private const string __SetEmployeeStoreConfig_name = "SetEmployeeStoreConfig";
        private const string __UpdateStoreAuthState_name = "UpdateStoreAuthState";
        private const string __UpdateStoreInfo_name = "UpdateStoreInfo";
        private const string __UpdateStoreRemark_name = "UpdateStoreRemark";

#region Synchronous operations

        /// <summary>
        /// Blocking call without a context. The false flag marks the context as implicit, so the
        /// proxy's own context goes with the request. It returns the server's long result and sets
        /// sellerID from the same reply.
        /// </summary>
        public long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID)
        {
            return AddStoreSellerInfo(env, store, seller, out sellerID, null, false);
        }

        /// <summary>
        /// The same call with a caller-supplied context. The true flag marks the context as
        /// explicit even when it is null.
        /// </summary>
        public long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return AddStoreSellerInfo(env, store, seller, out sellerID, context__, true);
        }

        /// <summary>
        /// Shared body of both AddStoreSellerInfo overloads. The same env, store and seller objects
        /// are handed to every attempt, so a retry resends identical arguments. sellerID is
        /// assigned only by a delegate call that completes.
        /// </summary>
        private long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null context becomes the shared empty context, so an explicit call sends
            // no entries instead of falling back to the proxy's context. An implicit call keeps
            // null here and gets the proxy's context further down.
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer records this invocation for instrumentation. It can be null when no
            // observer is installed, which is why the finally block checks it before detaching.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "AddStoreSellerInfo", context__);
            // The retry counter lives outside the loop so that it accumulates over attempts.
            // handleException__ updates it by reference and stops retrying by rethrowing once its
            // limit is reached.
            int cnt__ = 0;
            try
            {
                // The loop ends only by the return from a successful delegate call or by an
                // exception that escapes one of the handlers. A failure that the base class
                // chooses to retry simply starts another round.
                while(true)
                {
                    // Reset each round, so the handlers see the delegate that failed, or null when
                    // getDelegate__ itself threw.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Throws for one-way, datagram or batch proxies, because this call needs a
                        // reply to return its values.
                        checkTwowayOnly__("AddStoreSellerInfo");
                        // The delegate is built by createDelegateM__ for remote calls or by
                        // createDelegateD__ for collocated ones. Both types implement
                        // IStoreMgrSDel_, so the cast holds for either.
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // A ServiceException or other user exception raised by the delegate is not
                        // caught here and reaches the caller directly. Only Ice local exceptions
                        // go to the two handlers below.
                        return del__.AddStoreSellerInfo(env, store, seller, out sellerID, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // A wrapped local failure. The base class returns to allow another round
                        // only when the wrapper permits a retry, and otherwise rethrows the inner
                        // exception.
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Any other local failure. The base class consults cnt__ and the proxy's
                        // retry settings, then either returns so the loop tries again or rethrows
                        // to the caller.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                // Runs after a return and after an exception alike, so every observed invocation
                // is detached exactly once.
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for the employee store settings of all employees, sent with the proxy's
        /// own context.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env)
        {
            return GetAllEmployeeStoreConfig(env, null, false);
        }

        /// <summary>
        /// Variant with an explicit context, where null means an explicit empty context.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllEmployeeStoreConfig(env, context__, true);
        }

        /// <summary>
        /// Follows the same retry loop as AddStoreSellerInfo. Only env is forwarded, and the list
        /// returned by the delegate goes straight back to the caller.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The literal name has to equal __GetAllEmployeeStoreConfig_name, so that blocking and
            // asynchronous calls are observed under one operation name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllEmployeeStoreConfig", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // A two-way proxy is required, because the result list can only arrive in
                        // a reply.
                        checkTwowayOnly__("GetAllEmployeeStoreConfig");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // Returning from inside the try leaves the loop and still runs the finally
                        // block that detaches the observer.
                        return del__.GetAllEmployeeStoreConfig(env, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Passing cnt__ by reference lets the limit apply over the whole call
                        // rather than per attempt.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for all mall records, sent with the proxy's context.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env)
        {
            return GetAllMallInfo(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant of GetAllMallInfo.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllMallInfo(env, context__, true);
        }

        /// <summary>
        /// Same retry loop. env is the only argument sent, and a mall list is returned.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer is obtained once per call, so every retry within the loop is reported
            // under this single invocation.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllMallInfo", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetAllMallInfo");
                        // A fresh delegate is fetched in each round, so a retry after a lost
                        // connection can use a newly established one.
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        return del__.GetAllMallInfo(env, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure that is not retried leaves the loop and the method as an
                        // exception, after the finally block runs.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for the stores that can be operated. isBoss is forwarded unchanged with
        /// the request.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss)
        {
            return GetAllOperableStoreInfo(env, isBoss, null, false);
        }

        /// <summary>
        /// Explicit-context variant. isBoss is passed through in the same position.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllOperableStoreInfo(env, isBoss, context__, true);
        }

        /// <summary>
        /// Same retry loop as the other operations. Both env and isBoss are resent unchanged on
        /// every attempt.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The instrumentation name matches __GetAllOperableStoreInfo_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllOperableStoreInfo", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetAllOperableStoreInfo");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // The delegate sends isBoss after env, the order the server reads them in.
                        return del__.GetAllOperableStoreInfo(env, isBoss, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // With cnt__ at zero on entry, the first failure counts as the first retry
                        // attempt.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for all seller records, sent with the proxy's context.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env)
        {
            return GetAllSellerInfo(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant of GetAllSellerInfo.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllSellerInfo(env, context__, true);
        }

        /// <summary>
        /// Same loop, with env as the only argument.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // A null observer is tolerated here and guarded in the finally block.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllSellerInfo", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // The two-way check runs in every round, so it fails on the first round
                        // when the proxy is one-way, before any delegate is fetched.
                        checkTwowayOnly__("GetAllSellerInfo");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // The list comes back exactly as the delegate decoded it from the reply.
                        return del__.GetAllSellerInfo(env, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // After a retry, delBase__ is set to null again at the top of the loop
                        // before the next delegate is fetched.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for all store records. It returns the same StoreInfo list type as
        /// GetAllOperableStoreInfo but takes no isBoss flag.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env)
        {
            return GetAllStoreInfo(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant of GetAllStoreInfo.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllStoreInfo(env, context__, true);
        }

        /// <summary>
        /// Same loop, with env as the only argument.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The instrumentation name matches __GetAllStoreInfo_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllStoreInfo", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetAllStoreInfo");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // A successful delegate call ends both the loop and the method.
                        return del__.GetAllStoreInfo(env, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures are retried or rethrown according to the base-class
                        // policy and cnt__.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for all store type records, sent with the proxy's context.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env)
        {
            return GetAllStoreType(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant of GetAllStoreType.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllStoreType(env, context__, true);
        }

        /// <summary>
        /// Same loop, with env as the only argument.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer is shared by all attempts of this single call.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetAllStoreType", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetAllStoreType");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // The typed store-type list is returned from the reply.
                        return del__.GetAllStoreType(env, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The same handling as the other operations keeps retry behaviour uniform
                        // across the whole interface.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for the store settings of a single employee, identified by employeeID.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID)
        {
            return GetEmployeeStoreConfig(env, employeeID, null, false);
        }

        /// <summary>
        /// Explicit-context variant. employeeID keeps its position in the argument list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetEmployeeStoreConfig(env, employeeID, context__, true);
        }

        /// <summary>
        /// Same loop. env and employeeID are resent unchanged on each attempt.
        /// </summary>
        private global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The instrumentation name matches __GetEmployeeStoreConfig_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetEmployeeStoreConfig", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetEmployeeStoreConfig");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // It returns the same EmployeeStore list type as
                        // GetAllEmployeeStoreConfig, decoded from this employee's reply.
                        return del__.GetEmployeeStoreConfig(env, employeeID, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Retry accounting is identical to the other calls.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking request for a store's terrace type. It returns a long read from the reply for
        /// the given storeId.
        /// </summary>
        public long GetStoreTerraceType(Service.Environment env, long storeId)
        {
            return GetStoreTerraceType(env, storeId, null, false);
        }

        /// <summary>
        /// Explicit-context variant of GetStoreTerraceType.
        /// </summary>
        public long GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetStoreTerraceType(env, storeId, context__, true);
        }

        /// <summary>
        /// Same loop. env and storeId are the arguments, and a single long comes back.
        /// </summary>
        private long GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer name matches __GetStoreTerraceType_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "GetStoreTerraceType", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("GetStoreTerraceType");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        // The long is returned as the server sent it, with no local check on its
                        // range.
                        return del__.GetStoreTerraceType(env, storeId, context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures are retried or rethrown as for the other operations.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking call that sends a list of store settings for employeeID. It returns nothing,
        /// but it still waits for the server's reply.
        /// </summary>
        public void SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list)
        {
            SetEmployeeStoreConfig(env, employeeID, list, null, false);
        }

        /// <summary>
        /// Explicit-context variant of SetEmployeeStoreConfig.
        /// </summary>
        public void SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            SetEmployeeStoreConfig(env, employeeID, list, context__, true);
        }

        /// <summary>
        /// Same loop for a void operation. The list object is reused on retries, so changing it
        /// between attempts is not possible from the caller's side.
        /// </summary>
        private void SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer name matches __SetEmployeeStoreConfig_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "SetEmployeeStoreConfig", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // A two-way proxy is required even though nothing is returned, because the
                        // reply is what reports success or a ServiceException.
                        checkTwowayOnly__("SetEmployeeStoreConfig");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        del__.SetEmployeeStoreConfig(env, employeeID, list, context__, obsv__);
                        // Without this return the loop would go round and send the request again
                        // after it had already succeeded.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Because the operation is not marked idempotent, the base class is
                        // expected to retry only where its policy permits for such calls.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking update of a store's authorization state. authState is sent as an int and
        /// authOutOfDate as a MyDataTime value.
        /// </summary>
        public void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate)
        {
            UpdateStoreAuthState(env, storeID, authState, authOutOfDate, null, false);
        }

        /// <summary>
        /// Explicit-context variant of UpdateStoreAuthState.
        /// </summary>
        public void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            UpdateStoreAuthState(env, storeID, authState, authOutOfDate, context__, true);
        }

        /// <summary>
        /// Same loop for a void call with four arguments, which are sent in the order env, storeID,
        /// authState, authOutOfDate.
        /// </summary>
        private void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer name matches __UpdateStoreAuthState_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "UpdateStoreAuthState", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("UpdateStoreAuthState");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        del__.UpdateStoreAuthState(env, storeID, authState, authOutOfDate, context__, obsv__);
                        // The explicit return ends the loop once the update has been acknowledged.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Retry decisions follow the same cnt__ accounting.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking update that sends a full store record.
        /// </summary>
        public void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            UpdateStoreInfo(env, store, null, false);
        }

        /// <summary>
        /// Explicit-context variant of UpdateStoreInfo.
        /// </summary>
        public void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            UpdateStoreInfo(env, store, context__, true);
        }

        /// <summary>
        /// Same loop. env and store are sent, and nothing comes back except success or an
        /// exception.
        /// </summary>
        private void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer name matches __UpdateStoreInfo_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "UpdateStoreInfo", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("UpdateStoreInfo");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        del__.UpdateStoreInfo(env, store, context__, obsv__);
                        // Leaves the loop after a successful update so the request is not resent.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Failures are handled exactly as in UpdateStoreAuthState.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Blocking call that sends a store record to update its remark. It takes the same
        /// StoreInfo argument as UpdateStoreInfo but uses a distinct operation name.
        /// </summary>
        public void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            UpdateStoreRemark(env, store, null, false);
        }

        /// <summary>
        /// Explicit-context variant of UpdateStoreRemark.
        /// </summary>
        public void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            UpdateStoreRemark(env, store, context__, true);
        }

        /// <summary>
        /// Same loop for a void call carrying env and store.
        /// </summary>
        private void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer name matches __UpdateStoreRemark_name.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, "UpdateStoreRemark", context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__("UpdateStoreRemark");
                        delBase__ = getDelegate__(false);
                        IStoreMgrSDel_ del__ = (IStoreMgrSDel_)delBase__;
                        del__.UpdateStoreRemark(env, store, context__, obsv__);
                        // Ends the loop after success.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures are retried or rethrown through the base class.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }
#endregion

#region Asynchronous operations

        /// <summary>
        /// Starts AddStoreSellerInfo without a context or callback. The typed result lets the
        /// caller register callbacks taking the return value and sellerID.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_AddStoreSellerInfo> begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller)
        {
            return begin_AddStoreSellerInfo(env, store, seller, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context, where null counts as an explicit empty context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_AddStoreSellerInfo> begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_AddStoreSellerInfo(env, store, seller, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start whose AsyncCallback runs on completion. cookie__ is carried on the result
        /// for the callback to read.
        /// </summary>
        public Ice.AsyncResult begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddStoreSellerInfo(env, store, seller, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with both an explicit context and a callback.
        /// </summary>
        public Ice.AsyncResult begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddStoreSellerInfo(env, store, seller, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes an AddStoreSellerInfo call. It blocks until the reply is in, then returns the
        /// result and sets sellerID, or throws the failure.
        /// </summary>
        public long end_AddStoreSellerInfo(out long sellerID, Ice.AsyncResult r__)
        {
            // The cast throws InvalidCastException when the result is not an outgoing request
            // result.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Throws when the result belongs to another proxy or another operation, so passing the
            // wrong result to this end_ method is detected.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddStoreSellerInfo_name);
            // Blocks until the call completes. false means the reply holds a user exception
            // instead of results.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Decodes and throws the user exception contained in the reply.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is the one user exception that passes through with its
                        // own type.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception becomes UnknownUserException, carrying its type
                        // id and keeping the original as the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Out parameters come before the return value in the reply. The stream holds
                // sellerID first and then the result, so swapping these reads would swap the two
                // values.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                sellerID = is__.readLong();
                long ret__;
                ret__ = is__.readLong();
                // Finishes reading the reply parameters before the result is returned.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure during the wait or while decoding is reported to the observer
                // under the exception's type id and then rethrown.
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of the four begin_AddStoreSellerInfo overloads. It creates the result,
        /// attaches any callback, writes the request and sends it.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_AddStoreSellerInfo> begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws to the caller straight away, before any result exists, when the proxy cannot
            // receive replies.
            checkAsyncTwowayOnly__(__AddStoreSellerInfo_name);
            // The result keeps AddStoreSellerInfo_completed__ as the handler for typed callbacks,
            // together with the caller's cookie.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_AddStoreSellerInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_AddStoreSellerInfo>(this, __AddStoreSellerInfo_name, AddStoreSellerInfo_completed__, cookie__);
            if(cb__ != null)
            {
                // The generic callback is attached only when one was supplied. The typed overloads
                // pass null and register callbacks on the returned result instead.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode marks the operation as not idempotent. ctx__ and explicitContext__
                // follow the same implicit and explicit rules as the blocking calls.
                result__.prepare__(__AddStoreSellerInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The write order env, store, seller must match the order in which the server
                // reads the parameters.
                EnvironmentHelper.write(os__, env);
                StoreInfoHelper.write(os__, store);
                SellerInfoHelper.write(os__, seller);
                result__.endWriteParams__();
                // Sends the marshaled request. Completion is delivered through the result from
                // here on.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure during preparation or sending is stored in the result rather
                // than thrown. The caller then receives it from end_AddStoreSellerInfo or from the
                // exception callback.
                result__.exceptionAsync__(ex__);
            }
            // The result is returned even after a failure, so the caller always has something to
            // pass to end_AddStoreSellerInfo.
            return result__;
        }

        /// <summary>
        /// Completion handler for typed callbacks. It collects the outcome through
        /// end_AddStoreSellerInfo and passes it to either the success callback or the exception
        /// callback.
        /// </summary>
        private void AddStoreSellerInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_AddStoreSellerInfo cb__, Ice.ExceptionCallback excb__)
        {
            // The zero default only satisfies definite assignment. On failure the method returns
            // before cb__ could see it.
            long sellerID = default(long);
            long ret__;
            try
            {
                ret__ = end_AddStoreSellerInfo(out sellerID, r__);
            }
            catch(Ice.Exception ex__)
            {
                // Failures go only to excb__. When no exception callback is registered, the
                // exception ends here.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // The callback receives the return value first and sellerID second, the reverse of
                // their order in the reply.
                cb__(ret__, sellerID);
            }
        }

        /// <summary>
        /// Starts GetAllEmployeeStoreConfig with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllEmployeeStoreConfig> begin_GetAllEmployeeStoreConfig(Service.Environment env)
        {
            return begin_GetAllEmployeeStoreConfig(env, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllEmployeeStoreConfig> begin_GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllEmployeeStoreConfig(env, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllEmployeeStoreConfig(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllEmployeeStoreConfig(env, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with an explicit context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllEmployeeStoreConfig(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllEmployeeStoreConfig and returns the decoded list, or throws the failure.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> end_GetAllEmployeeStoreConfig(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Guards against finishing a result from another operation or proxy.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllEmployeeStoreConfig_name);
            // Blocks the calling thread until the reply or a failure is available.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException propagates as itself.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are not part of this operation's contract and are
                        // wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ret__;
                // The whole reply is a single list, decoded by EmployeeStoreListHelper.
                ret__ = EmployeeStoreListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // The failure is recorded on the observer before it is rethrown.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllEmployeeStoreConfig. Only env is written into the request.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllEmployeeStoreConfig> begin_GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects one-way and batch proxies before anything is allocated.
            checkAsyncTwowayOnly__(__GetAllEmployeeStoreConfig_name);
            // GetAllEmployeeStoreConfig_completed__ is bound here for typed callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllEmployeeStoreConfig> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllEmployeeStoreConfig>(this, __GetAllEmployeeStoreConfig_name, GetAllEmployeeStoreConfig_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Sets up the request header with the operation name, the mode and the context
                // rules.
                result__.prepare__(__GetAllEmployeeStoreConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter, so the request body consists of the environment
                // alone.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a local failure for end_GetAllEmployeeStoreConfig to rethrow.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler that turns end_GetAllEmployeeStoreConfig into a callback with
        /// the list.
        /// </summary>
        private void GetAllEmployeeStoreConfig_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllEmployeeStoreConfig cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ret__;
            try
            {
                ret__ = end_GetAllEmployeeStoreConfig(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Reports an Ice failure to the exception callback when one is present, then
                    // returns.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // The success callback gets the list only when end_GetAllEmployeeStoreConfig did
                // not throw.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetAllMallInfo with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllMallInfo> begin_GetAllMallInfo(Service.Environment env)
        {
            return begin_GetAllMallInfo(env, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllMallInfo> begin_GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllMallInfo(env, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllMallInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllMallInfo(env, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllMallInfo(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllMallInfo and returns the mall list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> end_GetAllMallInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Verifies that the result belongs to this proxy and to GetAllMallInfo.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllMallInfo_name);
            // false from the wait means a user exception is waiting in the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is rethrown unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Wraps unexpected user exceptions while keeping their type id.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> ret__;
                // The reply body is decoded as one MallInfo list.
                ret__ = MallInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the local failure to instrumentation before rethrowing it.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllMallInfo. It writes env and sends the request.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllMallInfo> begin_GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws synchronously for proxies that cannot receive a reply.
            checkAsyncTwowayOnly__(__GetAllMallInfo_name);
            // The completion handler and cookie stay on the result for later delivery.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllMallInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllMallInfo>(this, __GetAllMallInfo_name, GetAllMallInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares the header under the GetAllMallInfo name.
                result__.prepare__(__GetAllMallInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Keeps a send failure inside the result rather than throwing it from begin_.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetAllMallInfo.
        /// </summary>
        private void GetAllMallInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllMallInfo cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.MallInfo> ret__;
            try
            {
                ret__ = end_GetAllMallInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Only Ice exceptions are routed to excb__. Other exception types are not
                    // caught here.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Invokes the success callback with the decoded mall list.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetAllOperableStoreInfo for the given isBoss flag, with neither a context nor a
        /// callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllOperableStoreInfo> begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss)
        {
            return begin_GetAllOperableStoreInfo(env, isBoss, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllOperableStoreInfo> begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllOperableStoreInfo(env, isBoss, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllOperableStoreInfo(env, isBoss, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllOperableStoreInfo(env, isBoss, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllOperableStoreInfo and returns the store list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> end_GetAllOperableStoreInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result from another operation, such as GetAllStoreInfo, even though that
            // operation returns the same list type.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllOperableStoreInfo_name);
            // Waits for completion of the request.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions become UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ret__;
                // Decodes the StoreInfo list, with the same helper GetAllStoreInfo uses.
                ret__ = StoreInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Records the failure name on the observer when one exists.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllOperableStoreInfo.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllOperableStoreInfo> begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The two-way check runs before the result is created.
            checkAsyncTwowayOnly__(__GetAllOperableStoreInfo_name);
            // Binds GetAllOperableStoreInfo_completed__ for typed callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllOperableStoreInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllOperableStoreInfo>(this, __GetAllOperableStoreInfo_name, GetAllOperableStoreInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup under the GetAllOperableStoreInfo name.
                result__.prepare__(__GetAllOperableStoreInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is written first, as the server expects.
                EnvironmentHelper.write(os__, env);
                // isBoss is written second as a bool. Moving it ahead of env would break the
                // server's decoding.
                os__.writeBool(isBoss);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failures are stored for end_GetAllOperableStoreInfo.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetAllOperableStoreInfo.
        /// </summary>
        private void GetAllOperableStoreInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllOperableStoreInfo cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ret__;
            try
            {
                ret__ = end_GetAllOperableStoreInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Hands the failure to the exception callback.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Hands the store list to the success callback.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetAllSellerInfo with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllSellerInfo> begin_GetAllSellerInfo(Service.Environment env)
        {
            return begin_GetAllSellerInfo(env, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllSellerInfo> begin_GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllSellerInfo(env, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllSellerInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllSellerInfo(env, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllSellerInfo(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllSellerInfo and returns the seller list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> end_GetAllSellerInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that the result belongs to this proxy and to GetAllSellerInfo.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllSellerInfo_name);
            // Blocks until the reply arrives.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is rethrown unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Unexpected user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> ret__;
                // The reply holds one SellerInfo list.
                ret__ = SellerInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Instrumentation sees the failure before the caller does.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllSellerInfo.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllSellerInfo> begin_GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws synchronously for one-way or batch proxies.
            checkAsyncTwowayOnly__(__GetAllSellerInfo_name);
            // Binds the typed completion handler and the cookie.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllSellerInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllSellerInfo>(this, __GetAllSellerInfo_name, GetAllSellerInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for GetAllSellerInfo.
                result__.prepare__(__GetAllSellerInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a local failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetAllSellerInfo.
        /// </summary>
        private void GetAllSellerInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllSellerInfo cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> ret__;
            try
            {
                ret__ = end_GetAllSellerInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Forwards the failure to excb__ when one is given.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Forwards the seller list to cb__ when one is given.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetAllStoreInfo with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreInfo> begin_GetAllStoreInfo(Service.Environment env)
        {
            return begin_GetAllStoreInfo(env, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreInfo> begin_GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllStoreInfo(env, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllStoreInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllStoreInfo(env, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllStoreInfo(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllStoreInfo and returns every store record the server sent.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> end_GetAllStoreInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Ensures that the result came from begin_GetAllStoreInfo on this proxy.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllStoreInfo_name);
            // Waits for the outcome.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ret__;
                // Decodes the reply as a StoreInfo list.
                ret__ = StoreInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllStoreInfo.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreInfo> begin_GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way check before the result is allocated.
            checkAsyncTwowayOnly__(__GetAllStoreInfo_name);
            // Completion handler for typed callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllStoreInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllStoreInfo>(this, __GetAllStoreInfo_name, GetAllStoreInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for GetAllStoreInfo.
                result__.prepare__(__GetAllStoreInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Keeps a send failure for end_GetAllStoreInfo.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetAllStoreInfo.
        /// </summary>
        private void GetAllStoreInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllStoreInfo cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ret__;
            try
            {
                ret__ = end_GetAllStoreInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Routes the failure to the exception callback.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Routes the list to the success callback.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetAllStoreType with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreType> begin_GetAllStoreType(Service.Environment env)
        {
            return begin_GetAllStoreType(env, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreType> begin_GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllStoreType(env, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllStoreType(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllStoreType(env, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllStoreType(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetAllStoreType and returns the store type list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> end_GetAllStoreType(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllStoreType_name);
            // Blocks until the reply arrives.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is kept as its own type.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Wraps any other user exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> ret__;
                // The reply is a single StoreType list.
                ret__ = StoreTypeListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Records the failure for instrumentation.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetAllStoreType.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetAllStoreType> begin_GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws early for proxies without replies.
            checkAsyncTwowayOnly__(__GetAllStoreType_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllStoreType> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetAllStoreType>(this, __GetAllStoreType_name, GetAllStoreType_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for GetAllStoreType.
                result__.prepare__(__GetAllStoreType_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetAllStoreType.
        /// </summary>
        private void GetAllStoreType_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetAllStoreType cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.StoreType> ret__;
            try
            {
                ret__ = end_GetAllStoreType(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure path to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Success path to cb__ with the decoded types.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetEmployeeStoreConfig for one employee, with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetEmployeeStoreConfig> begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID)
        {
            return begin_GetEmployeeStoreConfig(env, employeeID, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetEmployeeStoreConfig> begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetEmployeeStoreConfig(env, employeeID, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetEmployeeStoreConfig(env, employeeID, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetEmployeeStoreConfig(env, employeeID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetEmployeeStoreConfig and returns that employee's settings list.
        /// </summary>
        public global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> end_GetEmployeeStoreConfig(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result from GetAllEmployeeStoreConfig, even though that operation decodes
            // the same list type.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetEmployeeStoreConfig_name);
            // Waits for the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ret__;
                // Decodes the EmployeeStore list.
                ret__ = EmployeeStoreListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetEmployeeStoreConfig.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetEmployeeStoreConfig> begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way check before allocation.
            checkAsyncTwowayOnly__(__GetEmployeeStoreConfig_name);
            // Binds the completion handler and the cookie.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetEmployeeStoreConfig> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetEmployeeStoreConfig>(this, __GetEmployeeStoreConfig_name, GetEmployeeStoreConfig_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for GetEmployeeStoreConfig.
                result__.prepare__(__GetEmployeeStoreConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env goes first in the request body.
                EnvironmentHelper.write(os__, env);
                // employeeID follows as a long, matching the server's read order.
                os__.writeLong(employeeID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetEmployeeStoreConfig.
        /// </summary>
        private void GetEmployeeStoreConfig_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetEmployeeStoreConfig cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ret__;
            try
            {
                ret__ = end_GetEmployeeStoreConfig(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Routes Ice failures to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Routes the list to cb__.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetStoreTerraceType for storeId, with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetStoreTerraceType> begin_GetStoreTerraceType(Service.Environment env, long storeId)
        {
            return begin_GetStoreTerraceType(env, storeId, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_GetStoreTerraceType> begin_GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetStoreTerraceType(env, storeId, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreTerraceType(Service.Environment env, long storeId, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetStoreTerraceType(env, storeId, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetStoreTerraceType(env, storeId, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetStoreTerraceType and returns the long from the reply.
        /// </summary>
        public long end_GetStoreTerraceType(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and the GetStoreTerraceType name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetStoreTerraceType_name);
            // Blocks until the reply arrives.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                long ret__;
                // The reply carries exactly one long, read here as the result.
                ret__ = is__.readLong();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to instrumentation.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_GetStoreTerraceType.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_GetStoreTerraceType> begin_GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws early for proxies without replies.
            checkAsyncTwowayOnly__(__GetStoreTerraceType_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetStoreTerraceType> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_GetStoreTerraceType>(this, __GetStoreTerraceType_name, GetStoreTerraceType_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for GetStoreTerraceType.
                result__.prepare__(__GetStoreTerraceType_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is written first.
                EnvironmentHelper.write(os__, env);
                // storeId follows as a long.
                os__.writeLong(storeId);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Keeps a failure for end_GetStoreTerraceType.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for GetStoreTerraceType.
        /// </summary>
        private void GetStoreTerraceType_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_GetStoreTerraceType cb__, Ice.ExceptionCallback excb__)
        {
            // Assigned only on the success path, which is the only path that reaches cb__.
            long ret__;
            try
            {
                ret__ = end_GetStoreTerraceType(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure goes to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // The long goes to cb__.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts SetEmployeeStoreConfig with neither a context nor a callback. The typed result's
        /// callback takes no arguments.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_SetEmployeeStoreConfig> begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list)
        {
            return begin_SetEmployeeStoreConfig(env, employeeID, list, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_SetEmployeeStoreConfig> begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SetEmployeeStoreConfig(env, employeeID, list, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetEmployeeStoreConfig(env, employeeID, list, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetEmployeeStoreConfig(env, employeeID, list, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes SetEmployeeStoreConfig. It returns normally once the server has acknowledged
        /// the call, and throws otherwise.
        /// </summary>
        public void end_SetEmployeeStoreConfig(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and the SetEmployeeStoreConfig name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetEmployeeStoreConfig_name);
            // Blocks until the acknowledgement or failure arrives.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // The reply must hold no parameters. This call consumes the empty body and
                // completes.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer before rethrowing.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_SetEmployeeStoreConfig.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_SetEmployeeStoreConfig> begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects one-way proxies, since success or failure can only be learned from the
            // reply.
            checkAsyncTwowayOnly__(__SetEmployeeStoreConfig_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_SetEmployeeStoreConfig> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_SetEmployeeStoreConfig>(this, __SetEmployeeStoreConfig_name, SetEmployeeStoreConfig_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for SetEmployeeStoreConfig.
                result__.prepare__(__SetEmployeeStoreConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The write order env, employeeID, list matches the order the server reads.
                EnvironmentHelper.write(os__, env);
                os__.writeLong(employeeID);
                // The whole settings list is marshaled into this request, so later changes to it
                // do not affect what was sent.
                EmployeeStoreListHelper.write(os__, list);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure for end_SetEmployeeStoreConfig.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for a void operation. A successful end_ call leads to a
        /// callback with no arguments.
        /// </summary>
        private void SetEmployeeStoreConfig_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_SetEmployeeStoreConfig cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetEmployeeStoreConfig(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure goes to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // cb__ signals only that the call succeeded.
                cb__();
            }
        }

        /// <summary>
        /// Starts UpdateStoreAuthState with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreAuthState> begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate)
        {
            return begin_UpdateStoreAuthState(env, storeID, authState, authOutOfDate, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreAuthState> begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_UpdateStoreAuthState(env, storeID, authState, authOutOfDate, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreAuthState(env, storeID, authState, authOutOfDate, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreAuthState(env, storeID, authState, authOutOfDate, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes UpdateStoreAuthState. It returns once the server has acknowledged the update,
        /// and throws otherwise.
        /// </summary>
        public void end_UpdateStoreAuthState(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and the UpdateStoreAuthState name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateStoreAuthState_name);
            // Waits for the acknowledgement.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty reply body.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_UpdateStoreAuthState.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreAuthState> begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way check before allocation.
            checkAsyncTwowayOnly__(__UpdateStoreAuthState_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreAuthState> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreAuthState>(this, __UpdateStoreAuthState_name, UpdateStoreAuthState_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for UpdateStoreAuthState.
                result__.prepare__(__UpdateStoreAuthState_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The parameters are written as env, storeID as a long, then authState as an int.
                EnvironmentHelper.write(os__, env);
                os__.writeLong(storeID);
                // authState goes out as a 32-bit int, so a server reading a long here would
                // misread the date that follows.
                os__.writeInt(authState);
                // The date is written by DateTimeHelper, so its layout has to match what
                // the server reads.
                DateTimeHelper.write(os__, authOutOfDate);
                // Closes the parameters once the date has been appended.
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for UpdateStoreAuthState.
        /// </summary>
        private void UpdateStoreAuthState_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_UpdateStoreAuthState cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_UpdateStoreAuthState(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure goes to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Success callback with no arguments.
                cb__();
            }
        }

        /// <summary>
        /// Starts UpdateStoreInfo with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreInfo> begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            return begin_UpdateStoreInfo(env, store, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreInfo> begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_UpdateStoreInfo(env, store, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreInfo(env, store, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreInfo(env, store, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes UpdateStoreInfo, returning once the server has acknowledged it.
        /// </summary>
        public void end_UpdateStoreInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and the UpdateStoreInfo name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateStoreInfo_name);
            // Blocks until completion.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Reads the empty reply body.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_UpdateStoreInfo.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreInfo> begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way check before allocation.
            checkAsyncTwowayOnly__(__UpdateStoreInfo_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreInfo>(this, __UpdateStoreInfo_name, UpdateStoreInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup for UpdateStoreInfo.
                result__.prepare__(__UpdateStoreInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then the full store record through StoreInfoHelper.
                EnvironmentHelper.write(os__, env);
                StoreInfoHelper.write(os__, store);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for UpdateStoreInfo.
        /// </summary>
        private void UpdateStoreInfo_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_UpdateStoreInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_UpdateStoreInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure goes to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Success callback with no arguments.
                cb__();
            }
        }

        /// <summary>
        /// Starts UpdateStoreRemark with neither a context nor a callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreRemark> begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            return begin_UpdateStoreRemark(env, store, null, false, null, null);
        }

        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreRemark> begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_UpdateStoreRemark(env, store, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped start with a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreRemark(env, store, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped start with a context, a callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateStoreRemark(env, store, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes UpdateStoreRemark, returning once the server has acknowledged it.
        /// </summary>
        public void end_UpdateStoreRemark(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects results from UpdateStoreInfo, which sends the same arguments under another
            // name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateStoreRemark_name);
            // Blocks until completion.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Reads the empty reply body.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    // Reports the failure to the observer.
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of begin_UpdateStoreRemark. The request body is the same as
        /// UpdateStoreInfo's; only the operation name differs.
        /// </summary>
        private Ice.AsyncResult<Callback_IStoreMgrS_UpdateStoreRemark> begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way check before allocation.
            checkAsyncTwowayOnly__(__UpdateStoreRemark_name);
            // Binds the typed completion handler.
            IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreRemark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IStoreMgrS_UpdateStoreRemark>(this, __UpdateStoreRemark_name, UpdateStoreRemark_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Header setup under the UpdateStoreRemark name, which is what separates this
                // request from UpdateStoreInfo on the server.
                result__.prepare__(__UpdateStoreRemark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then the whole store record.
                EnvironmentHelper.write(os__, env);
                StoreInfoHelper.write(os__, store);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure in the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for UpdateStoreRemark.
        /// </summary>
        private void UpdateStoreRemark_completed__(Ice.AsyncResult r__, Callback_IStoreMgrS_UpdateStoreRemark cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_UpdateStoreRemark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Failure goes to excb__.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Success callback with no arguments.
                cb__();
            }
        }
#endregion

        /// <summary>
        /// Typed cast that asks the server. Null gives null, and a proxy already of this type is
        /// returned as is. Otherwise ice_isA makes a remote call, and only a true answer yields a
        /// new proxy copied from b.
        /// </summary>
        public static IStoreMgrSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IStoreMgrSPrx d = b as IStoreMgrSPrx;
            // When the target does not implement the interface, d stays null, so the method
            // returns null rather than throwing. Communication failures from ice_isA do propagate.
            if(d == null && b.ice_isA(ice_staticId()))
            {
                IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
                // The copy keeps b's identity, endpoints and settings, wrapped in this typed
                // proxy.
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// The same check as the overload above, except that ctx is sent with the ice_isA request.
        /// </summary>
        public static IStoreMgrSPrx checkedCast(Ice.ObjectPrx b, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            IStoreMgrSPrx d = b as IStoreMgrSPrx;
            // ctx applies only to this check. The returned proxy does not keep it.
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Cast to a named facet. It always asks the server, even when b is already typed, because
        /// the facet changes the target.
        /// </summary>
        public static IStoreMgrSPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // The facet proxy is derived from b, and b itself is left unchanged.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // A true answer means the facet exists and implements this interface.
                if(bb.ice_isA(ice_staticId()))
                {
                    IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached when the type check says no or the facet does not exist. Both cases give
            // null.
            return null;
        }

        /// <summary>
        /// Facet cast whose ice_isA request carries ctx.
        /// </summary>
        public static IStoreMgrSPrx checkedCast(Ice.ObjectPrx b, string f, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            // Derives the facet proxy as in the overload above.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // The remote type check, sent with ctx.
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Null for a missing facet or a type mismatch.
            return null;
        }

        /// <summary>
        /// Cast without contacting the server. Null gives null, and a mismatched target is only
        /// discovered when an operation is called.
        /// </summary>
        public static IStoreMgrSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // Returns the same object when it is already typed, avoiding a copy.
            IStoreMgrSPrx d = b as IStoreMgrSPrx;
            if(d == null)
            {
                // Otherwise wraps a copy of b in a new typed proxy.
                IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Unchecked cast to a facet. It always creates a new proxy, even when b is already typed.
        /// </summary>
        public static IStoreMgrSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // The facet is applied before the copy, so the new proxy addresses that facet.
            Ice.ObjectPrx bb = b.ice_facet(f);
            IStoreMgrSPrxHelper h = new IStoreMgrSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Type ids for this interface and its base. Index 1 must stay this interface's own id,
        /// because ice_staticId reads it by position.
        /// </summary>
        public static readonly string[] ids__ = 
        {
            "::Ice::Object",
            "::ServerMgr::IStoreMgrS"
        };

        /// <summary>
        /// Returns the id that checkedCast sends to ice_isA.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }

        /// <summary>
        /// Factory the base class calls for remote invocations.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IStoreMgrSDelM_();
        }

        /// <summary>
        /// Factory the base class calls when the servant is collocated, so that calls skip
        /// marshaling.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IStoreMgrSDelD_();
        }

        /// <summary>
        /// Marshals a proxy into a stream. A null proxy is written as a null proxy.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, IStoreMgrSPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from a stream and returns it typed without asking the server. A null proxy
        /// in the stream gives null.
        /// </summary>
        public static IStoreMgrSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                // The typed proxy copies everything from the decoded proxy, so it addresses the
                // same object.
                IStoreMgrSPrxHelper result = new IStoreMgrSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
