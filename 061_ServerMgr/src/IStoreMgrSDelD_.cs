/*
 * Runs ServerMgr store-management operations on a servant in the same process through the Ice
 * direct-dispatch path, handing the caller's objects straight to it. Each public method builds an
 * Ice.Current that names its operation and wraps the real call in a delegate. It passes both to
 * IceInternal.Direct, and the servant's collocDispatch__ runs that delegate, which casts the
 * servant to IStoreMgrS and calls the matching IStoreMgrSOperations_ method. Results and user
 * exceptions come back through locals the delegate captures, because the delegate itself can only
 * return a dispatch status. After dispatch the Direct is destroyed, a captured user exception is
 * rethrown, and the catch blocks either pass exceptions through or wrap them.
 */
namespace ServerMgr
{
using System;
using System.Diagnostics;

/// <summary>
/// Implements IStoreMgrS's delegate interface on top of Ice.ObjectDelD_, which supplies
/// initCurrent__. The sealed class holds no fields, so each call keeps all of its state in locals
/// of its own method. ComVisible(false) hides the type from COM clients. Every method repeats the
/// same sequence and differs only in the operation name, the forwarded arguments and how the result
/// is carried back.
/// </summary>
[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class IStoreMgrSDelD_ : Ice.ObjectDelD_, IStoreMgrSDel_
{
    /// <summary>
    /// Forwards the environment, store and seller to the local servant and returns the servant's
    /// long result. It also hands back the seller ID the servant produced, through the out
    /// parameter. It is the only method here with an out parameter, which is why it needs the extra
    /// holder local below.
    /// </summary>
    public long
    AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        // A fresh Ice.Current is built on every call, so two calls made at the same time on this
        // object do not share request state.
        Ice.Current current__ = new Ice.Current();
        // Fills current__ with the operation name, the Normal mode and the caller's context. The
        // delegate later reads id, facet and operation from it to build a not-exist error, so this
        // step must come before dispatch.
        initCurrent__(ref current__, "AddStoreSellerInfo", Ice.OperationMode.Normal, context__);
        // C# does not let an anonymous method use an out parameter, so the servant writes the
        // seller ID into this captured local instead. The value is copied to sellerID only after
        // dispatch returns normally.
        long sellerIDHolder__ = 0;
        // Captured by the delegate; it stays 0 unless the servant call returns.
        long result__ = 0;
        // Carries the servant's user exception across the delegate boundary, because the delegate
        // can only report DispatchUserException as a status. The exception is rethrown once
        // collocDispatch__ returns.
        Ice.UserException userException__ = null;
        // The unit of work that the servant's collocDispatch__ runs. It receives the servant
        // object, makes the real call, and reports either success or a captured user exception as
        // a DispatchStatus.
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                // The object handed in may be of some other type; a failed cast means it does not
                // implement IStoreMgrS.
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                // Reported as a missing operation, naming the identity, facet and operation held
                // in current__, for example the operation "AddStoreSellerInfo". This is not an
                // Ice.UserException, so it leaves the delegate directly rather than through
                // userException__.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                // The explicit cast to the operations interface selects its AddStoreSellerInfo,
                // which takes current__ as its last argument. Both sellerIDHolder__ and result__
                // are written here, inside the closure.
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).AddStoreSellerInfo(env, store, seller, out sellerIDHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                // Only Ice.UserException is caught here. Any other exception from the servant
                // escapes the delegate and can reach the outer catch blocks.
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            // Construction sits outside the inner try, so if it throws, destroy is never called on
            // a null direct__.
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                // collocDispatch__ on the servant held by direct__ runs del__. The status it
                // returns is the one the delegate reported.
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // The rethrow happens inside the try, so destroy still runs first, and the
                    // outer catch blocks then sort the exception. A ServiceException passes
                    // through unchanged, while any other user exception falls to the last catch
                    // and goes to throwWrapper.
                    throw userException__;
                }
            // Debug.Assert is checked only in debug builds. The delegate itself returns only
            // DispatchOK or DispatchUserException, so a different status would have to come from
            // the dispatcher.
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Runs whether dispatch succeeded, the cast failed or the servant threw, so the
                // Direct is released before any exception leaves this method.
                direct__.destroy();
            }
        }
        catch(ServiceException)
        {
            // A ServiceException is rethrown as it is, keeping its stack trace. It is listed
            // before the general catch, so it never reaches throwWrapper.
            throw;
        }
        catch(Ice.SystemException)
        {
            // Exceptions derived from Ice.SystemException also leave unchanged.
            throw;
        }
        catch(System.Exception ex)
        {
            // Every other exception goes to LocalExceptionWrapper.throwWrapper instead of
            // propagating in its own type. That includes a user exception that is not a
            // ServiceException, and an Ice exception outside Ice.SystemException.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Reached only when no exception escaped, so sellerID is assigned only on success. When an
        // exception is thrown, the caller's variable is left as it was.
        sellerID = sellerIDHolder__;
        return result__;
    }

    /// <summary>
    /// Same dispatch sequence, forwarding only env and returning a list of EmployeeStore. The
    /// servant's list reference is passed back without being touched.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore>
    GetAllEmployeeStoreConfig(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllEmployeeStoreConfig", Ice.OperationMode.Normal, context__);
        // Starts as null and is set inside the delegate when the servant call returns.
        global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                // Only env and current__ go to the servant; the context given to initCurrent__
                // travels inside current__.
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllEmployeeStoreConfig(env, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // As in AddStoreSellerInfo, this rethrow runs before destroy, and the catch
                    // blocks below then sort the exception.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Forwards env and returns the servant's MallInfo list. It differs from
    /// GetAllEmployeeStoreConfig only in the operation name, the element type and the servant
    /// method called.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.MallInfo>
    GetAllMallInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllMallInfo", Ice.OperationMode.Normal, context__);
        // Typed as a MallInfo list to match the servant's return type; assigned only within the
        // delegate.
        global::System.Collections.Generic.List<global::PriteLio.DbModel.MallInfo> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                // The operation named in this error is "GetAllMallInfo", taken from current__ as
                // set at the top of the method.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllMallInfo(env, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// The only list query with an extra argument: isBoss is captured by the delegate and forwarded
    /// unchanged, so its effect is decided entirely in the servant.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo>
    GetAllOperableStoreInfo(Service.Environment env, bool isBoss, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllOperableStoreInfo", Ice.OperationMode.Normal, context__);
        global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                // isBoss is read when the delegate runs rather than when it is created. Nothing
                // here reassigns this by-value parameter, so both moments see the same value.
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllOperableStoreInfo(env, isBoss, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Release of the Direct is tied to the inner try, so it happens even when the
                // isBoss query throws.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Forwards env and returns the SellerInfo list. The operation name stored in current__ is the
    /// one a not-exist error reports.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.SellerInfo>
    GetAllSellerInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllSellerInfo", Ice.OperationMode.Normal, context__);
        global::System.Collections.Generic.List<global::PriteLio.DbModel.SellerInfo> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllSellerInfo(env, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Destroys the Direct before the catch blocks below see any exception.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Forwards only env, with no filter argument. Compare GetAllOperableStoreInfo, which returns
    /// the same StoreInfo element type but also passes isBoss.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo>
    GetAllStoreInfo(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllStoreInfo", Ice.OperationMode.Normal, context__);
        global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllStoreInfo(env, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // The Direct is torn down on every path through the inner try, both success and
                // failure.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Forwards env and returns the servant's StoreType list through the same captured-result
    /// pattern.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreType>
    GetAllStoreType(Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetAllStoreType", Ice.OperationMode.Normal, context__);
        global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreType> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetAllStoreType(env, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Releases the Direct before control reaches the exception sorting below.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Same as GetAllEmployeeStoreConfig except that employeeID is also forwarded, so the servant
    /// receives one employee's ID alongside env.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore>
    GetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetEmployeeStoreConfig", Ice.OperationMode.Normal, context__);
        global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore> result__ = null;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                // employeeID is captured by the delegate and reaches the servant as the caller
                // passed it.
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetEmployeeStoreConfig(env, employeeID, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // A user exception from the per-employee lookup is rethrown here and sorted by
                    // the catch blocks below.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// Returns a long from the servant for the given storeId through the same captured-result
    /// pattern.
    /// </summary>
    public long
    GetStoreTerraceType(Service.Environment env, long storeId, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetStoreTerraceType", Ice.OperationMode.Normal, context__);
        // Starts at 0, the same default as result__ in AddStoreSellerInfo, and is overwritten when
        // the servant returns.
        long result__ = 0;
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                result__ = ((global::ServerMgr.IStoreMgrSOperations_)servant__).GetStoreTerraceType(env, storeId, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // Rethrown inside the try, so the Direct is destroyed before the exception is
                    // sorted.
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
        catch(System.Exception ex)
        {
            // Reaching this catch means the exception was neither a ServiceException nor an
            // Ice.SystemException.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    /// <summary>
    /// A void operation, so there is no result__ local: the delegate only reports a status, and the
    /// method ends after dispatch with no return. employeeID and list go to the servant as the
    /// caller passed them.
    /// </summary>
    public void
    SetEmployeeStoreConfig(Service.Environment env, long employeeID, global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore> list, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "SetEmployeeStoreConfig", Ice.OperationMode.Normal, context__);
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant call returns nothing; success is signalled only by the delegate
            // returning DispatchOK.
            try
            {
                ((global::ServerMgr.IStoreMgrSOperations_)servant__).SetEmployeeStoreConfig(env, employeeID, list, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // Because the method has no result, a caller can detect failure only through
                    // the exception rethrown here.
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Runs even when SetEmployeeStoreConfig threw a user exception, before that
                // exception is sorted.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Forwards storeID, authState and authOutOfDate to the servant's UpdateStoreAuthState. The int
    /// authState and the Service.MyDataTime authOutOfDate pass through with no checks here, so any
    /// range rules are applied by the servant.
    /// </summary>
    public void
    UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "UpdateStoreAuthState", Ice.OperationMode.Normal, context__);
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // All three values, along with env and current__, go to the servant in one call.
            try
            {
                ((global::ServerMgr.IStoreMgrSOperations_)servant__).UpdateStoreAuthState(env, storeID, authState, authOutOfDate, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Releases the Direct whether the auth-state update succeeded or not.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Forwards env and a whole StoreInfo to the servant's UpdateStoreInfo and returns nothing.
    /// Success shows only as a normal return.
    /// </summary>
    public void
    UpdateStoreInfo(Service.Environment env, global::PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "UpdateStoreInfo", Ice.OperationMode.Normal, context__);
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                ((global::ServerMgr.IStoreMgrSOperations_)servant__).UpdateStoreInfo(env, store, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userException__;
                }
            Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Destroys the Direct before any exception from the store update reaches the catch
                // blocks.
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
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Takes the same arguments as UpdateStoreInfo and runs the same sequence. The two differ only
    /// in the operation name in current__ and the servant method called, so which StoreInfo fields
    /// change is decided by the servant.
    /// </summary>
    public void
    UpdateStoreRemark(Service.Environment env, global::PriteLio.DbModel.StoreInfo store, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "UpdateStoreRemark", Ice.OperationMode.Normal, context__);
        Ice.UserException userException__ = null;
        IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
        {
            IStoreMgrS servant__ = null;
            try
            {
                servant__ = (IStoreMgrS)obj__;
            }
            catch(InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                ((global::ServerMgr.IStoreMgrSOperations_)servant__).UpdateStoreRemark(env, store, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex)
            {
                userException__ = ex;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };
        IceInternal.Direct direct__ = null;
        try
        {
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                global::Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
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
        catch(System.Exception ex)
        {
            // As in the other methods, only exceptions that are neither a ServiceException nor an
            // Ice.SystemException are handed to throwWrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}

}
