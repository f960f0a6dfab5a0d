/*
 * Forwards calls on the express-manager interface to a servant running in the same process, with
 * no marshaling of arguments or results. Every public method follows the same steps. It builds an
 * Ice.Current naming its operation and wraps the servant call in a RunDelegate closure. It hands
 * that closure to an IceInternal.Direct and lets the servant's collocDispatch__ run it. Return
 * values and out values come back through locals that the closure writes, and a user exception is
 * parked in a local and rethrown once dispatch has returned. ServiceException and
 * Ice.SystemException reach the caller as they are; any other exception goes through
 * LocalExceptionWrapper.throwWrapper. No state lives between calls, since each method works only
 * on its own locals.
 */
namespace ServerMgr
{
    using System;

    /// <summary>
    /// Direct-dispatch delegate for the IExpressMgrS operations. Ice.ObjectDelD_ supplies
    /// initCurrent__, and IExpressMgrSDel_ is the contract a proxy calls through when its servant
    /// is collocated. ComVisible(false) keeps the class out of COM exposure, and sealed stops
    /// subclasses from changing the dispatch steps. The class has no fields, so one instance can
    /// serve overlapping calls without the calls sharing data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1"), global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IExpressMgrSDelD_ : Ice.ObjectDelD_, IExpressMgrSDel_
    {
        /// <summary>
        /// Hands env and data straight to the servant's AddEWayBillAccount and returns its long
        /// result as is. Nothing is serialized, so the servant receives the very data object the
        /// caller passed, and any change it makes to that object is visible to the caller
        /// afterwards. context__ only travels inside the Current.
        /// </summary>
        public long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // A fresh Current for each call means concurrent invocations never share identity,
            // operation name or context.
            Ice.Current current__ = new Ice.Current();
            // initCurrent__ fills the Current with this delegate's identity and facet plus the
            // operation name, mode and context. The name string must match the servant-side
            // operation exactly, because it is also the name OperationNotExistException reports.
            base.initCurrent__(ref current__, "AddEWayBillAccount", Ice.OperationMode.Normal, context__);
            // The 0 only makes the variable definitely assigned for the compiler. The method
            // returns only after DispatchOK, by which time the servant's value has replaced it.
            long result__ = 0L;
            // The closure must return a DispatchStatus, so it cannot let a user exception escape
            // as a result. It stores the exception here instead, for the code after dispatch to
            // rethrow.
            Ice.UserException userException__ = null;
            // Direct runs this closure against the located servant. The closure captures
            // current__, the arguments and the result locals, so whatever it writes into them is
            // visible below once collocDispatch__ returns.
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    // A servant under this identity that does not implement IExpressMgrS cannot
                    // serve the operation. The failed cast is reported as
                    // OperationNotExistException with the identity, facet and operation taken from
                    // current__.
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant gets the same current__, so it sees the caller's context and the
                    // operation name set above.
                    result__ = iExpressMgrS.AddEWayBillAccount(env, data, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    // Trace: the servant throws ServiceException, which is stored here, and the
                    // closure returns DispatchUserException. The status check below rethrows it,
                    // catch (ServiceException) passes it on, and the caller receives the servant's
                    // own exception object.
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            // Declared before the try so the finally block can reach it.
            IceInternal.Direct direct = null;
            try
            {
                // Construction sits outside the inner try. If the constructor throws, destroy is
                // never called on an object that was not built, and the exception goes straight to
                // the outer catch clauses.
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    // collocDispatch__ runs the closure through the servant's collocated dispatch
                    // path and returns the status the closure produced.
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The rethrow happens here, after dispatch has completed with a status,
                        // rather than inside the closure.
                        throw userException__;
                    }
                    // After the check, DispatchOK is the only status expected. Debug.Assert is
                    // active only in debug builds and does nothing in release builds.
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // destroy runs on success and on every exception alike. The per-call Direct is
                    // therefore released before any outer catch clause handles the failure.
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                // A ServiceException, including one rethrown from userException__, leaves
                // unchanged, with no wrapping.
                throw;
            }
            catch (Ice.SystemException)
            {
                // Ice.SystemException and its subclasses also pass through to the caller as they
                // are.
                throw;
            }
            catch (System.Exception exception)
            {
                // Everything else ends here: a user exception of another type, an Ice local
                // exception that is not a SystemException, or an ordinary .NET exception from the
                // servant. throwWrapper throws a wrapper exception in its place.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            // Reached only when dispatch ended with DispatchOK, because every failure path above
            // throws.
            return result__;
        }

        /// <summary>
        /// Forwards info and expressCompanyID to the servant's ApplyExpressMailno and returns its
        /// int. The servant works on the caller's own info instance, because no copy is made on
        /// this path.
        /// </summary>
        public int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // OperationMode.Normal is recorded in the Current, marking the call as not idempotent,
            // for the servant and any dispatch interceptor to read.
            base.initCurrent__(ref current__, "ApplyExpressMailno", Ice.OperationMode.Normal, context__);
            // Every failure path below throws, so a returned 0 is always the servant's own answer
            // and never this placeholder.
            int result__ = 0;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    // This exception is thrown from the closure rather than turned into a status.
                    // It leaves through collocDispatch__, and the finally below still destroys the
                    // Direct.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The arguments keep the interface order (env, info, expressCompanyID), with
                    // current__ always last.
                    result__ = iExpressMgrS.ApplyExpressMailno(env, info, expressCompanyID, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Inside the closure, the status and userException__ are set in the same
                        // catch block. Whenever the status reads DispatchUserException, therefore,
                        // this throw has a non-null exception to raise.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                // Because catch clauses are tried in order, a ServiceException is taken here
                // before the general clause further down could wrap it.
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                // Example: the servant throws InvalidOperationException. The closure does not
                // catch it because it is not an Ice.UserException, so after the finally it lands
                // here and is replaced by the exception throwWrapper raises.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes entityList and recycleParam to the servant's CancelHtkyElectronicBillCode.
        /// Nothing comes back, so a normal return is the only sign of success.
        /// </summary>
        public void CancelHtkyElectronicBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "CancelHtkyElectronicBillCode", Ice.OperationMode.Normal, context__);
            // The operation returns nothing, so the user-exception slot is the only local the
            // closure shares besides the arguments.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // entityList is the caller's list instance, so any edits the servant makes to
                    // it or to its elements are seen by the caller after return.
                    iExpressMgrS.CancelHtkyElectronicBillCode(env, entityList, recycleParam, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // For this void operation a user exception is the only failure the servant
                        // can report through the status. Other exceptions escape dispatch
                        // directly.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // This runs before the stored exception reaches the outer catch clauses, so
                    // cleanup never depends on the exception type.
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
                // No statement follows throwWrapper, so control falls off the end of this void
                // method only after a successful dispatch.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// One servant call produces two outputs: the returned list of TradeFullInfo and the out
        /// dictionary result. Both are taken from CancelTaobaoWayBillCode together and handed back
        /// only if dispatch succeeds.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out System.Collections.Generic.Dictionary<string, string> result, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "CancelTaobaoWayBillCode", Ice.OperationMode.Normal, context__);
            // C# anonymous methods cannot use out parameters of the enclosing method. The closure
            // therefore writes into this holder, and the value is copied into result after
            // dispatch.
            System.Collections.Generic.Dictionary<string, string> resultHolder__ = null;
            // Starts null. On success it holds whatever list the servant returned, and that list
            // may itself be null.
            System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant assigns resultHolder__ through its own out parameter while the
                    // closure runs, so the holder is set by the time collocDispatch__ returns OK.
                    result__ = iExpressMgrS.CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out resultHolder__, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // When this throws, the servant's out value stays in the holder and is
                        // never copied to the caller.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
            // The copy happens only on the success path. A method that exits by exception need not
            // assign its out parameter, so the caller's variable is left untouched on failure.
            result = resultHolder__;
            return result__;
        }

        /// <summary>
        /// Passes one EWayBillBMode entity and its recycle parameters to the servant's
        /// CancelYTOElectronicExpress and returns the servant's cancel response object directly.
        /// </summary>
        public PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "CancelYTOElectronicExpress", Ice.OperationMode.Normal, context__);
            // The servant's response replaces this null only once DispatchOK is reached, and that
            // response may itself be null.
            PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    // The identity, facet and operation reported come from current__ as
                    // initCurrent__ set them, so the exception names CancelYTOElectronicExpress.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // entity and expressInfo are the caller's instances, passed without copying.
                    result__ = iExpressMgrS.CancelYTOElectronicExpress(env, entity, expressInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The stored exception is thrown as it was caught, so the catch clauses
                        // below see its real type.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Releases the Direct whether the cancel call succeeded or not.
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
                // Failures that are neither ServiceException nor Ice.SystemException never reach
                // the caller in their own type; throwWrapper replaces them.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Sends a list of arrival-check conditions to the servant's CheckExpressArrival and
        /// returns its list of results. The caller's list object is what the servant reads.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "CheckExpressArrival", Ice.OperationMode.Normal, context__);
            // Null until the servant returns. On success the value is exactly the list the servant
            // built, not a copy.
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The same list reference goes in, so an empty or null list reaches the
                    // servant exactly as given. Any rule on it is the servant's.
                    result__ = iExpressMgrS.CheckExpressArrival(env, list, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Throwing after collocDispatch__ has returned keeps the servant-side
                        // dispatch complete before the exception travels up.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (ServiceException)
            {
                // Order matters: these two rethrow clauses must precede the System.Exception
                // clause, which would otherwise also match them and wrap them.
                throw;
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception exception)
            {
                // This clause catches only what the two clauses above let through.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes idList to the servant's DeleteEWayBillAccount. No checks happen here on empty
        /// lists, duplicate ids or null, so every such case is left to the servant.
        /// </summary>
        public void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "DeleteEWayBillAccount", Ice.OperationMode.Normal, context__);
            // Only the exception slot is captured for this void operation, and it stays null
            // unless the servant throws a user exception.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The ids list is handed over by reference, so the servant sees the caller's
                    // list exactly as it stands at call time.
                    iExpressMgrS.DeleteEWayBillAccount(env, idList, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A stored user exception surfaces here. If it is a ServiceException, the
                        // clause further down passes it to the caller untouched.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Cleanup runs before any of the catch clauses handle a delete failure.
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
                // The caller of this delete sees either a normal return, a ServiceException or
                // Ice.SystemException, or whatever throwWrapper throws.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// Forwards expressCompanyID, sourceType, tradeIdList and expressInfo to the servant's
        /// DistributeElectronicExpress and returns the Dictionary&lt;long, string&gt; it builds.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // The operation string matches the method name. The servant side and
            // OperationNotExistException both rely on that exact spelling.
            base.initCurrent__(ref current__, "DistributeElectronicExpress", Ice.OperationMode.Normal, context__);
            // Null until dispatch succeeds, then the servant's own dictionary instance.
            System.Collections.Generic.Dictionary<long, string> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The arguments follow the interface order. tradeIdList and expressInfo are
                    // the caller's objects, not copies.
                    result__ = iExpressMgrS.DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // This rethrow happens only for DispatchUserException. Any other non-OK
                        // status would reach only the debug assertion.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // The finally keeps the Direct from outliving the call, even when the closure
                    // threw.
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
                // Any non-Ice failure from distributing is converted here rather than reaching the
                // caller in its raw type.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes the caller's full trade list and expressInfo to the servant's
        /// DistributeHtkyBillCode and returns its Dictionary&lt;long, string&gt; of results.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "DistributeHtkyBillCode", Ice.OperationMode.Normal, context__);
            // The servant's dictionary replaces this null only when the dispatch status is
            // DispatchOK.
            System.Collections.Generic.Dictionary<long, string> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    // The cast is checked for every call. The servant is resolved afresh by each
                    // Direct, never cached in this class.
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // tradeFullList travels by reference, so entries the servant modifies are the
                    // caller's own TradeFullInfo objects.
                    result__ = iExpressMgrS.DistributeHtkyBillCode(env, tradeFullList, expressInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The stored user exception is thrown as the caught object, keeping its
                        // type so the clauses below can sort it.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Exceptions without a pass-through clause end here and are replaced by
                // throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Runs the servant's DistributeTaoBaoElectronicExpress once. It returns the list of
        /// results and also fills the out list taobaoWayBillOut.
        /// </summary>
        public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "DistributeTaoBaoElectronicExpress", Ice.OperationMode.Normal, context__);
            // This holder exists because the closure cannot write the out parameter
            // taobaoWayBillOut directly. It is copied out after the call succeeds.
            System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOutHolder__ = null;
            // Receives the servant's return list. It stays null on every failure path, but those
            // paths throw before returning.
            System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant sets taobaoWayBillOutHolder__ through its out argument within
                    // the same call that produces result__.
                    result__ = iExpressMgrS.DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOutHolder__, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // On this path the holder is dropped, so the caller's out variable is
                        // never assigned.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Destroyed before the out value is copied. The holder survives because it is
                    // a plain captured local, not part of the Direct.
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
                // throwWrapper throws, so the two assignments below run only after DispatchOK.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            // The out parameter must be assigned before a normal return, and this is the only
            // place that does it.
            taobaoWayBillOut = taobaoWayBillOutHolder__;
            return result__;
        }

        /// <summary>
        /// Passes ytoRequest and expressInfo to the servant's DistributeYTOElectronicExpress and
        /// returns its apply response object.
        /// </summary>
        public PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "DistributeYTOElectronicExpress", Ice.OperationMode.Normal, context__);
            // Stays null if the servant legitimately returns null, so callers must handle a null
            // response even on success.
            PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // Both request objects are given to the servant by reference, with no
                    // serialization step in between.
                    result__ = iExpressMgrS.DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The stored exception goes out as is, so a ServiceException keeps its
                        // original data.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Cleanup of the Direct for the YTO apply call, whether or not it succeeded.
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
                // Exceptions other than ServiceException and Ice.SystemException from the YTO
                // apply call are replaced by throwWrapper's exception here.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Takes only env and returns the servant's full list of e-waybill accounts from
        /// GetAllEWayBillAccount.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetAllEWayBillAccount", Ice.OperationMode.Normal, context__);
            // Null until the servant answers. The list returned is the servant's own instance.
            System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // No arguments beyond env and current__, so the result depends only on the
                    // servant's state and the environment passed.
                    result__ = iExpressMgrS.GetAllEWayBillAccount(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from listing accounts goes out here after dispatch has
                        // completed.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Any unexpected exception while listing accounts is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Forwards expressId with the startTime and endTime bounds to the servant's
        /// GetAllEWayBillByExpressID and returns its list of e-waybill code data.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetAllEWayBillByExpressID", Ice.OperationMode.Normal, context__);
            // Replaced by the servant's list only on DispatchOK.
            System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // No check here that startTime precedes endTime. Both MyDataTime values reach
                    // the servant as given.
                    result__ = iExpressMgrS.GetAllEWayBillByExpressID(env, expressId, startTime, endTime, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrown after dispatch, carrying the servant's own exception object.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Failures outside the two pass-through types become throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Returns the servant's list of enabled-express entries from GetAllEnableExpressInfo,
        /// taking only env.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetAllEnableExpressInfo", Ice.OperationMode.Normal, context__);
            // Stays null unless the servant answers with DispatchOK.
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant gets current__, which holds the caller's context__ entries set
                    // by initCurrent__.
                    result__ = iExpressMgrS.GetAllEnableExpressInfo(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Reached only when the closure caught an Ice.UserException from the
                        // servant.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Anything else thrown while reading enabled entries is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Fetches every ExpressInfo record from the servant's GetAllExpressInfo and returns the
        /// list unchanged.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetAllExpressInfo", Ice.OperationMode.Normal, context__);
            // The servant's list replaces this null only on a successful status.
            System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // Only env and the Current are passed, so the servant alone decides what the
                    // full list contains.
                    result__ = iExpressMgrS.GetAllExpressInfo(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from the lookup leaves here, once the servant's
                        // dispatch has fully returned.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Non-Ice exceptions from the lookup never leave in their raw type; throwWrapper
                // throws instead.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Asks the servant's GetAllPrinter for printer summaries and returns them as is.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetAllPrinter", Ice.OperationMode.Normal, context__);
            // Null placeholder until the servant's printer list arrives.
            System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant builds the printer list; this delegate neither filters it nor
                    // reorders it.
                    result__ = iExpressMgrS.GetAllPrinter(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The status and the stored exception come from the same catch in the
                        // closure, so this throw is never reached with a null value.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Unhandled failures while listing printers are replaced here by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes a list of default-express query conditions to the servant's GetDefExpress and
        /// returns one result list from it.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetDefExpress", Ice.OperationMode.Normal, context__);
            // Null until the query returns through DispatchOK.
            System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The condition list is the caller's instance. Whether results line up
                    // one-to-one with conditions is up to the servant.
                    result__ = iExpressMgrS.GetDefExpress(env, list, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A ServiceException raised by the query reaches the caller through this
                        // throw and the pass-through clause below.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other exceptions from the query are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes the int type to the servant's GetDefTemplateSimpleInfo and returns its list of
        /// template summaries.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetDefTemplateSimpleInfo", Ice.OperationMode.Normal, context__);
            // Holds the servant's list once dispatch succeeds, and null before then.
            System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // type is passed through unvalidated, so any int value, including 0 or a
                    // negative one, reaches the servant.
                    result__ = iExpressMgrS.GetDefTemplateSimpleInfo(env, type, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The exception raised here is the same object the servant threw, not a
                        // copy.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Every other exception from the template lookup is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Sends the destination-center request to the servant's GetDestinationCenterInfo and
        /// returns its response object.
        /// </summary>
        public PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetDestinationCenterInfo", Ice.OperationMode.Normal, context__);
            // Stays null when the servant returns null, and is never used when dispatch fails.
            PriteLio.Adpater.Express.YtoDestinationCenterResponse result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The request object is shared with the servant, which reads the caller's own
                    // fields directly.
                    result__ = iExpressMgrS.GetDestinationCenterInfo(env, request, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the servant's user exception only after collocDispatch__ has
                        // returned its status.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Non-Ice exceptions from the destination-center call are replaced by
                // throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes expressID to the servant's GetExpressAccessAccount and returns the ExpressAppKey
        /// it yields.
        /// </summary>
        public PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetExpressAccessAccount", Ice.OperationMode.Normal, context__);
            // The servant's key object, or null, replaces this value only on a successful status.
            PriteLio.Service.Express.ExpressAppKey result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // expressID is a plain long copied into the call. Zero or negative ids are not
                    // screened here.
                    result__ = iExpressMgrS.GetExpressAccessAccount(env, expressID, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from the account lookup leaves at this point.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Any exception without a pass-through clause is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes expressID to the servant's GetExpressCompanyCode and returns its string code.
        /// </summary>
        public string GetExpressCompanyCode(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetExpressCompanyCode", Ice.OperationMode.Normal, context__);
            // Null only as a placeholder. On success it holds whatever string the servant
            // returned, and that string may be null or empty.
            string result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant answers with a string for the given id; no mapping or trimming
                    // happens on this side.
                    result__ = iExpressMgrS.GetExpressCompanyCode(env, expressID, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The user exception is thrown here, after dispatch, and its type decides
                        // which catch clause below handles it.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other exceptions from the code lookup are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Looks up an express id from AssistCode through the servant's GetExpressIDByAssistCode
        /// and returns the long.
        /// </summary>
        public long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetExpressIDByAssistCode", Ice.OperationMode.Normal, context__);
            // A returned 0 came from the servant, because failures throw before the return is
            // reached.
            long result__ = 0L;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // AssistCode goes to the servant as given, null and empty strings included.
                    result__ = iExpressMgrS.GetExpressIDByAssistCode(env, AssistCode, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the servant's user exception from the id lookup.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Any other failure of the id lookup is replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Returns the ExpressInfo the servant's GetExpressInfoById finds for expressID.
        /// </summary>
        public PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetExpressInfoById", Ice.OperationMode.Normal, context__);
            // Null until the servant returns. A null result after success is the servant's answer
            // for that id.
            PriteLio.DbModel.ExpressInfo result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // Only the id and the Current are passed, so the result depends solely on
                    // servant-side state.
                    result__ = iExpressMgrS.GetExpressInfoById(env, expressID, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from the lookup reaches the caller through this throw.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Unexpected exceptions from fetching one record are replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Calls the servant's GetExpressTemplateConfig for type. It returns the template config
        /// list and reports a printer id through the out parameter printerID.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetExpressTemplateConfig", Ice.OperationMode.Normal, context__);
            // The closure cannot write the out parameter printerID, so this holder takes the
            // servant's value. The 0 only satisfies definite assignment.
            long printerIDHolder__ = 0L;
            // Receives the template list that the servant returns alongside the printer id.
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant assigns printerIDHolder__ through its own out parameter during
                    // this call.
                    result__ = iExpressMgrS.GetExpressTemplateConfig(env, type, out printerIDHolder__, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // On this path printerID is left unassigned and the holder's value is
                        // discarded.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // throwWrapper throws, so printerID is set below only after a successful dispatch.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            // The out value reaches the caller here. Example: the servant sets its out value to 5,
            // the holder becomes 5, and printerID becomes 5.
            printerID = printerIDHolder__;
            return result__;
        }

        /// <summary>
        /// Passes partnerID and partnerKey to the servant's GetHtkyRemainCount and returns the long
        /// count it reports.
        /// </summary>
        public long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetHtkyRemainCount", Ice.OperationMode.Normal, context__);
            // Every failure throws, so a returned 0 always comes from the servant.
            long result__ = 0L;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // Both strings go to the servant unchanged. Nothing here checks them for null
                    // or empty values.
                    result__ = iExpressMgrS.GetHtkyRemainCount(env, partnerID, partnerKey, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The servant's user exception from the count query is raised here.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other exceptions from the count query are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Returns the servant's list of per-store default express entries from GetStoreDefExpress.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "GetStoreDefExpress", Ice.OperationMode.Normal, context__);
            // Null until dispatch succeeds, then the servant's list instance.
            System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // Only env and the Current go to the servant; there is no filter argument.
                    result__ = iExpressMgrS.GetStoreDefExpress(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Raises the stored user exception after the store-default read has been
                        // dispatched.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other failures while reading store defaults are replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes dataList and forceRecycle to the servant's RecycleEWayBill and returns its list
        /// of recycle results.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "RecycleEWayBill", Ice.OperationMode.Normal, context__);
            // Holds the servant's result list after DispatchOK.
            System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // forceRecycle is a plain bool. How it changes recycling is decided wholly by
                    // the servant.
                    result__ = iExpressMgrS.RecycleEWayBill(env, dataList, forceRecycle, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A recycle failure reported as a user exception surfaces here.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other exceptions from recycling are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes a single recycle parameter to the servant's RecycleEWayBillValidate and returns
        /// its single EWaybillRecycleResult.
        /// </summary>
        public PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "RecycleEWayBillValidate", Ice.OperationMode.Normal, context__);
            // The servant's result object replaces this null on success.
            PriteLio.Service.Express.EWaybillRecycleResult result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // param is the caller's object, handed over without copying.
                    result__ = iExpressMgrS.RecycleEWayBillValidate(env, param, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Raises the servant's user exception from validation once dispatch has
                        // finished.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Unexpected validation exceptions are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes type and printer to the servant's SetDefPrinter and returns its long result.
        /// </summary>
        public long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SetDefPrinter", Ice.OperationMode.Normal, context__);
            // The 0 is a definite-assignment placeholder; the servant's value overwrites it on
            // success.
            long result__ = 0L;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // printer is the caller's PrinterSimpleInfo instance, so the servant can read
                    // or change it in place.
                    result__ = iExpressMgrS.SetDefPrinter(env, type, printer, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from setting the default printer is raised here.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Any other exception from setting the printer is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Passes data to the servant's SetEWayBillAccount. The method returns nothing, so a normal
        /// return means the servant completed without throwing.
        /// </summary>
        public void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SetEWayBillAccount", Ice.OperationMode.Normal, context__);
            // The only local the closure writes, and only when the servant throws a user
            // exception.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The account object goes to the servant by reference, so servant-side edits
                    // show up in the caller's instance.
                    iExpressMgrS.SetEWayBillAccount(env, data, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The stored exception from the account update goes out here.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other update failures are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// Hands the list of default templates to the servant's SetExpressDefTemplate and returns
        /// nothing.
        /// </summary>
        public void SetExpressDefTemplate(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SetExpressDefTemplate", Ice.OperationMode.Normal, context__);
            // Stays null on success, because nothing else sets it.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The caller's list is passed directly, and an empty list is not rejected
                    // here.
                    iExpressMgrS.SetExpressDefTemplate(env, list, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Thrown after the template update's dispatch has returned.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Unexpected exceptions from the template update are replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// Passes the list of enable flags to the servant's SetExpressEnable and returns nothing.
        /// </summary>
        public void SetExpressEnable(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SetExpressEnable", Ice.OperationMode.Normal, context__);
            // Null unless the servant's SetExpressEnable throws an Ice.UserException.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant receives the same list instance that the caller built.
                    iExpressMgrS.SetExpressEnable(env, list, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A ServiceException from the enable update continues from here to the
                        // pass-through clause below.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Every other failure of the enable update is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// Passes the list of store default-express entries to the servant's SetStoreDefExpress and
        /// returns nothing.
        /// </summary>
        public void SetStoreDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SetStoreDefExpress", Ice.OperationMode.Normal, context__);
            // Written by the closure only when the servant throws a user exception.
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The list is passed by reference, so the servant sees the caller's entries
                    // directly.
                    iExpressMgrS.SetStoreDefExpress(env, list, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the servant's user exception from the store-default update.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Exceptions from the store update that fit neither pass-through clause are
                // replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
        }

        /// <summary>
        /// Passes hasMore to the servant's SynArriveFromTaoBao and returns its int result.
        /// </summary>
        public int SynArriveFromTaoBao(Service.Environment env, bool hasMore, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SynArriveFromTaoBao", Ice.OperationMode.Normal, context__);
            // A returned 0 is the servant's value; failures throw before the return.
            int result__ = 0;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // hasMore is handed over as a plain bool; this delegate does not loop on it.
                    result__ = iExpressMgrS.SynArriveFromTaoBao(env, hasMore, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The sync's user exception is raised here after dispatch has returned.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other exceptions from the sync are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Calls the servant's SynExpressFromTaoBao with only env and returns the ExpressInfo list
        /// it produces.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SynExpressFromTaoBao", Ice.OperationMode.Normal, context__);
            // Null until the sync returns its list through DispatchOK.
            System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The returned list is the servant's instance, handed back without copying.
                    result__ = iExpressMgrS.SynExpressFromTaoBao(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from the sync is thrown after dispatch.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Other sync failures are replaced by throwWrapper's exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }

        /// <summary>
        /// Calls the servant's SynRegionFromTaoBao with only env and returns the RegionInfo list it
        /// produces.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            base.initCurrent__(ref current__, "SynRegionFromTaoBao", Ice.OperationMode.Normal, context__);
            // The servant's region list replaces this null when dispatch ends with DispatchOK.
            System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> result__ = null;
            Ice.UserException userException__ = null;
            IceInternal.Direct.RunDelegate start = delegate (Ice.Object obj__)
            {
                IExpressMgrS iExpressMgrS = null;
                try
                {
                    iExpressMgrS = (IExpressMgrS) obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant does all the work of the region sync; this method only relays
                    // env and the Current.
                    result__ = iExpressMgrS.SynRegionFromTaoBao(env, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch (Ice.UserException userException)
                {
                    userException__ = userException;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, start);
                try
                {
                    Ice.DispatchStatus status = direct.getServant().collocDispatch__(direct);
                    if (status == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A user exception from the region sync leaves here, after dispatch has
                        // completed.
                        throw userException__;
                    }
                    System.Diagnostics.Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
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
                // Any other exception from the region sync is replaced by throwWrapper's
                // exception.
                IceInternal.LocalExceptionWrapper.throwWrapper(exception);
            }
            return result__;
        }
    }
}
