/*
 * Forwards trade and shipping requests that arrive through an Ice dispatch skeleton to a back-end
 * object looked up by name, and wraps each call in the same logging and error pipeline. The
 * back-end object and its optional logging companion are resolved once, lazily, by the proxObject
 * getter and then shared by every method. Each method writes a debug line with the caller's BossID
 * and EmployeeID, calls PrepareCallService with the incoming environment, forwards its business
 * arguments, writes an operation log on success or failure, rethrows failures through
 * ConvertException, and calls OperFinish in a finally block. Order matters: PrepareCallService
 * comes before the forwarded call, and the logging companion only exists after proxObject has been
 * read once.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;
using PriteLio;
using CommonModule;

namespace ServerProxy
{
    ///<summary>
    /// ITradeHandleServiceSI 接口，主要用于进行订单相关的处理。
    ///</summary>
    /// <remarks>
    /// ITradeHandleServiceSI 接口，主要用于进行相关的处理。  <br />
    /// 包括：对于订单生成后，需要对其进行后续处理或修改时使用。  <br />
    ///
    ///</remarks>
    public sealed class ITradeHandleServiceSI: ServerMgr.ITradeHandleServiceSDisp_
    {
        /// <summary>
        /// Cached back-end implementation; it stays null until the first read of proxObject
        /// succeeds, and it is shared by all methods of this instance.
        /// </summary>
        private IServer.ITradeHandleServiceS _proxObject;
        /// <summary>
        /// Optional logging companion, cast from the same back-end object; it is only assigned
        /// inside the proxObject getter, so it is null until that getter has run at least once.
        /// </summary>
        private InterfaceLog.ITradeHandleServiceSLog _proxObjectLog;
        /// <summary>
        /// Every forwarded call goes through this getter, never through the field directly, so the
        /// first call to any method is what performs the lookup.
        /// </summary>
        public IServer.ITradeHandleServiceS proxObject
        {
            get
            {
                // The lookup only repeats while the cached object is null, so once it resolves,
                // both the implementation and its companion stay fixed for this instance's
                // lifetime.
                if (_proxObject == null)
                {
                    // The `as` cast yields null if the registered object does not implement the
                    // interface; the field then stays null, the next read retries the lookup, and
                    // the forwarded call throws NullReferenceException, which the calling method's
                    // catch logs and converts.
                    _proxObject = ServerUtil.Instance.GetObject("ITradeHandleServiceS") as IServer.ITradeHandleServiceS;
                    // A null here is a normal outcome, not an error: it switches every method to
                    // the plain three-argument WriteOperLog form with no message or detail text.
                    _proxObjectLog = _proxObject as InterfaceLog.ITradeHandleServiceSLog;
                }

                // May return null when the lookup failed, because no exception is raised in the
                // getter itself.
                return _proxObject;
            }
        }

#region 接口:
/// <summary>
    /// 标记为已打印（标记打印）
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">标记的订单ID（订单Oid）</param>
    /// <remarks>
    /// 这个方法可以对于一笔或多笔订单进行标记为已打印。标记为打印状态后，捡货单或物流单打印时就不会再打印出相应的记录。  <br />
    /// 该调用主要是把订单捡货状态置为1
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以对于一笔或多笔订单进行标记为已打印。标记为打印状态后，捡货单或物流单打印时就不会再打印出相应的记录。  <br />
/// 该调用主要是把订单捡货状态置为1
/// </remarks>
    public override void PickingBatchMarkPrinted(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // msg and logInfo are per-call locals that only the logging companion fills, through its
        // out parameters; the plain WriteOperLog branches never read them.
        string msg = String.Empty, logInfo = String.Empty;
        // Everything from the debug line onward sits inside the try, so a failure at any step,
        // including a null env when the debug line reads BossID, is logged as a failed operation
        // and converted before it reaches the caller.
        try
        {
            // The debug text names the service without the trailing S that the operation-log and
            // OperFinish keys use, so searches across logs need both spellings.
            Service.Log.Instance.DebugLog("Call ITradeHandleService.PickingBatchMarkPrinted,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            // PrepareCallService must run before the forwarded call, because env is not passed to
            // the back end in any other way.
            ServerUtil.Instance.PrepareCallService(env);
            // Reading proxObject here is what first resolves the back end and its companion; on
            // the very first call, an exception thrown before this line still finds _proxObjectLog
            // null.
            proxObject.PickingBatchMarkPrinted(tradeIdList);

            if (_proxObjectLog != null)
            {
                // The companion gets null in the slot where the failure path passes the exception,
                // and returns whether an entry should be written; when it returns false, no
                // operation log is written at all, not even the plain form.
                if (_proxObjectLog.PickingBatchMarkPrintedLog(tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkPrinted", true, msg, logInfo);
            }
            else
            {
                // Without a companion the entry records only the service, the method and the
                // success flag.
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkPrinted", true);
            }
        }
        catch (Exception ex)
        {
            // The same null check chooses the failure log format, so a companion resolved on an
            // earlier call is used here too.
            if (_proxObjectLog != null)
            {
                // Here ex takes the slot that held null on success, so the companion can build a
                // failure message from the exception and the same trade ID list.
                if (_proxObjectLog.PickingBatchMarkPrintedLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkPrinted", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkPrinted", false);
            }

            // The caller receives whatever ConvertException returns rather than ex itself, so the
            // exception type seen across the Ice boundary is decided there.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish runs on success and after the failure log and rethrow alike, keyed by the
            // service and method names joined with a dot.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.PickingBatchMarkPrinted");
        }
    }

    /// <summary>
    /// 标记为未打印（标记未打印）
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">标记的订单ID（订单Oid）</param>
    /// <remarks>
    /// 这个方法可以对于一笔或多笔订单进行标记为未打印。标记为未打印状态后，捡货单或物流单打印时就会再打印出相应的记录。  <br />
    /// 该调用主要是把订单捡货状态置为0
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以对于一笔或多笔订单进行标记为未打印。标记为未打印状态后，捡货单或物流单打印时就会再打印出相应的记录。  <br />
/// 该调用主要是把订单捡货状态置为0
/// </remarks>
    public override void PickingBatchMarkUnPrinted(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Same pipeline as the printed variant; only the forwarded back-end method and the log
        // keys change.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            // Only the caller's identity is written here, not the trade IDs; the list contents
            // reach the logs only through the companion.
            Service.Log.Instance.DebugLog("Call ITradeHandleService.PickingBatchMarkUnPrinted,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            // The environment must be set before the back end runs, because the back end receives
            // only the ID list.
            ServerUtil.Instance.PrepareCallService(env);
            // The list is handed over as received; an empty or null list is not checked here, so
            // how it is handled is up to the back end.
            proxObject.PickingBatchMarkUnPrinted(tradeIdList);

            if (_proxObjectLog != null)
            {
                // null stands in for the result on this success path; a false return from the
                // companion suppresses the entry.
                if (_proxObjectLog.PickingBatchMarkUnPrintedLog(tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkUnPrinted", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkUnPrinted", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // A failed unmark is logged with the same trade IDs and the caught exception, so
                // the entry shows which orders were involved.
                if (_proxObjectLog.PickingBatchMarkUnPrintedLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkUnPrinted", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PickingBatchMarkUnPrinted", false);
            }

            // The converted exception propagates to the Ice caller after the failure entry has
            // been written.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // The key passed to OperFinish must match this method's name, because it is a literal
            // string and is not derived from the method.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.PickingBatchMarkUnPrinted");
        }
    }

    /// <summary>
    /// 标记为已打印（标记打印）
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">标记的订单ID（订单Oid）</param>
    /// <remarks>
    /// 这个方法可以对于一笔或多笔订单进行标记为已打印。标记为打印状态后，捡货单或物流单打印时就不会再打印出相应的记录。  <br />
    /// 该调用主要是把物流单打印状态置为1
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以对于一笔或多笔订单进行标记为已打印。标记为打印状态后，捡货单或物流单打印时就不会再打印出相应的记录。  <br />
/// 该调用主要是把物流单打印状态置为1
/// </remarks>
    public override void ExpressBatchMarkPrinted(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Status change for express slips rather than picking; the proxy code is the same, only
        // the target method differs.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            // A null env throws right here, inside the try, so even that case produces a failure
            // entry and a converted exception.
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ExpressBatchMarkPrinted,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The back end receives only the ID list; any per-tenant context it needs comes from
            // the preceding PrepareCallService.
            proxObject.ExpressBatchMarkPrinted(tradeIdList);

            if (_proxObjectLog != null)
            {
                // The success entry is written after the back end returns, so a failure in the
                // companion itself after a successful update falls into the catch and is logged as
                // a failure too.
                if (_proxObjectLog.ExpressBatchMarkPrintedLog(tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkPrinted", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkPrinted", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure, ex is passed alongside the original list; the companion decides
                // whether the entry is worth writing.
                if (_proxObjectLog.ExpressBatchMarkPrintedLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkPrinted", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkPrinted", false);
            }

            // ConvertException's result is thrown, so the original stack trace survives only if
            // that conversion keeps it.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // The finally also runs when the throw above leaves the method, so OperFinish is never
            // skipped.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ExpressBatchMarkPrinted");
        }
    }

    /// <summary>
    /// 标记为未打印（标记未打印）
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">标记的订单ID（订单Oid）</param>
    /// <remarks>
    /// 这个方法可以对于一笔或多笔订单进行标记为未打印。标记为未打印状态后，捡货单或物流单打印时就会再打印出相应的记录。  <br />
    /// 该调用主要是把物流单打印状态置为0
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以对于一笔或多笔订单进行标记为未打印。标记为未打印状态后，捡货单或物流单打印时就会再打印出相应的记录。  <br />
/// 该调用主要是把物流单打印状态置为0
/// </remarks>
    public override void ExpressBatchMarkUnPrinted(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // The reverse of the express printed mark; the wrapping logic is identical.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ExpressBatchMarkUnPrinted,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Forwarded without copying or filtering; duplicate IDs in the list reach the back end
            // as they are.
            proxObject.ExpressBatchMarkUnPrinted(tradeIdList);

            if (_proxObjectLog != null)
            {
                // The success-side companion call mirrors the failure-side one, with null in place
                // of the exception.
                if (_proxObjectLog.ExpressBatchMarkUnPrintedLog(tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkUnPrinted", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkUnPrinted", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry uses the service and method names as separate strings, while
                // OperFinish below uses them joined.
                if (_proxObjectLog.ExpressBatchMarkUnPrintedLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkUnPrinted", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ExpressBatchMarkUnPrinted", false);
            }

            // Any exception, whatever its type, is caught and converted; nothing passes through
            // this method unwrapped.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // This completion marker pairs with the PrepareCallService call made at the start of
            // the try.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ExpressBatchMarkUnPrinted");
        }
    }

    /// <summary>
    /// /// 根据配置的发货模板保存物流信息，回写订单，生成交易操作记录
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeInfoParam">交易对象</param>
    /// <param name="tradeOperationInfoParam">交易操作记录对象</param>
    /// <remarks>
    /// 物流对应关系在物流公司管理里面进行维护。
    /// </remarks>
/// </summary>
/// <remarks>
/// 物流对应关系在物流公司管理里面进行维护。
/// </remarks>
    public override void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Ice.Current current__)
    {
        // Both objects are forwarded by reference in a single call; the proxy does not check or
        // change either one.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ConfigDefaultExpressInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            // The back end needs the caller's environment in place before it writes express data
            // for this trade.
            ServerUtil.Instance.PrepareCallService(env);
            // Argument order matters: the trade object comes first and the operation-record object
            // second, matching the companion calls below.
            proxObject.ConfigDefaultExpressInfo(tradeInfoParam, tradeOperationInfoParam);

            if (_proxObjectLog != null)
            {
                // The companion receives both input objects and null for the result, so its
                // message can describe the trade and the operation record.
                if (_proxObjectLog.ConfigDefaultExpressInfoLog(tradeInfoParam, tradeOperationInfoParam, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ConfigDefaultExpressInfo", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ConfigDefaultExpressInfo", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure path passes the same two objects plus ex; if the back end had
                // already changed them before throwing, the companion sees that state.
                if (_proxObjectLog.ConfigDefaultExpressInfoLog(tradeInfoParam, tradeOperationInfoParam, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ConfigDefaultExpressInfo", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ConfigDefaultExpressInfo", false);
            }

            // The converted exception replaces ex for the Ice caller; the operation log above
            // already holds the details.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish closes the call whether or not express info was saved.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ConfigDefaultExpressInfo");
        }
    }

    /// <summary>
    /// 商家根据物流单号批量查询空运物流状态
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="epressList">要查询到的物流单编号</param>
    /// <remarks>
    /// 商家可以根据签名去查询快递——目的地到达时效。
    /// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。
    /// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。
    /// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。
    /// 返回结果：1.key是运单号
    /// 2.value是htniSignInfo的Json格式信息
    /// 　htintSignInfo {
    /// Status:0 未找到物流信息,1表明查询到的结果
    /// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达
    /// HtniSignInfoData data：充分展示了快递运达艾时间
    ///
    /// }
    ///
    ///
    ///
    /// htniSignInfoData{
    /// Result累计次数
    /// }
    /// result包括
    /// 2天（<)
    /// 3天（<)
    /// 4天（<)
    /// 5天（<)
    /// 6天（<)
    /// 6天+
    /// 7天+
    /// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。
    /// </remarks>
/// </summary>
/// <remarks>
/// 商家可以根据签名去查询快递——目的地到达时效。  <br />
/// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。  <br />
/// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。  <br />
/// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。  <br />
/// 返回结果：1.key是运单号  <br />
/// 2.value是htniSignInfo的Json格式信息  <br />
/// 　htintSignInfo {  <br />
/// Status:0 未找到物流信息,1表明查询到的结果  <br />
/// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达  <br />
/// HtniSignInfoData data：充分展示了快递运达艾时间  <br />
///  <br />
/// }  <br />
///  <br />
///  <br />
///  <br />
/// htniSignInfoData{  <br />
/// Result累计次数  <br />
/// }  <br />
/// result包括  <br />
/// 2天（<)  <br />
/// 3天（<)  <br />
/// 4天（<)  <br />
/// 5天（<)  <br />
/// 6天（<)  <br />
/// 6天+  <br />
/// 7天+  <br />
/// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。  <br />
/// </remarks>
    public override List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__)
    {
        // Declared outside the try so the value can go both to the companion and back to the
        // caller; the compiler only allows the return inside the try because every other path
        // throws.
        List<PriteLio.Service.Express.ExpressArrivalCheckResult> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.GetExpressAirArrivalStatus,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The list of query conditions is forwarded unchanged; any limit on how many waybills
            // one query may carry is not enforced here.
            result = proxObject.GetExpressAirArrivalStatus(epressList);

            if (_proxObjectLog != null)
            {
                // On success the companion sees both the query list and the returned list, so the
                // log can pair each query with its answer.
                if (_proxObjectLog.GetExpressAirArrivalStatusLog(epressList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirArrivalStatus", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirArrivalStatus", true);
            }
            // The return value is computed before the finally runs, so OperFinish is called after
            // the result is fixed but before the caller receives it.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure there is no result, so this call uses the overload that takes the
                // exception in the result slot.
                if (_proxObjectLog.GetExpressAirArrivalStatusLog(epressList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirArrivalStatus", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirArrivalStatus", false);
            }

            // No partial result is returned on failure; the caller only gets the converted
            // exception.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Runs after the return statement too, so every call of this query is closed exactly
            // once.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.GetExpressAirArrivalStatus");
        }
    }

    /// <summary>
    /// 商家根据物流单号批量查询快递——目的地到达时效
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="epressList">要查询到的物流单编号</param>
    /// <remarks>
    /// 商家根据物流单号批量查询快递——目的地到达时效
    /// 商家可以根据签名去查询快递——目的地到达时效。
    /// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。
    /// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。
    /// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。
    /// 返回结果：1.key是运单号
    /// 2.value是htniSignInfo的Json格式信息
    /// 　htintSignInfo {
    /// Status:0 未找到物流信息,1表明查询到的结果
    /// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达
    /// HtniSignInfoData data：充分展示了快递运达艾时间
    ///
    /// }
    ///
    ///
    ///
    /// htniSignInfoData{
    /// Result累计次数
    /// }
    /// result包括
    /// 2天（<)
    /// 3天（<)
    /// 4天（<)
    /// 5天（<)
    /// 6天（<)
    /// 6天+
    /// 7天+
    /// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。
    /// </remarks>
/// </summary>
/// <remarks>
/// 商家根据物流单号批量查询快递——目的地到达时效  <br />
/// 商家可以根据签名去查询快递——目的地到达时效。  <br />
/// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。  <br />
/// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。  <br />
/// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。  <br />
/// 返回结果：1.key是运单号  <br />
/// 2.value是htniSignInfo的Json格式信息  <br />
/// 　htintSignInfo {  <br />
/// Status:0 未找到物流信息,1表明查询到的结果  <br />
/// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达  <br />
/// HtniSignInfoData data：充分展示了快递运达艾时间  <br />
///  <br />
/// }  <br />
///  <br />
///  <br />
///  <br />
/// htniSignInfoData{  <br />
/// Result累计次数  <br />
/// }  <br />
/// result包括  <br />
/// 2天（<)  <br />
/// 3天（<)  <br />
/// 4天（<)  <br />
/// 5天（<)  <br />
/// 6天（<)  <br />
/// 6天+  <br />
/// 7天+  <br />
/// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。  <br />
/// </remarks>
    public override List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.Current current__)
    {
        // Same parameter and result types as the air variant above; the two differ only in the
        // back-end method they call.
        List<PriteLio.Service.Express.ExpressArrivalCheckResult> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.GetExpressArrivalStatus,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // If the back end returns null, that null is logged and returned as is, because the
            // proxy does not check the list.
            result = proxObject.GetExpressArrivalStatus(epressList);

            if (_proxObjectLog != null)
            {
                // The result passed here is the same list instance that is returned to the caller
                // below.
                if (_proxObjectLog.GetExpressArrivalStatusLog(epressList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressArrivalStatus", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressArrivalStatus", true);
            }
            // Reached only when both the back-end call and the success logging completed without
            // throwing.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry is keyed as GetExpressArrivalStatus, so it is kept apart from
                // the air-arrival query in the operation log.
                if (_proxObjectLog.GetExpressArrivalStatusLog(epressList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressArrivalStatus", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressArrivalStatus", false);
            }

            // Both query variants surface failures to the caller in the same converted form.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.GetExpressArrivalStatus");
        }
    }

    /// <summary>
    /// 商家根据物流单号批量查询空运快递——目的地到达时效
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="epressList">要查询的单子List</param>
    /// <remarks>
    /// 商家根据物流单号批量查询空运快递——目的地到达时效
    /// 商家可以根据签名去查询快递——目的地到达时效。
    /// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。
    /// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。
    /// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。
    /// 返回结果：1.key是运单号
    /// 2.value是htniSignInfo的Json格式信息
    /// 　htintSignInfo {
    /// Status:0 未找到物流信息,1表明查询到的结果
    /// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达
    /// HtniSignInfoData data：充分展示了快递运达艾时间
    ///
    /// }
    ///
    ///
    ///
    /// htniSignInfoData{
    /// Result累计次数
    /// }
    /// result包括
    /// 2天（<)
    /// 3天（<)
    /// 4天（<)
    /// 5天（<)
    /// 6天（<)
    /// 6天+
    /// 7天+
    /// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。
    /// </remarks>
/// </summary>
/// <remarks>
/// 商家根据物流单号批量查询空运快递——目的地到达时效  <br />
/// 商家可以根据签名去查询快递——目的地到达时效。  <br />
/// 因为快递——目的地到达时效的信息由于获取的成本问题，是缓存在服务器设定一定的失效时间的缓存中，这样做也是为了提高系统性能。  <br />
/// 如果卖家查询快递------目的地到达时效的实时性要求比较高，那么可以根据条件调用快递物流单状态查询API。  <br />
/// 查询条件：目前只能提供的查询条件是物流单号（最多支持10张），也提供了sellerNick信息，都为必填。  <br />
/// 返回结果：1.key是运单号  <br />
/// 2.value是htniSignInfo的Json格式信息  <br />
/// 　htintSignInfo {  <br />
/// Status:0 未找到物流信息,1表明查询到的结果  <br />
/// HtniSignInfoResult result： 0表示揽件，1表示揽件失败，2表示目的地到达 ，3表示目的地未到达  <br />
/// HtniSignInfoData data：充分展示了快递运达艾时间  <br />
///  <br />
/// }  <br />
///  <br />
///  <br />
///  <br />
/// htniSignInfoData{  <br />
/// Result累计次数  <br />
/// }  <br />
/// result包括  <br />
/// 2天（<)  <br />
/// 3天（<)  <br />
/// 4天（<)  <br />
/// 5天（<)  <br />
/// 6天（<)  <br />
/// 6天+  <br />
/// 7天+  <br />
/// 至少一天和两天的统计正确，其他的超过时间的统计点都是没问题的。  <br />
/// </remarks>
    public override List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Ice.Current current__)
    {
        // Uses its own condition and result types, unlike the two arrival queries above, though
        // the wrapping is the same.
        List<PriteLio.Service.Express.DefExpressQueryResult> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.GetExpressAirReachStatus,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Forwarding passes the whole condition list in one call; batching or splitting, if
            // any, happens in the back end.
            result = proxObject.GetExpressAirReachStatus(epressList);

            if (_proxObjectLog != null)
            {
                // The companion is given the inputs and the result so it can decide whether a
                // read-only query is worth recording.
                if (_proxObjectLog.GetExpressAirReachStatusLog(epressList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirReachStatus", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirReachStatus", true);
            }
            // Returned inside the try; the finally still runs before the caller receives the list.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Same companion method as on success, but with ex, so its implementation has to
                // handle both argument kinds.
                if (_proxObjectLog.GetExpressAirReachStatusLog(epressList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirReachStatus", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressAirReachStatus", false);
            }

            // The failure is rethrown after logging; the caller never sees a null result in place
            // of an exception.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.GetExpressAirReachStatus");
        }
    }

    /// <summary>
    /// 商家惩处针对物流公司的生码信息
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="expressCompanyId">物流公司的ID</param>
    /// <remarks>
    /// 商家惩处针对物流公司的生码信息。
    /// </remarks>
/// </summary>
/// <remarks>
/// 商家惩处针对物流公司的生码信息。  <br />
/// </remarks>
    public override List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, Int64 expressCompanyId, Ice.Current current__)
    {
        // Takes a single company ID instead of a list; the value is forwarded without a range
        // check, so zero or negative IDs reach the back end.
        List<PriteLio.DbModel.ExpressCodeGenerateType> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.GetExpressGenerateInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The back end returns the code-generation types for the given company; an empty list
            // counts as success here.
            result = proxObject.GetExpressGenerateInfo(expressCompanyId);

            if (_proxObjectLog != null)
            {
                // The company ID is passed to the companion in place of a list, keeping the log
                // tied to the company that was queried.
                if (_proxObjectLog.GetExpressGenerateInfoLog(expressCompanyId, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressGenerateInfo", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressGenerateInfo", true);
            }
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the log still names the requested company ID, which helps when one
                // company's configuration causes errors.
                if (_proxObjectLog.GetExpressGenerateInfoLog(expressCompanyId, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressGenerateInfo", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "GetExpressGenerateInfo", false);
            }

            // ConvertException decides what kind of error the Ice client receives for this lookup.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the call under the GetExpressGenerateInfo key.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.GetExpressGenerateInfo");
        }
    }

    /// <summary>
    /// 物流号码是否和生码规则匹配
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="ExpressCompanyId">物流公司的ID</param>
    /// <param name="expressCodeList">物流号的集合</param>
    /// <remarks>
    /// 对于已经配置生码数据的物流公司，验证物流单码是否和生码数据是否匹配。
    /// </remarks>
/// </summary>
/// <remarks>
/// 对于已经配置生码数据的物流公司，验证物流单码是否和生码数据是否匹配。  <br />
/// </remarks>
    public override bool ValidateExpressCodeContinuity(Service.Environment env, Int64 ExpressCompanyId, List<System.String> expressCodeList, Ice.Current current__)
    {
        // A bool result lets the caller tell a mismatch (false) from a failure (an exception).
        bool result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ValidateExpressCodeContinuity,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // A false answer is an ordinary return, so the method goes on to write a success entry
            // for it; only an exception produces a failure entry.
            result = proxObject.ValidateExpressCodeContinuity(ExpressCompanyId, expressCodeList);

            if (_proxObjectLog != null)
            {
                // The companion receives the company ID, the code list and the bool, so a logged
                // entry can show both the input and the verdict.
                if (_proxObjectLog.ValidateExpressCodeContinuityLog(ExpressCompanyId, expressCodeList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ValidateExpressCodeContinuity", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ValidateExpressCodeContinuity", true);
            }
            // Returned as the back end produced it; the proxy does not combine or reinterpret the
            // value.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the bool slot is filled by ex instead.
                if (_proxObjectLog.ValidateExpressCodeContinuityLog(ExpressCompanyId, expressCodeList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ValidateExpressCodeContinuity", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ValidateExpressCodeContinuity", false);
            }

            // A validation that could not run reaches the caller as a converted exception, never
            // as false.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish runs once per validation whatever the outcome.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ValidateExpressCodeContinuity");
        }
    }

    /// <summary>
    /// 订单修改物流单号，支持更改物流公司，仅限于没有发货的时候调用，卖家修改物流单号
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="expressList">订单的的OID和编辑物流单列表</param>
    /// <remarks>
    /// 这个方法可以编辑已经存在的订单的物流信息，支持一次修改一张或者多张订单的物流类型和物流单号。
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以编辑已经存在的订单的物流信息，支持一次修改一张或者多张订单的物流类型和物流单号。  <br />
/// </remarks>
    public override void ModifyTradeExpressCode(Service.Environment env, List<PriteLio.Service.TradeEditExpressInfo> expressList, Ice.Current current__)
    {
        // One list carries the edits for several trades, and it travels to the back end in a
        // single call.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ModifyTradeExpressCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Whether a partial failure in the list rolls back the others is decided in the back
            // end; this proxy sees only success or an exception for the whole batch.
            proxObject.ModifyTradeExpressCode(expressList);

            if (_proxObjectLog != null)
            {
                // null in the result slot marks success for a method with no return value.
                if (_proxObjectLog.ModifyTradeExpressCodeLog(expressList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ModifyTradeExpressCode", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ModifyTradeExpressCode", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The full edit list is logged with the failure, not just the entry that failed.
                if (_proxObjectLog.ModifyTradeExpressCodeLog(expressList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ModifyTradeExpressCode", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ModifyTradeExpressCode", false);
            }

            // Converted and rethrown after the failure entry has been written.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the call even after an exception.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ModifyTradeExpressCode");
        }
    }

    /// <summary>
    /// 卖家指定物流公司，将其之后的物流单回收到共用池
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="expressCompanyId">物流公司的ID</param>
    /// <param name="tradeIdList">订单号列表</param>
    /// <remarks>
    /// 卖家指定物流公司，将其之后的物流单回收到共用池
    /// </remarks>
/// </summary>
/// <remarks>
/// 卖家指定物流公司，将其之后的物流单回收到共用池
/// </remarks>
    public override void EditExpressCompanyInfo(Service.Environment env, Int64 expressCompanyId, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Combines one company ID with a trade ID list, and both are forwarded in that order.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.EditExpressCompanyInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The environment set just before identifies whose express data the back end changes.
            proxObject.EditExpressCompanyInfo(expressCompanyId, tradeIdList);

            if (_proxObjectLog != null)
            {
                // Argument order for the companion matches the forwarded call, followed by null
                // for the missing result.
                if (_proxObjectLog.EditExpressCompanyInfoLog(expressCompanyId, tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "EditExpressCompanyInfo", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "EditExpressCompanyInfo", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry carries the same company and trade IDs as the success entry
                // would.
                if (_proxObjectLog.EditExpressCompanyInfoLog(expressCompanyId, tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "EditExpressCompanyInfo", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "EditExpressCompanyInfo", false);
            }

            // The caller sees the converted exception; the original is passed only to the
            // companion above.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Runs on every exit path of this method.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.EditExpressCompanyInfo");
        }
    }

    /// <summary>
    /// 卖家将注定的物流公司的物流单置成废除的物流单
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="expressCompanyId">物流公司的ID</param>
    /// <param name="expressCode">物流单编码</param>
    /// <remarks>
    /// 卖家将注定的物流公司的物流单置成废除的物流单
    /// </remarks>
/// </summary>
/// <remarks>
/// 卖家将注定的物流公司的物流单置成废除的物流单
/// </remarks>
    public override List<Int64> RemoveExpressCode(Service.Environment env, Int64 expressCompanyId, System.String expressCode, Ice.Current current__)
    {
        // Returns a list of IDs produced by the back end; the proxy does not say what they
        // identify or inspect them.
        List<Int64> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.RemoveExpressCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The code string is forwarded as received, so an empty or null code reaches the back
            // end unchanged.
            result = proxObject.RemoveExpressCode(expressCompanyId, expressCode);

            if (_proxObjectLog != null)
            {
                // Success logging receives the company ID, the code and the returned ID list.
                if (_proxObjectLog.RemoveExpressCodeLog(expressCompanyId, expressCode, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RemoveExpressCode", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RemoveExpressCode", true);
            }
            // The returned list is the same instance that was handed to the companion.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure-side companion call keeps the same first two arguments and swaps the
                // result for ex.
                if (_proxObjectLog.RemoveExpressCodeLog(expressCompanyId, expressCode, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RemoveExpressCode", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RemoveExpressCode", false);
            }

            // No ID list is returned on failure.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the call under the RemoveExpressCode key.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.RemoveExpressCode");
        }
    }

    /// <summary>
    /// 订单的添加物流信息
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="expressInfo">订单物流信息</param>
    /// <remarks>
    /// 这个方法添加已经存在的订单的物流信息。
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法添加已经存在的订单的物流信息。  <br />
/// </remarks>
    public override string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__)
    {
        // The string result is whatever the back end returns, passed straight through.
        string result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.AllotTradeExpressCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // A single express-info object is forwarded, unlike the list-based methods around it.
            result = proxObject.AllotTradeExpressCode(expressInfo);

            if (_proxObjectLog != null)
            {
                // The companion sees both the request object and the returned string, so it can
                // record what was allotted to which trade.
                if (_proxObjectLog.AllotTradeExpressCodeLog(expressInfo, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AllotTradeExpressCode", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AllotTradeExpressCode", true);
            }
            // A null or empty string from the back end is returned as is; only an exception counts
            // as failure.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the request object and ex are logged, with no result string.
                if (_proxObjectLog.AllotTradeExpressCodeLog(expressInfo, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AllotTradeExpressCode", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AllotTradeExpressCode", false);
            }

            // The converted exception is what the client sees when no code could be allotted.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish closes the call whatever the outcome.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.AllotTradeExpressCode");
        }
    }

    /// <summary>
    /// 订单的回收物流单号接口，但是普遍的要求是要求一张一张进行回收单子
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="recycleWayBllCodeList">回收单子的信息条件的结合</param>
    /// <param name="background">是否同步</param>
    /// <param name="backTradeFullInfo">是否返回结果</param>
    /// <remarks>
    /// 这个方法可以回收删除已经分配了的物流单，目前只支持一张一张回收物流单。
    /// </remarks>
/// </summary>
/// <param name="recycleWayBllCodeList">回收单子的信息条件的结合</param>
/// <param name="background">是否同步</param>
/// <param name="backTradeFullInfo">是否返回结果</param>
/// <remarks>
/// 这个方法可以回收删除已经分配了的物流单，目前只支持一张一张回收物流单。  <br />
/// </remarks>
    public override List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Ice.Current current__)
    {
        // Two bool flags travel with the list; they have the same type, so swapping them would
        // still compile.
        List<PriteLio.DbModel.TradeFullInfo> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.RecycleTradeExpressCodeInterface,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The flags are forwarded in the order they are received, list first, then background,
            // then backTradeFullInfo.
            result = proxObject.RecycleTradeExpressCodeInterface(recycleWayBllCodeList, background, backTradeFullInfo);

            if (_proxObjectLog != null)
            {
                // The companion receives all three inputs plus the result, so the flag values
                // appear in the log context.
                if (_proxObjectLog.RecycleTradeExpressCodeInterfaceLog(recycleWayBllCodeList, background, backTradeFullInfo, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RecycleTradeExpressCodeInterface", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RecycleTradeExpressCodeInterface", true);
            }
            // The result may be empty or null depending on the flags and the back end; the proxy
            // returns it unchanged.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure path passes the same three inputs and ex, so flag combinations that
                // fail can be traced.
                if (_proxObjectLog.RecycleTradeExpressCodeInterfaceLog(recycleWayBllCodeList, background, backTradeFullInfo, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RecycleTradeExpressCodeInterface", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "RecycleTradeExpressCodeInterface", false);
            }

            // No trade list is returned on failure.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Runs after the return or the throw, closing the call under its own key.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.RecycleTradeExpressCodeInterface");
        }
    }

    /// <summary>
    /// /客户端发货 从服务器拿去已发货的订单
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息List</param>
    /// <remarks>
    /// 这个方法可以批量发货订单。完成订单从未发货执行状态到已发货状态的变化。
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以批量发货订单。完成订单从未发货执行状态到已发货状态的变化。  <br />
/// </remarks>
    public override List<Int64> BatchMarkDelivered(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Returns an ID list from the back end; its meaning is not interpreted here.
        List<Int64> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchMarkDelivered,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The trade IDs are forwarded in one batch after the environment has been prepared.
            result = proxObject.BatchMarkDelivered(tradeIdList);

            if (_proxObjectLog != null)
            {
                // The companion sees the requested IDs next to the returned IDs, which makes
                // differences between the two visible in the log.
                if (_proxObjectLog.BatchMarkDeliveredLog(tradeIdList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkDelivered", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkDelivered", true);
            }
            // Returned only after the success entry has been handled.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // A failed batch is logged with the full requested ID list.
                if (_proxObjectLog.BatchMarkDeliveredLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkDelivered", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkDelivered", false);
            }

            // Failures reach the caller only in converted form.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish always closes the call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchMarkDelivered");
        }
    }

    /// <summary>
    /// ///客户端发货的要求成功，和标记一下发货的状态
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="dataList">交易操作信息List</param>
    /// <remarks>
    /// 这个方法可以批量发货订单，并回写操作记录。  <br />
    /// 卖家需要按照一确定的格式组织批量发货的类容，并以此回录操作记录。  <br />
    /// GoodCompanyCode物流公司的标志CE_D-DE_D物流单号
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以批量发货订单，并回写操作记录。  <br />
/// 卖家需要按照一确定的格式组织批量发货的类容，并以此回录操作记录。  <br />
/// GoodCompanyCode物流公司的标志CE_D-DE_D物流单号  <br />
/// </remarks>
    public override void ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Ice.Current current__)
    {
        // Takes operation records rather than trade IDs; the list is forwarded as received.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.ClientDeliveryToServer,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The format of each record is not checked here, so malformed entries reach the back
            // end.
            proxObject.ClientDeliveryToServer(dataList);

            if (_proxObjectLog != null)
            {
                // null in the result slot marks a successful delivery call, since this method
                // returns nothing.
                if (_proxObjectLog.ClientDeliveryToServerLog(dataList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ClientDeliveryToServer", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ClientDeliveryToServer", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the same record list is logged with ex.
                if (_proxObjectLog.ClientDeliveryToServerLog(dataList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ClientDeliveryToServer", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "ClientDeliveryToServer", false);
            }

            // The converted exception is thrown after the failure log has been written.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Runs whether or not the delivery records were accepted.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.ClientDeliveryToServer");
        }
    }

    /// <summary>
    /// ///客户端发货 从服务器拿去已发货的订单
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息List</param>
    /// <remarks>
    /// 这个方法可以批量发货订单。完成订单从未发货执行状态到已发货状态的变化。
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以批量发货订单。完成订单从未发货执行状态到已发货状态的变化。  <br />
/// </remarks>
    public override List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Returns per-trade result objects; the proxy passes them on without reading their status
        // fields.
        List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.SyncMarkedDeliveryStatusFromServer,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The back end receives only the ID list; the environment prepared just before
            // supplies the caller context.
            result = proxObject.SyncMarkedDeliveryStatusFromServer(tradeIdList);

            if (_proxObjectLog != null)
            {
                // Both the requested IDs and the per-trade results go to the companion, so the log
                // can show which trades synced.
                if (_proxObjectLog.SyncMarkedDeliveryStatusFromServerLog(tradeIdList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "SyncMarkedDeliveryStatusFromServer", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "SyncMarkedDeliveryStatusFromServer", true);
            }
            // A result list reporting failed trades still counts as a successful call here,
            // because only exceptions are treated as failure.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Failure logging keeps the ID list and adds ex.
                if (_proxObjectLog.SyncMarkedDeliveryStatusFromServerLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "SyncMarkedDeliveryStatusFromServer", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "SyncMarkedDeliveryStatusFromServer", false);
            }

            // The converted exception replaces any result.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the sync call under its own key.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.SyncMarkedDeliveryStatusFromServer");
        }
    }

    /// <summary>
    /// 普通的发货订单的功能，和订单检查不一样，这个方法没有进行检查操作
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息List</param>
    /// <remarks>
    /// 这个方法可以批量发货订单。完成订单发货。
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以批量发货订单。完成订单发货。  <br />
/// </remarks>
    public override List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Shares its result type with the sync method above, but calls a different back-end
        // method.
        List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.DeliveryTrade,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Forwarded without pre-checks, so any per-trade validation happens in the back end.
            result = proxObject.DeliveryTrade(tradeIdList);

            if (_proxObjectLog != null)
            {
                // Per-trade results are logged next to the requested IDs.
                if (_proxObjectLog.DeliveryTradeLog(tradeIdList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "DeliveryTrade", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "DeliveryTrade", true);
            }
            // Returned unchanged to the caller after logging.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry shows the IDs whose delivery was requested.
                if (_proxObjectLog.DeliveryTradeLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "DeliveryTrade", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "DeliveryTrade", false);
            }

            // Failures are converted before they cross the Ice boundary.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish closes the call after success or failure.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.DeliveryTrade");
        }
    }

    /// <summary>
    /// 批量的添加orders列表的功能，进行订单的添加
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="addItemList">进行批量的添加的订单</param>
    /// <remarks>
    /// 这个方法添加一笔或多笔交易订单明细。  <br />
    /// 不但批量添加订单，而且预处理计算价钱的功能和相应的库存的功能。回写操作记录
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法添加一笔或多笔交易订单明细。  <br />
/// 不但批量添加订单，而且预处理计算价钱的功能和相应的库存的功能。回写操作记录  <br />
/// </remarks>
    public override void BatchAddTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> addItemList, Ice.Current current__)
    {
        // The item list goes to the back end in one call; price and stock work happens there, not
        // in the proxy.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchAddTradeItem,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The environment set just before determines which seller's trades the items are added
            // to.
            proxObject.BatchAddTradeItem(addItemList);

            if (_proxObjectLog != null)
            {
                // Success is logged with the items that were sent and null for the result.
                if (_proxObjectLog.BatchAddTradeItemLog(addItemList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchAddTradeItem", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchAddTradeItem", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // A failed add is logged with the full item list and ex.
                if (_proxObjectLog.BatchAddTradeItemLog(addItemList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchAddTradeItem", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchAddTradeItem", false);
            }

            // The converted exception is thrown after logging.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish closes the call on every exit path.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchAddTradeItem");
        }
    }

    /// <summary>
    /// 目前只能是对于订单的子订单交易进行批量的删除功能
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="deleteList">要批量删除的交易订单List</param>
    /// <remarks>
    /// 这个方法可以删除订单明细中的订单项。  <br />
    /// 删除后，添加订单记录，记录商品数量为负。  <br />
    /// 判断该订单是否有DELETE_OPERATION权限  <br />
    /// 其实这个规则和数据库级别的删除一样，在给定订单总共的商品中，你如果给的商品是订单的全部商品那么就表示是订单的删除，否则就是对于订单项的删除。  <br />
    /// 在删除操作中，一定要检查订单商品中对应的ID能够找到对应的team_id那么久表示该商品属于一个组合商品，那么就要进行组合商品的删除操作。  <br />
    /// TradeItem. RefundFee = 0; //清空商品退款 20100817  <br />
    /// 添加删除订单项交易记录  <br />
    /// double deletePrice = tradeItemInfo.Price * (double)tradeItemInfo.Num;  <br />
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以删除订单明细中的订单项。  <br />
/// 删除后，添加订单记录，记录商品数量为负。  <br />
/// 判断该订单是否有DELETE_OPERATION权限  <br />
/// 其实这个规则和数据库级别的删除一样，在给定订单总共的商品中，你如果给的商品是订单的全部商品那么就表示是订单的删除，否则就是对于订单项的删除。  <br />
/// 在删除操作中，一定要检查订单商品中对应的ID能够找到对应的team_id那么久表示该商品属于一个组合商品，那么就要进行组合商品的删除操作。  <br />
/// TradeItem. RefundFee = 0; //清空商品退款 20100817  <br />
/// 添加删除订单项交易记录  <br />
/// double deletePrice = tradeItemInfo.Price * (double)tradeItemInfo.Num;  <br />
/// </remarks>
    public override void BatchDeleteTradeItem(Service.Environment env, List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Ice.Current current__)
    {
        // Delete requests are forwarded in one batch; whether the whole trade or only some items
        // are removed is decided by the back end.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchDeleteTradeItem,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // No permission check runs in this proxy; any such check belongs to the back end.
            proxObject.BatchDeleteTradeItem(deleteList);

            if (_proxObjectLog != null)
            {
                // The delete list and null are passed to the companion on success.
                if (_proxObjectLog.BatchDeleteTradeItemLog(deleteList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeItem", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeItem", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the same delete list is logged with ex, so the attempted deletions
                // stay traceable.
                if (_proxObjectLog.BatchDeleteTradeItemLog(deleteList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeItem", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeItem", false);
            }

            // Converted and rethrown to the caller.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the call whether or not the items were deleted.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchDeleteTradeItem");
        }
    }

    /// <summary>
    /// 批量的修改交易对象的方法，多数指交易对象里面的子交易的修改，包括修改子交易的个数，子交易的价格等其他的属性
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="newItemList">交易对象列表</param>
    /// <remarks>
    /// 这个方法批量修改已存在的交易订单，比如修改子交易的个数，价格等操作。  <br />
    /// 这个方法1：完成所有订单的库存检查；2：完成订单对象和订单数据库存储的流水的操作；3：批量修改订单价格，个数等操作；4：操作信息回写
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法批量修改已存在的交易订单，比如修改子交易的个数，价格等操作。  <br />
/// 这个方法1：完成所有订单的库存检查；2：完成订单对象和订单数据库存储的流水的操作；3：批量修改订单价格，个数等操作；4：操作信息回写  <br />
/// </remarks>
    public override void BatchModifyTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> newItemList, Ice.Current current__)
    {
        // The new item values are forwarded together; stock checks and the update itself run in
        // the back end.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchModifyTradeItem,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // A failure anywhere in the back end's steps reaches this proxy as a single exception.
            proxObject.BatchModifyTradeItem(newItemList);

            if (_proxObjectLog != null)
            {
                // Success logging receives the modified item list.
                if (_proxObjectLog.BatchModifyTradeItemLog(newItemList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyTradeItem", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyTradeItem", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Failure logging receives the same list plus ex.
                if (_proxObjectLog.BatchModifyTradeItemLog(newItemList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyTradeItem", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyTradeItem", false);
            }

            // The converted exception is what the client handles.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish runs after success or failure.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchModifyTradeItem");
        }
    }

    /// <summary>
    /// 批量标记订单挂起的功能，就是设置挂起订单的挂起状态，并回写操作记录
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易订单列表</param>
    /// <param name="hangUpInfo">要添加到操作记录上的</param>
    /// <remarks>
    /// 这个方法标记交易定单为挂起，只有已付款状态的订单才能被挂起。  <br />
    /// ///标记为挂起，与SNS无关，不同步到SNS  <br />
    /// 只有处于已付款状态的订单才能被批量挂起，有些订单付款后已经有挂起标记，不能二次批量挂起
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法标记交易定单为挂起，只有已付款状态的订单才能被挂起。  <br />
/// /// 标记为挂起，与SNS无关，不同步到SNS  <br />
/// 只有处于已付款状态的订单才能被批量挂起，有些订单付款后已经有挂起标记，不能二次批量挂起  <br />
/// </remarks>
    public override void BatchMarkHangUp(Service.Environment env, List<Int64> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Ice.Current current__)
    {
        // The hang-up details object is forwarded alongside the ID list, in that order.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchMarkHangUp,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The paid-status rule for hang-ups is not checked here; orders that fail it come back
            // as an exception from the back end.
            proxObject.BatchMarkHangUp(tradeIdList, hangUpInfo);

            if (_proxObjectLog != null)
            {
                // Both inputs and null go to the companion on success.
                if (_proxObjectLog.BatchMarkHangUpLog(tradeIdList, hangUpInfo, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkHangUp", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkHangUp", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry keeps the hang-up details as well as the IDs.
                if (_proxObjectLog.BatchMarkHangUpLog(tradeIdList, hangUpInfo, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkHangUp", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchMarkHangUp", false);
            }

            // Converted before being rethrown.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the hang-up call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchMarkHangUp");
        }
    }

    /// <summary>
    /// 批量的取消挂起标记
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易ID列表</param>
    /// <remarks>
    /// 这个方法可以对于一笔或多笔订单取消挂起标记。  <br />
    /// 只有处于已付款状态的订单才能被批量挂起，有些订单付款后已经有挂起标记，不能二次批量挂起
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以对于一笔或多笔订单取消挂起标记。  <br />
/// 只有处于已付款状态的订单才能被批量挂起，有些订单付款后已经有挂起标记，不能二次批量挂起  <br />
/// </remarks>
    public override void BatchCancelHangUp(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // Takes only the ID list; there is no details object, unlike the hang-up method.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchCancelHangUp,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Forwarded as received; empty or duplicate IDs are handled by the back end.
            proxObject.BatchCancelHangUp(tradeIdList);

            if (_proxObjectLog != null)
            {
                // Success is logged with the ID list and null.
                if (_proxObjectLog.BatchCancelHangUpLog(tradeIdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchCancelHangUp", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchCancelHangUp", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Failure is logged with the ID list and ex.
                if (_proxObjectLog.BatchCancelHangUpLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchCancelHangUp", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchCancelHangUp", false);
            }

            // The caller receives the converted exception.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish closes the call on every path.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchCancelHangUp");
        }
    }

    /// <summary>
    /// 批量的删除交易对象的信息
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息的ID的列表</param>
    /// <remarks>
    /// 这个方法可以支持批量删除订单。  <br />
    /// TradeDeleteResult {  <br />
    /// Status:-1表示不能删除当前状态下的订单  <br />
    /// -2表示该订单已经超过了允许删除订单的时间  <br />
    /// -3表示该订单已经存在退款申请中的情况  <br />
    /// -4表示该订单不属于该卖家  <br />
    /// Msg:装载关于删除订单的错误信息  <br />
    /// Oid:删除订单的时候返回的订单的Oid  <br />
    /// }
    /// </remarks>
/// </summary>
/// <remarks>
/// 这个方法可以支持批量删除订单。  <br />
/// TradeDeleteResult {  <br />
/// Status:-1表示不能删除当前状态下的订单  <br />
/// -2表示该订单已经超过了允许删除订单的时间  <br />
/// -3表示该订单已经存在退款申请中的情况  <br />
/// -4表示该订单不属于该卖家  <br />
/// Msg:装载关于删除订单的错误信息  <br />
/// Oid:删除订单的时候返回的订单的Oid  <br />
/// }  <br />
/// </remarks>
    public override PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<Int64> tradeIdList, Ice.Current current__)
    {
        // A single result object covers the whole batch; negative status values it carries are
        // still returned normally.
        PriteLio.Service.Trade.TradeDeleteResult result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchDeleteTradeInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The back end decides per trade whether deletion is allowed; the proxy only forwards
            // the IDs.
            result = proxObject.BatchDeleteTradeInfo(tradeIdList);

            if (_proxObjectLog != null)
            {
                // The companion can read the result's status to shape the log text; a status such
                // as -1 still goes through the success branch.
                if (_proxObjectLog.BatchDeleteTradeInfoLog(tradeIdList, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeInfo", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeInfo", true);
            }
            // Returned as is; callers must inspect the status themselves.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Only thrown exceptions take this branch, not refused deletions reported through
                // the status.
                if (_proxObjectLog.BatchDeleteTradeInfoLog(tradeIdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeInfo", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchDeleteTradeInfo", false);
            }

            // The converted exception is thrown once the failure entry is done.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the delete call under its key.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchDeleteTradeInfo");
        }
    }

    /// <summary>
    /// 批量的修改交易对象中的收货的收货人的地址
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">修改的交易信息ID的列表</param>
    /// <param name="address">修改后的地址信息</param>
    /// <remarks>
    /// 该接口可以批量修改一笔或多笔订单的收货人地址信息。  <br />
    /// TradeOperateCommonResponse {  <br />
    /// Status:0表示没有任何的错误的情况  <br />
    /// -1表示没有任何订单需要操作  <br />
    /// -2 表示获取订单数据失败  <br />
    /// -3 没有权限操作订单  <br />
    /// -4 订单已修改  <br />
    /// Items:错误的时候有子项目出错的时侯，echo代表返回的错误的信息  <br />
    /// }
    /// </remarks>
/// </summary>
/// <remarks>
/// 该接口可以批量修改一笔或多笔订单的收货人地址信息。  <br />
/// TradeOperateCommonResponse {  <br />
/// Status:0表示没有任何的错误的情况  <br />
/// -1表示没有任何订单需要操作  <br />
/// -2 表示获取订单数据失败  <br />
/// -3 没有权限操作订单  <br />
/// -4 订单已修改  <br />
/// Items:错误的时候有子项目出错的时侯，echo代表返回的错误的信息  <br />
/// }  <br />
/// </remarks>
    public override List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<Int64> tradeIdList, PriteLio.Service.ShippingAddress address, Ice.Current current__)
    {
        // One address object is applied to every listed trade; per-trade outcomes come back as a
        // list of responses.
        List<PriteLio.Service.Trade.TradeOperateCommonResponse> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchModifyReceiverAddress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The address is forwarded by reference and not checked or copied here.
            result = proxObject.BatchModifyReceiverAddress(tradeIdList, address);

            if (_proxObjectLog != null)
            {
                // The IDs, the address and the responses are all logged together.
                if (_proxObjectLog.BatchModifyReceiverAddressLog(tradeIdList, address, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyReceiverAddress", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyReceiverAddress", true);
            }
            // Responses with non-zero status are still returned as a normal result.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Failure logging receives the address and ex.
                if (_proxObjectLog.BatchModifyReceiverAddressLog(tradeIdList, address, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyReceiverAddress", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifyReceiverAddress", false);
            }

            // A thrown failure reaches the caller converted.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the address-change call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchModifyReceiverAddress");
        }
    }

    /// <summary>
    /// 不但可以批量的修改卖家的备注和标志，如果有相应的备注，可以使用该方法进行增加，如果没有备注，那么就是添加相应的备注
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息的ID的列表</param>
    /// <param name="memo">卖家备注内容</param>
    /// <param name="memoFlag">卖家备注旗语标识，0灰色1红色2黄色3绿色4蓝色</param>
    /// <remarks>
    /// 这个方法可以批量修改订单的卖家的备注信息（支持卖家备注1和2的修改，但是不支持原来没有卖家备注的添加操作）  <br />
    /// TradeOperateCommonResponse {  <br />
    /// Status:0表示没有任何的错误的情况  <br />
    /// -1表示没有任何订单需要操作  <br />
    /// -2 表示获取订单数据失败  <br />
    /// -3 没有权限操作订单  <br />
    /// -4 订单已修改  <br />
    /// Items:错误的时候有子项目出错的时侯，echo代表返回的错误的信息  <br />
    /// }
    /// </remarks>
/// </summary>
/// <param name="memoFlag">卖家备注旗语标识，0灰色1红色2黄色3绿色4蓝色</param>
/// <remarks>
/// 这个方法可以批量修改订单的卖家的备注信息（支持卖家备注1和2的修改，但是不支持原来没有卖家备注的添加操作）  <br />
/// TradeOperateCommonResponse {  <br />
/// Status:0表示没有任何的错误的情况  <br />
/// -1表示没有任何订单需要操作  <br />
/// -2 表示获取订单数据失败  <br />
/// -3 没有权限操作订单  <br />
/// -4 订单已修改  <br />
/// Items:错误的时候有子项目出错的时侯，echo代表返回的错误的信息  <br />
/// }  <br />
/// </remarks>
    public override List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<Int64> tradeIdList, System.String memo, int memoFlag, Ice.Current current__)
    {
        // memoFlag is an int forwarded without a range check, so values outside the documented
        // colour codes reach the back end unchanged.
        List<PriteLio.Service.Trade.TradeOperateCommonResponse> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.BatchModifySellerMemo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The memo text and the flag are passed in the order received, after the ID list.
            result = proxObject.BatchModifySellerMemo(tradeIdList, memo, memoFlag);

            if (_proxObjectLog != null)
            {
                // All three inputs and the responses go to the companion.
                if (_proxObjectLog.BatchModifySellerMemoLog(tradeIdList, memo, memoFlag, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifySellerMemo", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifySellerMemo", true);
            }
            // Per-trade error statuses stay inside the returned list.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry keeps the memo text and the flag, so a rejected edit can be
                // reproduced.
                if (_proxObjectLog.BatchModifySellerMemoLog(tradeIdList, memo, memoFlag, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifySellerMemo", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "BatchModifySellerMemo", false);
            }

            // Converted before crossing the Ice boundary.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // OperFinish runs after success or failure.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.BatchModifySellerMemo");
        }
    }

    /// <summary>
    /// 对于第三方的平台订单进行修改的预处理  functionParamList:Key=modifyLocal:Value=<String,bool>  Key=modifyThird Value=<String,bool>
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeIdList">交易信息的ID的列表</param>
    /// <param name="modifyLocalList">本地修改的交易对象列表</param>
    /// <param name="modifyThirdList">对于第三方操作的交易对象列表</param>
    /// <remarks>
    /// 预处理第三方订单修改，支持两个列表的修改Id对象列表，RemoteOrderItems对象列表，RemoteOrderItems对象租Id对象租等。
    /// </remarks>
/// </summary>
/// <remarks>
/// 预处理第三方订单修改，支持两个列表的修改Id对象列表，RemoteOrderItems对象列表，RemoteOrderItems对象租Id对象租等。  <br />
/// </remarks>
    public override void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<Int64> tradeIdList, List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, Ice.Current current__)
    {
        // Three lists are forwarded together; the two trade lists share a type, so their order
        // cannot be checked by the compiler.
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.PreHandleModifyThirdPlatformTrade,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The order is IDs, then the local list, then the third-party list, matching the
            // companion calls.
            proxObject.PreHandleModifyThirdPlatformTrade(tradeIdList, modifyLocalList, modifyThirdList);

            if (_proxObjectLog != null)
            {
                // All three lists and null are logged on success.
                if (_proxObjectLog.PreHandleModifyThirdPlatformTradeLog(tradeIdList, modifyLocalList, modifyThirdList, null, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PreHandleModifyThirdPlatformTrade", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PreHandleModifyThirdPlatformTrade", true);
            }
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the same three lists are logged with ex.
                if (_proxObjectLog.PreHandleModifyThirdPlatformTradeLog(tradeIdList, modifyLocalList, modifyThirdList, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PreHandleModifyThirdPlatformTrade", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "PreHandleModifyThirdPlatformTrade", false);
            }

            // The converted exception replaces ex for the caller.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the call on every exit path.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.PreHandleModifyThirdPlatformTrade");
        }
    }

    /// <summary>
    /// 订单的合并操作，page里面有数据据表示合并成功
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="idList">订单号模糊匹配到的</param>
    /// <param name="mainID">换成到的订单的ID</param>
    /// <remarks>
    /// 该接口可以完成订单的手工合并操作，合并之后，系统将返回合并成功的信息。  <br />
    /// 如果合并成功，返回TradeMergeResult{Page=Array of TradeFullInfo},完成订单之间的合并操作。都？包括云资宿淖筒僮鳌ど侠适墙敌旁凇２僮魅嶂校ㄓ巫和功能筛选出来操作名称是合并订单。
    /// TradeMergeResult{
    /// OpStatus:0表示合并成功1表示合并失败
    /// echo：合并失败的原因
    /// Page：表示合并之后的订单对象
    /// }
    /// </remarks>
/// </summary>
/// <remarks>
/// 该接口可以完成订单的手工合并操作，合并之后，系统将返回合并成功的信息。  <br />
/// 如果合并成功，返回TradeMergeResult{Page=Array of TradeFullInfo},完成订单之间的合并操作。都？包括云资宿淖筒僮鳌ど侠适墙敌旁凇２僮魅嶂校ㄓ巫和功能筛选出来操作名称是合并订单。  <br />
/// TradeMergeResult{  <br />
/// OpStatus:0表示合并成功1表示合并失败  <br />
/// echo：合并失败的原因  <br />
/// Page：表示合并之后的订单对象  <br />
/// }  <br />
/// </remarks>
    public override PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, List<Int64> idList, Int64 mainID, Ice.Current current__)
    {
        // mainID is forwarded separately from idList; the proxy does not check whether it appears
        // in the list.
        PriteLio.Service.TradeMergeResult result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.MergeOrder,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Whether the merge happened is reported in the result object; a refused merge does
            // not throw.
            result = proxObject.MergeOrder(idList, mainID);

            if (_proxObjectLog != null)
            {
                // A result with a failure status still goes through this success branch, because
                // only exceptions count as failure here.
                if (_proxObjectLog.MergeOrderLog(idList, mainID, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "MergeOrder", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "MergeOrder", true);
            }
            // Callers must check the result's status before using its page of merged trades.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure entry keeps both the ID list and the main ID.
                if (_proxObjectLog.MergeOrderLog(idList, mainID, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "MergeOrder", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "MergeOrder", false);
            }

            // Converted and rethrown.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the merge call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.MergeOrder");
        }
    }

    /// <summary>
    /// 订单的自动合并操作
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <remarks>
    /// 该接口可以完成订单的自动化合并操作，合并之后，系统将返回合并成功的信息。  <br />
    /// 如果合并成功，返回TradeMergeResult{Page=Array of TradeFullInfo},完成订单之间的合并操作。都？包括云资宿淖筒僮鳌ど侠适墙敌旁凇２僮魅嶂校ㄓ巫和功能筛选出来操作名称是合并订单。
    /// TradeMergeResult{
    /// OpStatus:0表示合并成功1表示合并失败
    /// echo：合并失败的原因
    /// Page：表示合并之后的订单对象
    /// }
    /// </remarks>
/// </summary>
/// <remarks>
/// 该接口可以完成订单的自动化合并操作，合并之后，系统将返回合并成功的信息。  <br />
/// 如果合并成功，返回TradeMergeResult{Page=Array of TradeFullInfo},完成订单之间的合并操作。都？包括云资宿淖筒僮鳌ど侠适墙敌旁凇２僮魅嶂校ㄓ巫和功能筛选出来操作名称是合并订单。  <br />
/// TradeMergeResult{  <br />
/// OpStatus:0表示合并成功1表示合并失败  <br />
/// echo：合并失败的原因  <br />
/// Page：表示合并之后的订单对象  <br />
/// }  <br />
/// </remarks>
    public override PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, Ice.Current current__)
    {
        // Takes no business arguments; the back end picks the trades to merge using only the
        // prepared environment.
        PriteLio.Service.TradeMergeResult result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.AutoMerge,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // Because nothing else is passed, PrepareCallService before this line is the only
            // thing that scopes the merge to the caller.
            result = proxObject.AutoMerge();

            if (_proxObjectLog != null)
            {
                // With no inputs, the companion receives only the result and the two out strings.
                if (_proxObjectLog.AutoMergeLog(result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoMerge", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoMerge", true);
            }
            // Returned unchanged; any merge failure status is left for the caller to read.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // The failure overload receives only ex, since there are no inputs to log.
                if (_proxObjectLog.AutoMergeLog(ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoMerge", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoMerge", false);
            }

            // Converted before the Ice caller sees it.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the automatic merge call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.AutoMerge");
        }
    }

    /// <summary>
    /// 订单取消合并
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <param name="tradeId">要取消合并的订单的ID</param>
    /// <remarks>
    /// 该接口可以完成订单的取消合并操作，以及取消合并的相应的信息。  <br />
    /// TradeMergeResult{
    /// OpStatus:0表示合并成功1表示合并失败
    /// echo：合并失败的原因
    /// Page：空数组
    /// }
    /// </remarks>
/// </summary>
/// <remarks>
/// 该接口可以完成订单的取消合并操作，以及取消合并的相应的信息。  <br />
/// TradeMergeResult{  <br />
/// OpStatus:0表示合并成功1表示合并失败  <br />
/// echo：合并失败的原因  <br />
/// Page：空数组  <br />
/// }  <br />
/// </remarks>
    public override PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, Int64 tradeId, Ice.Current current__)
    {
        // Takes a single trade ID, passed through without a range check.
        PriteLio.Service.TradeMergeResult result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.CancelMerge,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The outcome of the cancellation comes back in the result object, not as an
            // exception.
            result = proxObject.CancelMerge(tradeId);

            if (_proxObjectLog != null)
            {
                // The trade ID and the result go to the companion.
                if (_proxObjectLog.CancelMergeLog(tradeId, result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "CancelMerge", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "CancelMerge", true);
            }
            // Returned as produced by the back end.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // On failure the trade ID is logged with ex.
                if (_proxObjectLog.CancelMergeLog(tradeId, ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "CancelMerge", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "CancelMerge", false);
            }

            // The caller receives the converted exception.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the cancel-merge call.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.CancelMerge");
        }
    }

    /// <summary>
    /// 自动更新合并订单的合并状态方法。
    /// 
    /// 根据一定的条件将相应之间的订单状态更改，更改的合并状态的标志位。
    /// </summary>
    /// <param name="env">上下文环境</param>
    /// <remarks>
    /// 该接口可以完成自动更新合并订单的合并状态，更新之后，系统将返回合并成功的信息。  <br />
    /// 根据一定的条件将相应之间的订单状态更改，更改的合并状态的标志位
    /// </remarks>
    public override List<Int64> AutoUpdateMergeTradeStatus(Service.Environment env, Ice.Current current__)
    {
        // Like the automatic merge, takes no business arguments and relies on the prepared
        // environment for its scope.
        List<Int64> result;
        string msg = String.Empty, logInfo = String.Empty;
        try
        {
            Service.Log.Instance.DebugLog("Call ITradeHandleService.AutoUpdateMergeTradeStatus,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);

            ServerUtil.Instance.PrepareCallService(env);
            // The back end returns a list of IDs; the proxy does not interpret them.
            result = proxObject.AutoUpdateMergeTradeStatus();

            if (_proxObjectLog != null)
            {
                // Only the result is logged, because there are no inputs.
                if (_proxObjectLog.AutoUpdateMergeTradeStatusLog(result, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoUpdateMergeTradeStatus", true, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoUpdateMergeTradeStatus", true);
            }
            // Returned unchanged after logging.
            return result;
        }
        catch (Exception ex)
        {
            if (_proxObjectLog != null)
            {
                // Failure logging receives only ex.
                if (_proxObjectLog.AutoUpdateMergeTradeStatusLog(ex, out msg, out logInfo))
                    ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoUpdateMergeTradeStatus", false, msg, logInfo);
            }
            else
            {
                ServerUtil.Instance.WriteOperLog("ITradeHandleServiceS", "AutoUpdateMergeTradeStatus", false);
            }

            // Converted and rethrown after logging.
            throw ServerUtil.Instance.ConvertException(ex);
        }
        finally
        {
            // Closes the status-update call on every exit path.
            ServerUtil.Instance.OperFinish("ITradeHandleServiceS.AutoUpdateMergeTradeStatus");
        }
    }

#endregion
} // end class ITradeHandleServiceSI
} // end namespace ServerProxy
