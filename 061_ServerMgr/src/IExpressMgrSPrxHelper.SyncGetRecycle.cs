/*
 * Synchronous client-side calls for the express-management remote interface, each sent through the
 * Ice runtime and retried under the runtime's exception rules. Public overload pairs forward to a
 * private implementation with a flag that records whether the caller supplied a request context.
 * The private implementation picks the context and opens an invocation observer. It then loops: it
 * checks the proxy is twoway, gets a delegate, and calls the matching method on IExpressMgrSDel_.
 * Local exceptions go to the base class handlers, which either throw or let the loop try again.
 * The observer is detached on every exit path.
 */
namespace ServerMgr
{
using System;

public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
{
    /// <summary>
    /// Private worker for the waybill-by-express query: env, expressId and the startTime/endTime
    /// pair go to the delegate unchanged, and the returned list comes straight from that call.
    /// explicitContext__ says whether context__ came from the caller (true) or should fall back to
    /// the proxy's implicit context (false), which decides how a null context__ is read.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        // A null context from an overload that claims an explicit context is turned into the
        // shared empty context, so no per-request entries are sent. When explicitContext__ is
        // false the null is kept, and the runtime then uses the proxy's own context.
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        // The observer is taken once, before the retry loop, so every attempt of this call reports
        // to the same observer. It can be null when no instrumentation is installed, which is why
        // each use and the final detach are guarded.
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllEWayBillByExpressID_name, context__);
        // Attempt counter shared across loop turns; handleException__ takes it by ref and updates
        // it, so the retry limit covers the whole call rather than resetting on each attempt.
        int cnt__ = 0;
        try
        {
            // The loop has no exit condition of its own: it ends only by returning the delegate's
            // result or by a handler throwing, so a non-retriable failure leaves through the
            // finally block with the observer detached.
            while(true)
            {
                // Reset to null on every turn so a failure inside getDelegate__ hands the handlers
                // a null delegate rather than one left over from an earlier attempt.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // An operation with a return value needs a reply, so this throws when the
                    // proxy is configured for oneway or datagram sends. That exception is raised
                    // inside the try, so it goes through the same handler as any other local
                    // failure.
                    checkTwowayOnly__(__GetAllEWayBillByExpressID_name);
                    // The delegate is fetched fresh on each attempt, so a retry after a connection
                    // failure can pick up a new one from the runtime rather than reusing the
                    // failed one.
                    delBase__ = getDelegate__(false);
                    // The cast assumes the delegate was built for this interface; the base helper
                    // hands out delegates of the proxy's own type.
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The observer goes along with the arguments so the delegate can report the
                    // remote call's outcome; a normal return here ends the loop and runs the
                    // finally block.
                    return del__.GetAllEWayBillByExpressID(env, expressId, startTime, endTime, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // A wrapped local exception goes to its own handler, which gets no attempt
                    // counter. It throws the inner exception when the request can't be resent, and
                    // otherwise returns so the loop makes another attempt.
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Plain local exceptions go to the counting handler, which updates cnt__ and
                    // throws once the runtime's retry policy refuses another attempt. For example,
                    // if the first attempt fails on a dropped connection and a retry is allowed,
                    // cnt__ moves on and the loop calls getDelegate__ again.
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            // Detaching in finally closes the observation exactly once per call, whether the call
            // returned a result or a handler threw.
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Convenience overload with no context: it passes null with explicitContext__ false, so the
    /// runtime applies the proxy's implicit context.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env)
    {
        return GetAllEnableExpressInfo(env, null, false);
    }

    /// <summary>
    /// Context-taking overload: it passes explicitContext__ true, so a null context__ is sent as an
    /// empty context rather than falling back to the proxy's own context.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetAllEnableExpressInfo(env, context__, true);
    }

    /// <summary>
    /// Same invocation shape as the waybill worker. It differs in its operation name, in having env
    /// as the only argument, and in returning the delegate's list of enable-info records.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        // The operation name given to the observer is the same one checked for twoway below, so
        // instrumentation and the twoway error both refer to this operation.
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllEnableExpressInfo_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetAllEnableExpressInfo_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The list returned by the delegate is handed back as is; no copying or
                    // filtering happens in this layer.
                    return del__.GetAllEnableExpressInfo(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Handled the same way as in every other worker: the counting handler either
                    // throws, ending the call, or lets the loop try again.
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Overload without a context for the full express-info listing; the private worker below does
    /// the remote work.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env)
    {
        return GetAllExpressInfo(env, null, false);
    }

    public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetAllExpressInfo(env, context__, true);
    }

    /// <summary>
    /// Worker for the full express-info listing, returning DbModel.ExpressInfo records as the
    /// delegate decodes them. It takes env and nothing else, so a retry resends exactly the same
    /// request.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        // A new observer is opened for each call of this method, not shared across methods, so
        // every operation is measured separately.
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllExpressInfo_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetAllExpressInfo_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // If this delegate call throws a local exception, nothing has been returned,
                    // so the loop can try again without any partial result to discard.
                    return del__.GetAllExpressInfo(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Printer listing without a context; the result is a list of PrinterSimpleInfo, the same type
    /// SetDefPrinter takes later in the file.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env)
    {
        return GetAllPrinter(env, null, false);
    }

    public System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetAllPrinter(env, context__, true);
    }

    /// <summary>
    /// Worker for the printer listing. Only env goes to the delegate, and the list is returned as
    /// received.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllPrinter_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetAllPrinter_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The result comes back only after a reply, which the twowayOnly check just
                    // above guarantees the proxy can receive.
                    return del__.GetAllPrinter(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Default-express lookup that takes a list of query conditions and returns a list of results;
    /// the list passes through this layer untouched.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list)
    {
        return GetDefExpress(env, list, null, false);
    }

    public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetDefExpress(env, list, context__, true);
    }

    /// <summary>
    /// Worker for the default-express lookup. The same list reference goes to the delegate on every
    /// attempt, so a retry sends the same conditions unless the caller changes the list meanwhile.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetDefExpress_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetDefExpress_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // Conditions go in and a result list comes out in one remote call; this layer
                    // does not pair results with conditions.
                    return del__.GetDefExpress(env, list, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Template summary query keyed by an int type code; the code passes through with no range
    /// check, so checking its meaning is left to the remote side.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type)
    {
        return GetDefTemplateSimpleInfo(env, type, null, false);
    }

    public System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetDefTemplateSimpleInfo(env, type, context__, true);
    }

    /// <summary>
    /// Worker for the template summary query: env and type go to the delegate, and its list is
    /// returned.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetDefTemplateSimpleInfo_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetDefTemplateSimpleInfo_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // Like every worker here, a successful delegate return is the only way out of
                    // the loop that yields a value.
                    return del__.GetDefTemplateSimpleInfo(env, type, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Destination-center query that takes a request object and returns the response object the
    /// delegate decodes; the request is passed by reference, not copied here.
    /// </summary>
    public PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request)
    {
        return GetDestinationCenterInfo(env, request, null, false);
    }

    public PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetDestinationCenterInfo(env, request, context__, true);
    }

    /// <summary>
    /// Worker for the destination-center query; it follows the same context, observer, retry and
    /// detach steps as the other workers.
    /// </summary>
    private PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetDestinationCenterInfo_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetDestinationCenterInfo_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The request object is reused unchanged on each attempt, so any retry sends
                    // the same content.
                    return del__.GetDestinationCenterInfo(env, request, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Access-account lookup by express ID, returning an ExpressAppKey; the ID is a long and is
    /// passed through with no check.
    /// </summary>
    public PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID)
    {
        return GetExpressAccessAccount(env, expressID, null, false);
    }

    public PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetExpressAccessAccount(env, expressID, context__, true);
    }

    /// <summary>
    /// Worker for the access-account lookup. Its loop and handlers match the other workers; only
    /// the operation name and the delegate method differ.
    /// </summary>
    private PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetExpressAccessAccount_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetExpressAccessAccount_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The ExpressAppKey is returned exactly as the delegate produced it.
                    return del__.GetExpressAccessAccount(env, expressID, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Company-code lookup by express ID, returning a string straight from the remote call.
    /// </summary>
    public string GetExpressCompanyCode(Service.Environment env, long expressID)
    {
        return GetExpressCompanyCode(env, expressID, null, false);
    }

    public string GetExpressCompanyCode(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetExpressCompanyCode(env, expressID, context__, true);
    }

    /// <summary>
    /// Worker for the company-code lookup; nothing in this layer changes the string the delegate
    /// returns.
    /// </summary>
    private string GetExpressCompanyCode(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetExpressCompanyCode_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetExpressCompanyCode_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The string result goes back to the caller with no trimming or null handling
                    // here.
                    return del__.GetExpressCompanyCode(env, expressID, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Reverse lookup from an assist-code string to a long express ID; the parameter name
    /// AssistCode is used as declared.
    /// </summary>
    public long GetExpressIDByAssistCode(Service.Environment env, string AssistCode)
    {
        return GetExpressIDByAssistCode(env, AssistCode, null, false);
    }

    public long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetExpressIDByAssistCode(env, AssistCode, context__, true);
    }

    /// <summary>
    /// Worker for the assist-code lookup. The string goes to the delegate unchanged, including null
    /// or empty values, since this layer does no checking.
    /// </summary>
    private long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetExpressIDByAssistCode_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetExpressIDByAssistCode_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // A long result has no null case, so whatever value the delegate decodes is
                    // what the caller receives.
                    return del__.GetExpressIDByAssistCode(env, AssistCode, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Single express-info lookup by ID, returning one ExpressInfo record, the same record type the
    /// full listing above returns in a list.
    /// </summary>
    public PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID)
    {
        return GetExpressInfoById(env, expressID, null, false);
    }

    public PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetExpressInfoById(env, expressID, context__, true);
    }

    /// <summary>
    /// Worker for the single express-info lookup, with the same attempt counter and observer
    /// handling as the other workers.
    /// </summary>
    private PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetExpressInfoById_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetExpressInfoById_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The returned record comes straight from the delegate; this layer does not
                    // look it up in a cache or in the earlier listing results.
                    return del__.GetExpressInfoById(env, expressID, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Template config query with an out parameter: along with the list, the remote call also
    /// yields a printer ID through printerID.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID)
    {
        return GetExpressTemplateConfig(env, type, out printerID, null, false);
    }

    public System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetExpressTemplateConfig(env, type, out printerID, context__, true);
    }

    /// <summary>
    /// Worker for the template config query. printerID is passed on as out, so C# requires it to be
    /// assigned on every normal return. The only normal return is the delegate call, which assigns
    /// it; every other path ends in a throw.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetExpressTemplateConfig_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetExpressTemplateConfig_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // On a retry the delegate assigns printerID again, so the caller sees the
                    // value from the attempt that finally succeeded.
                    return del__.GetExpressTemplateConfig(env, type, out printerID, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Remaining-count query that takes a partner ID and key pair and returns a long count.
    /// </summary>
    public long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey)
    {
        return GetHtkyRemainCount(env, partnerID, partnerKey, null, false);
    }

    public long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetHtkyRemainCount(env, partnerID, partnerKey, context__, true);
    }

    /// <summary>
    /// Worker for the remaining-count query. Both strings go to the delegate as given, and a retry
    /// resends them unchanged.
    /// </summary>
    private long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetHtkyRemainCount_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetHtkyRemainCount_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The count is returned as the delegate decoded it; this layer applies no
                    // lower bound or default.
                    return del__.GetHtkyRemainCount(env, partnerID, partnerKey, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Store default-express listing without a context, returning DbModel.StoreDefExpress records.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env)
    {
        return GetStoreDefExpress(env, null, false);
    }

    public System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetStoreDefExpress(env, context__, true);
    }

    /// <summary>
    /// Worker for the store default-express listing; env is its only remote argument, like the
    /// other listing workers.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetStoreDefExpress_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetStoreDefExpress_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The delegate's list is handed back unchanged, with no sorting or
                    // deduplication here.
                    return del__.GetStoreDefExpress(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Batch recycle call: a list of recycle parameters plus a forceRecycle flag go in, and a list
    /// of recycle results comes back.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle)
    {
        return RecycleEWayBill(env, dataList, forceRecycle, null, false);
    }

    public System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return RecycleEWayBill(env, dataList, forceRecycle, context__, true);
    }

    /// <summary>
    /// Worker for the batch recycle. dataList and forceRecycle go to the delegate on each attempt,
    /// so a retry the runtime allows sends the same batch and flag again.
    /// </summary>
    private System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RecycleEWayBill_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__RecycleEWayBill_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The result list is returned as received; this layer does not check that its
                    // length matches dataList.
                    return del__.RecycleEWayBill(env, dataList, forceRecycle, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Single-item recycle check: one EWaybillRecycleParam goes in, and one EWaybillRecycleResult,
    /// the same type as the batch call's items, comes back.
    /// </summary>
    public PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param)
    {
        return RecycleEWayBillValidate(env, param, null, false);
    }

    public PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return RecycleEWayBillValidate(env, param, context__, true);
    }

    /// <summary>
    /// Worker for the single-item recycle check. It uses the same retry loop as the batch call, but
    /// sends only one parameter object.
    /// </summary>
    private PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RecycleEWayBillValidate_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__RecycleEWayBillValidate_name);
                    delBase__ = getDelegate__(false);
                    IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                    // The single result object is returned as is; this layer adds no validation
                    // logic of its own despite the operation's name.
                    return del__.RecycleEWayBillValidate(env, param, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                observer__.detach();
            }
        }
    }

    /// <summary>
    /// Sets the default printer for an int type code from a PrinterSimpleInfo, which can come from
    /// GetAllPrinter, and returns a long from the remote side. This overload passes no context.
    /// </summary>
    public long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer)
    {
        return SetDefPrinter(env, type, printer, null, false);
    }

    /// <summary>
    /// Context-taking form of SetDefPrinter; passing true makes a null context__ mean an empty
    /// context instead of the proxy's implicit one.
    /// </summary>
    public long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return SetDefPrinter(env, type, printer, context__, true);
    }
}

}
