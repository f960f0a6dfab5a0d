/*
 * Serves the express-management operations to remote Ice callers by forwarding each one to a local
 * implementation of IServer.IExpressMgrS. Every override follows the same path. It writes a debug
 * line with the caller's BossID and EmployeeID, calls ServerUtil.Instance.PrepareCallService with
 * the incoming Environment, and invokes the same-named method on proxObject. It then records an
 * operation-log entry flagged as success or failure, and always calls OperFinish from a finally
 * block. The only state the methods share is the lazily resolved proxObject and its optional
 * logging view _proxObjectLog. Failures are logged and then rethrown as whatever
 * ServerUtil.Instance.ConvertException returns.
 */
using System;
using System.Collections.Generic;
using Service;
using Ice;
using Exception = System.Exception;
using Model;
using CommonModule;
using Model.Adapter;

namespace ServerProxy
{
    /// <summary>
    /// Every override receives the Ice.Current of the request, but none of them reads it. Only env
    /// and the operation arguments are used. To add an operation, override the new member of the
    /// dispatch base and copy this try/catch/finally shape. The shape calls a pair of ...Log
    /// helpers on InterfaceLog.IExpressMgrSLog: one takes the result and one takes the exception in
    /// the same position.
    /// </summary>
    public sealed class IExpressMgrSI : ServerMgr.IExpressMgrSDisp_
    {
        /// <summary>
        /// Stays null until ServerUtil.Instance.GetObject returns something that implements
        /// IServer.IExpressMgrS. Until then every read of proxObject repeats the lookup.
        /// </summary>
        private IServer.IExpressMgrS _proxObject;
        /// <summary>
        /// Resolves the implementation on first use rather than at construction. An instance of
        /// this class can therefore exist before the registry behind ServerUtil.Instance holds an
        /// "IExpressMgrS" entry.
        /// </summary>
        public IServer.IExpressMgrS proxObject
        {
            get
            {
                // Once the field is non-null, this branch is skipped for the rest of the
                // instance's life. The lookup and the _proxObjectLog assignment therefore happen
                // once per successful resolution.
                if (_proxObject == null)
                {
                    // The as-cast gives null instead of throwing when the registry returns null or
                    // an object of another type. The getter then returns null, the caller's method
                    // call on it throws NullReferenceException, and that call's catch block turns
                    // this into a logged failure.
                    _proxObject = ServerUtil.Instance.GetObject("IExpressMgrS") as IServer.IExpressMgrS;
                    // This is the only place _proxObjectLog is assigned. It is null before
                    // proxObject is first read, and stays null for good if the implementation does
                    // not also implement InterfaceLog.IExpressMgrSLog. In that case every method
                    // writes only the bare operation-log record without simpleData and fullData.
                    _proxObjectLog = _proxObject as InterfaceLog.IExpressMgrSLog;
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Every method reads this after touching proxObject. A non-null value selects the detailed
        /// logging branch, where a ...Log helper decides whether anything is written at all.
        /// </summary>
        private InterfaceLog.IExpressMgrSLog _proxObjectLog;

        /// <summary>
        /// Forwards info and expressCompanyID unchanged and returns the inner int result unchanged.
        /// env is used only inside this class, for the debug line and for PrepareCallService, and
        /// is never passed to proxObject.
        /// </summary>
        public override int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Ice.Current current__)
        {
            try
            {
                // The debug text uses the prefix "IExpressMgr", while the operation log and
                // OperFinish use "IExpressMgrS", so searches across both logs need both spellings.
                // A null env throws here while the arguments are built. The catch block below
                // handles that like any other failure.
                Log.Instance.DebugLog("Call IExpressMgr.ApplyExpressMailno,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // The second argument is 0 in every method of this class. Its pairing with
                // OperFinish in the finally block holds even when this line or the debug line
                // throws, because the try starts before both.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // On the first call this read of proxObject also fills _proxObjectLog. That is why
                // the logging check comes after the inner call and not before it.
                int result = proxObject.ApplyExpressMailno(info, expressCompanyID);

                // These two strings are out targets of the ...Log helper. They reach WriteOperLog
                // only when the helper returns true.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // When the helper returns false, no operation-log record is written for this
                    // call at all. The bare record in the else branch is used only when there is
                    // no logging view.
                    if (_proxObjectLog.ApplyExpressMailnoLog(info, expressCompanyID, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "ApplyExpressMailno", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "ApplyExpressMailno", true);
                // The log writes above sit inside the try. An exception thrown while logging a
                // successful call is therefore caught below, logged as a failure, and rethrown,
                // and the result computed above is never returned.
                return result;
            }
            catch (Exception Ex)
            {
                // Same pair of strings as in the success path. They are declared again because the
                // try block's locals are out of scope in the catch.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // This overload takes the exception where the success overload takes the int
                    // result, so one log helper name covers both outcomes.
                    if (_proxObjectLog.ApplyExpressMailnoLog(info, expressCompanyID, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "ApplyExpressMailno", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "ApplyExpressMailno", false);
                // The caller receives the object ConvertException returns, not Ex itself. Throwing
                // an expression restarts its stack trace at this line, so the origin of Ex is kept
                // only where the log helper or ConvertException recorded it.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // The operation name passed here carries the "IExpressMgrS." prefix. It runs after
                // the return value is fixed or after the throw has begun, so it cannot change the
                // outcome unless it throws itself.
                ServerUtil.Instance.OperFinish("IExpressMgrS.ApplyExpressMailno");
            }
        }

        /// <summary>
        /// Returns the dictionary from the inner implementation as the same reference, with no null
        /// check. expressCompanyID, sourceType, tradeIdList and expressInfo are all forwarded
        /// unchanged.
        /// </summary>
        public override Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__)
        {
            try
            {
                // As in every method, env.BossID and env.EmployeeID are read only for this debug
                // line. A null env fails here before proxObject is touched.
                Log.Instance.DebugLog("Call IExpressMgr.DistributeElectronicExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Call preparation uses only env. None of the operation arguments are passed to
                // it.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // sourceType is an int that this wrapper neither checks nor maps. Any range rules
                // are left to the inner implementation.
                Dictionary<long, string> result = proxObject.DistributeElectronicExpress(expressCompanyID, sourceType, tradeIdList, expressInfo);

                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper receives all four inputs and the same dictionary instance that is
                    // about to be returned, after the inner call has finished with it.
                    if (_proxObjectLog.DistributeElectronicExpressLog(expressCompanyID, sourceType, tradeIdList, expressInfo, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeElectronicExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeElectronicExpress", true);
                // The dictionary is returned only after the log helper and WriteOperLog have
                // completed.
                return result;
            }
            catch (Exception Ex)
            {
                // These locals hold the failure description produced by the exception overload
                // below.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The failure overload keeps the same four inputs in the same order, with Ex
                    // in the position of the dictionary.
                    if (_proxObjectLog.DistributeElectronicExpressLog(expressCompanyID, sourceType, tradeIdList, expressInfo, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeElectronicExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeElectronicExpress", false);
                // Rethrow for a failed distribution. The bare WriteOperLog in the else branch
                // records only the failure flag, with no argument data.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Runs on both the return and the throw path.
                ServerUtil.Instance.OperFinish("IExpressMgrS.DistributeElectronicExpress");
            }
        }

        /// <summary>
        /// Forwards the parameter list and the forceRecycle flag unchanged and returns the inner
        /// result list as is. The list may hold one result per parameter, but this wrapper does not
        /// check the counts.
        /// </summary>
        public override List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Ice.Current current__)
        {
            try
            {
                // A null env makes this line throw before PrepareCallService runs. The finally
                // block still calls OperFinish.
                Log.Instance.DebugLog("Call IExpressMgr.RecycleEWayBill,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Must stay before the inner call so preparation happens first. OperFinish undoes
                // nothing specific here, it only closes the call by name.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // forceRecycle is passed straight through. Any difference between forced and
                // normal recycling lives in the inner implementation.
                List<PriteLio.Service.Express.EWaybillRecycleResult> result = proxObject.RecycleEWayBill(dataList, forceRecycle);

                // Filled by the helper's out parameters on the next lines.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // dataList and forceRecycle go to the log helper together with the result
                    // list.
                    if (_proxObjectLog.RecycleEWayBillLog(dataList, forceRecycle, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBill", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBill", true);
                // Returned unchanged after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Same two out targets for the failure description.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The exception takes the result list's position in the helper's argument
                    // list.
                    if (_proxObjectLog.RecycleEWayBillLog(dataList, forceRecycle, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBill", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBill", false);
                // Any exception from the inner call or from the success-path logging ends here,
                // converted.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call under "IExpressMgrS.RecycleEWayBill".
                ServerUtil.Instance.OperFinish("IExpressMgrS.RecycleEWayBill");
            }
        }

        /// <summary>
        /// Has two outputs. The returned list of TradeFullInfo is named resultlist locally, and the
        /// out parameter is named result and holds a string-to-string dictionary. Keep that naming
        /// in mind when editing.
        /// </summary>
        public override List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result, Ice.Current current__)
        {
            try
            {
                // A failure in this debug line or in PrepareCallService on the very first call of
                // the instance leaves _proxObjectLog null, so only the bare failure record is
                // written.
                Log.Instance.DebugLog("Call IExpressMgr.CancelTaobaoWayBillCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation precedes the inner call exactly as in the other methods.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The inner call writes the out dictionary straight into this method's own out
                // parameter. Nothing here changes it before the return.
                List<PriteLio.DbModel.TradeFullInfo> resultlist = proxObject.CancelTaobaoWayBillCode(CancelCodeFullInfoList, out result);

                // The log helper fills these locals.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Argument order here is input list, then the out dictionary, then the
                    // returned list. This is not the order of the method's own outputs.
                    if (_proxObjectLog.CancelTaobaoWayBillCodeLog(CancelCodeFullInfoList, result, resultlist, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelTaobaoWayBillCode", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelTaobaoWayBillCode", true);
                // Both the list and the out dictionary reach the caller only on this normal
                // return.
                return resultlist;
            }
            catch (Exception Ex)
            {
                // Declared again for the failure branch.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null stands in for the dictionary because C# forbids reading an out
                    // parameter that may not be definitely assigned, as in a catch. Ex takes the
                    // position of the returned list.
                    if (_proxObjectLog.CancelTaobaoWayBillCodeLog(CancelCodeFullInfoList, null, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelTaobaoWayBillCode", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelTaobaoWayBillCode", false);
                // On this path the out dictionary need not have been assigned, which C# allows
                // when a method exits by throwing.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Runs whether the cancel succeeded or failed.
                ServerUtil.Instance.OperFinish("IExpressMgrS.CancelTaobaoWayBillCode");
            }
        }

        /// <summary>
        /// Validates a single recycle parameter and returns one EWaybillRecycleResult.
        /// RecycleEWayBill returns a list of the same type.
        /// </summary>
        public override PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env,
                                                                                              PriteLio.Service.Express.EWaybillRecycleParam param, Ice.Current current__)
        {
            try
            {
                // Debug line for this call. It uses only env, not param.
                Log.Instance.DebugLog("Call IExpressMgr.RecycleEWayBillValidate,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Paired with OperFinish in the finally block.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // param is forwarded as the same reference. This wrapper does not check it for
                // null.
                PriteLio.Service.Express.EWaybillRecycleResult result = proxObject.RecycleEWayBillValidate(param);

                // Out targets for the success-path log data.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper sees both the parameter and the validation result.
                    if (_proxObjectLog.RecycleEWayBillValidateLog(param, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBillValidate", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBillValidate", true);
                // The result is returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The exception overload drops the result position and keeps param.
                    if (_proxObjectLog.RecycleEWayBillValidateLog(param, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBillValidate", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "RecycleEWayBillValidate", false);
                // Converted rethrow of the validation failure.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // OperFinish under "IExpressMgrS.RecycleEWayBillValidate".
                ServerUtil.Instance.OperFinish("IExpressMgrS.RecycleEWayBillValidate");
            }
        }

        /// <summary>
        /// Forwards expressInfo and tradeDic. The inner implementation fills two outputs: the
        /// returned list of TaobaoWayBillGetReturn and the out list taobaoWayBillOut, which is
        /// passed straight through to this method's out parameter.
        /// </summary>
        public override List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env,
                                                                               PriteLio.Service.TradeExpressInfo expressInfo,
                                                                               List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic,
                                                                               out List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, Ice.Current current__)
        {
            try
            {
                // A failure here throws before the inner call assigns taobaoWayBillOut.
                Log.Instance.DebugLog("Call IExpressMgr.DistributeTaoBaoElectronicExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env only.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The out list is written by the inner call directly into this method's out
                // parameter. It is not copied or filtered here.
                List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> result = proxObject.DistributeTaoBaoElectronicExpress(expressInfo, tradeDic, out taobaoWayBillOut);

                // Log data out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper takes the inputs first, then the out list, then the returned
                    // list, each the same instance that goes back to the caller.
                    if (_proxObjectLog.DistributeTaoBaoElectronicExpressLog(expressInfo, tradeDic, taobaoWayBillOut, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeTaoBaoElectronicExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeTaoBaoElectronicExpress", true);
                // Both outputs reach the caller only through this return.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null replaces the out list because it cannot be read in the catch block. Ex
                    // occupies the returned list's position.
                    if (_proxObjectLog.DistributeTaoBaoElectronicExpressLog(expressInfo, tradeDic, null, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeTaoBaoElectronicExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeTaoBaoElectronicExpress", false);
                // Converted rethrow. The out list is not required to be set on this path.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the distribution call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.DistributeTaoBaoElectronicExpress");
            }
        }

        /// <summary>
        /// Forwards the request object and expressInfo unchanged. It returns the response object
        /// the inner implementation produced, with no inspection of its contents here.
        /// </summary>
        public override PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env,
                                                                            PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest,
                                                                            PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__)
        {
            try
            {
                // Debug line. Only env is read.
                Log.Instance.DebugLog("Call IExpressMgr.DistributeYTOElectronicExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation step before the remote distribution.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Both arguments are handed over as the same references.
                PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse result = proxObject.DistributeYTOElectronicExpress(ytoRequest, expressInfo);

                // Out targets for the log helper.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Logs request, expressInfo and the response together.
                    if (_proxObjectLog.DistributeYTOElectronicExpressLog(ytoRequest, expressInfo, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeYTOElectronicExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeYTOElectronicExpress", true);
                // The response is returned after logging completes.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Same two inputs with Ex in the response position.
                    if (_proxObjectLog.DistributeYTOElectronicExpressLog(ytoRequest, expressInfo, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeYTOElectronicExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeYTOElectronicExpress", false);
                // Any inner failure surfaces to the caller as the converted exception.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Finishes the call on both paths.
                ServerUtil.Instance.OperFinish("IExpressMgrS.DistributeYTOElectronicExpress");
            }
        }

        /// <summary>
        /// The argument named expressInfo here is a RecycleEWayBillCodeParam, not the
        /// TradeExpressInfo that other methods use under that name. entity is an EWayBillBMode
        /// record. Both are forwarded unchanged.
        /// </summary>
        public override PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env,
                                                                         PriteLio.DbModel.EWayBillBMode entity,
                                                                         PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo,
                                                                         Ice.Current current__)
        {
            try
            {
                // Debug line for the cancel request.
                Log.Instance.DebugLog("Call IExpressMgr.CancelYTOElectronicExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Paired with OperFinish in finally.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The response object from the inner implementation is returned unchanged.
                PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse result = proxObject.CancelYTOElectronicExpress(entity, expressInfo);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Helper receives entity, the recycle parameter and the response.
                    if (_proxObjectLog.CancelYTOElectronicExpressLog(entity, expressInfo, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelYTOElectronicExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelYTOElectronicExpress", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception replaces the response in the helper call.
                    if (_proxObjectLog.CancelYTOElectronicExpressLog(entity, expressInfo, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelYTOElectronicExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelYTOElectronicExpress", false);
                // Converted rethrow for a failed cancel.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call under its full name.
                ServerUtil.Instance.OperFinish("IExpressMgrS.CancelYTOElectronicExpress");
            }
        }

        /// <summary>
        /// Takes full TradeFullInfo records rather than ids, unlike DistributeElectronicExpress. It
        /// returns the inner dictionary keyed by long unchanged.
        /// </summary>
        public override Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo,
                                                      Ice.Current current__)
        {
            try
            {
                // Debug line. Reads only env.
                Log.Instance.DebugLog("Call IExpressMgr.DistributeHtkyBillCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The trade list is passed as the same reference. This wrapper does not check
                // whether it is null or empty.
                Dictionary<long, string> result = proxObject.DistributeHtkyBillCode(tradeFullList, expressInfo);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper receives the full trade list, which may make the log data large.
                    // What is kept is decided inside the helper.
                    if (_proxObjectLog.DistributeHtkyBillCodeLog(tradeFullList, expressInfo, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeHtkyBillCode", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeHtkyBillCode", true);
                // Returned unchanged.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Same inputs with Ex in the dictionary's position.
                    if (_proxObjectLog.DistributeHtkyBillCodeLog(tradeFullList, expressInfo, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeHtkyBillCode", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DistributeHtkyBillCode", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Finishes the call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.DistributeHtkyBillCode");
            }
        }

        /// <summary>
        /// Returns nothing. Success and failure therefore use one log helper signature whose last
        /// data argument is an Exception: null on success and Ex on failure.
        /// </summary>
        public override void CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Ice.Current current__)
        {
            try
            {
                // Debug line for the cancel.
                Log.Instance.DebugLog("Call IExpressMgr.CancelHtkyElectronicBillCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Completion without an exception is the only success signal this wrapper gets.
                proxObject.CancelHtkyElectronicBillCode(entityList, recycleParam);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The null here is the exception position, which marks a successful cancel for
                    // the helper.
                    if (_proxObjectLog.CancelHtkyElectronicBillCodeLog(entityList, recycleParam, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelHtkyElectronicBillCode", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelHtkyElectronicBillCode", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Same helper with the exception supplied in place of null.
                    if (_proxObjectLog.CancelHtkyElectronicBillCodeLog(entityList, recycleParam, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelHtkyElectronicBillCode", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CancelHtkyElectronicBillCode", false);
                // Converted rethrow. No value is returned on either path.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the cancel call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.CancelHtkyElectronicBillCode");
            }
        }

        /// <summary>
        /// Forwards partnerID and partnerKey to the inner implementation and returns its long count
        /// unchanged. No default value is substituted on failure, because failures always throw.
        /// </summary>
        public override long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Ice.Current current__)
        {
            try
            {
                // Only env is written to the debug log. The two partner strings do not appear in
                // this line.
                Log.Instance.DebugLog("Call IExpressMgr.GetHtkyRemainCount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Both strings are passed as given, including null or empty values.
                long result = proxObject.GetHtkyRemainCount(partnerID, partnerKey);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Both partner strings also go to the log helper. The helper decides which of
                    // them, if any, end up in simpleData or fullData.
                    if (_proxObjectLog.GetHtkyRemainCountLog(partnerID, partnerKey, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetHtkyRemainCount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetHtkyRemainCount", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The strings are passed again with the exception instead of the count.
                    if (_proxObjectLog.GetHtkyRemainCountLog(partnerID, partnerKey, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetHtkyRemainCount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetHtkyRemainCount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the count query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetHtkyRemainCount");
            }
        }

        /// <summary>
        /// 获取目的地集散中心信息
        /// </summary>
        /// <param name="env"></param>
        /// <param name="request">信息查询请求参数</param>
        /// <param name="current__"></param>
        /// <returns>请求返回的信息，转换成对象</returns>
        public override PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, Ice.Current current__)
        {
            // Forwards the request object unchanged and returns the inner response object. The
            // Chinese summary above describes the same flow.
            try
            {
                // Debug line. Reads only env.
                Log.Instance.DebugLog("Call IExpressMgr.GetDestinationCenterInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // request is forwarded as the same reference.
                PriteLio.Adpater.Express.YtoDestinationCenterResponse result = proxObject.GetDestinationCenterInfo(request);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper logs request and response together.
                    if (_proxObjectLog.GetDestinationCenterInfoLog(request, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDestinationCenterInfo", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDestinationCenterInfo", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception overload keeps request.
                    if (_proxObjectLog.GetDestinationCenterInfoLog(request, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDestinationCenterInfo", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDestinationCenterInfo", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the lookup.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetDestinationCenterInfo");
            }
        }

        /// <summary>
        /// Takes no operation arguments besides env. Its log helpers therefore take only the result
        /// list or only the exception.
        /// </summary>
        public override List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, Ice.Current current__)
        {
            try
            {
                // Debug line for the full list query.
                Log.Instance.DebugLog("Call IExpressMgr.GetAllExpressInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The list is returned as the same reference the inner implementation produced.
                List<PriteLio.DbModel.ExpressInfo> result = proxObject.GetAllExpressInfo();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Only the result is available to describe this call.
                    if (_proxObjectLog.GetAllExpressInfoLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllExpressInfo", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllExpressInfo", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Only the exception describes a failed query.
                    if (_proxObjectLog.GetAllExpressInfoLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllExpressInfo", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllExpressInfo", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetAllExpressInfo");
            }
        }

        /// <summary>
        /// Returns ExpressEnableInfo entries, the same element type that SetExpressEnable accepts.
        /// No filtering happens in this wrapper.
        /// </summary>
        public override List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetAllEnableExpressInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Parameterless inner call.
                List<PriteLio.Service.Express.ExpressEnableInfo> result = proxObject.GetAllEnableExpressInfo();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Success overload with the result only.
                    if (_proxObjectLog.GetAllEnableExpressInfoLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEnableExpressInfo", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEnableExpressInfo", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Failure overload with the exception only.
                    if (_proxObjectLog.GetAllEnableExpressInfoLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEnableExpressInfo", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEnableExpressInfo", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetAllEnableExpressInfo");
            }
        }

        /// <summary>
        /// Void setter. The list goes through unchanged, and the log helper's exception argument is
        /// null on success and Ex on failure.
        /// </summary>
        public override void SetExpressEnable(Service.Environment env, List<PriteLio.Service.Express.ExpressEnableInfo> list, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SetExpressEnable,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // No return value, so success is known only because no exception was thrown.
                proxObject.SetExpressEnable(list);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null in the exception position reports success.
                    if (_proxObjectLog.SetExpressEnableLog(list, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressEnable", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressEnable", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Same helper, now with Ex.
                    if (_proxObjectLog.SetExpressEnableLog(list, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressEnable", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressEnable", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the setter.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SetExpressEnable");
            }
        }

        /// <summary>
        /// Returns StoreDefExpress records, the same element type that SetStoreDefExpress takes.
        /// </summary>
        public override List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetStoreDefExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Parameterless inner call.
                List<PriteLio.DbModel.StoreDefExpress> result = proxObject.GetStoreDefExpress();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Result-only success overload.
                    if (_proxObjectLog.GetStoreDefExpressLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetStoreDefExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetStoreDefExpress", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception-only failure overload.
                    if (_proxObjectLog.GetStoreDefExpressLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetStoreDefExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetStoreDefExpress", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetStoreDefExpress");
            }
        }

        /// <summary>
        /// Void setter with the same null-or-exception logging pattern as SetExpressEnable.
        /// </summary>
        public override void SetStoreDefExpress(Service.Environment env, List<PriteLio.DbModel.StoreDefExpress> list, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SetStoreDefExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Forwards list as the same reference.
                proxObject.SetStoreDefExpress(list);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // A null exception means success.
                    if (_proxObjectLog.SetStoreDefExpressLog(list, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetStoreDefExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetStoreDefExpress", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Ex passed to the shared helper.
                    if (_proxObjectLog.SetStoreDefExpressLog(list, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetStoreDefExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetStoreDefExpress", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the setter.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SetStoreDefExpress");
            }
        }

        /// <summary>
        /// Sends a list of ExpressArrivalCheckCond and returns the inner list of
        /// ExpressArrivalCheckResult unchanged. This wrapper does not match results to conditions.
        /// </summary>
        public override List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, 
            Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.CheckExpressArrival,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Conditions forwarded as the same list.
                List<PriteLio.Service.Express.ExpressArrivalCheckResult> result = proxObject.CheckExpressArrival(list);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Helper receives the conditions and the results.
                    if (_proxObjectLog.CheckExpressArrivalLog(list, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CheckExpressArrival", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CheckExpressArrival", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Conditions with the exception instead of results.
                    if (_proxObjectLog.CheckExpressArrivalLog(list, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CheckExpressArrival", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "CheckExpressArrival", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the check.
                ServerUtil.Instance.OperFinish("IExpressMgrS.CheckExpressArrival");
            }
        }

        /// <summary>
        /// Same shape as CheckExpressArrival: a list of query conditions in, the inner list of
        /// results out, unchanged.
        /// </summary>
        public override List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> list, 
            Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetDefExpress,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Conditions forwarded unchanged.
                List<PriteLio.Service.Express.DefExpressQueryResult> result = proxObject.GetDefExpress(list);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Conditions and results logged together.
                    if (_proxObjectLog.GetDefExpressLog(list, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefExpress", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefExpress", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception in the results position.
                    if (_proxObjectLog.GetDefExpressLog(list, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefExpress", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefExpress", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetDefExpress");
            }
        }

        /// <summary>
        /// Returns the template configuration list and also hands back printerID through an out
        /// parameter. Both are filled by the inner call for the given type.
        /// </summary>
        public override List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetExpressTemplateConfig,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The inner call assigns printerID directly into this method's out parameter.
                List<PriteLio.Service.Express.ExpressTemplateConfig> result = proxObject.GetExpressTemplateConfig(type, out printerID);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The log helper sees type, the printer id and the list. On this path
                    // printerID is definitely assigned, so it can be read.
                    if (_proxObjectLog.GetExpressTemplateConfigLog(type, printerID, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressTemplateConfig", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressTemplateConfig", true);
                // Both outputs are delivered by this return.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // 0 is passed for the printer id because printerID may be unassigned in the
                    // catch block, and C# does not allow reading it there.
                    if (_proxObjectLog.GetExpressTemplateConfigLog(type, 0, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressTemplateConfig", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressTemplateConfig", false);
                // Converted rethrow. printerID need not be set on this path.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetExpressTemplateConfig");
            }
        }

        /// <summary>
        /// Void setter for default templates with the null-or-exception logging pattern.
        /// </summary>
        public override void SetExpressDefTemplate(Service.Environment env, List<PriteLio.Service.Express.ExpressDefTemplate> list, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SetExpressDefTemplate,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // List forwarded unchanged.
                proxObject.SetExpressDefTemplate(list);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null exception marks success.
                    if (_proxObjectLog.SetExpressDefTemplateLog(list, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressDefTemplate", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressDefTemplate", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Ex passed to the shared helper.
                    if (_proxObjectLog.SetExpressDefTemplateLog(list, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressDefTemplate", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetExpressDefTemplate", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the setter.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SetExpressDefTemplate");
            }
        }

        /// <summary>
        /// Forwards type and a PrinterSimpleInfo, the element type GetAllPrinter returns, and
        /// returns the inner long unchanged.
        /// </summary>
        public override long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SetDefPrinter,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // printer is forwarded as the same reference.
                long result = proxObject.SetDefPrinter(type, printer);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Helper receives type, printer and the returned long.
                    if (_proxObjectLog.SetDefPrinterLog(type, printer, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetDefPrinter", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetDefPrinter", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception in place of the long.
                    if (_proxObjectLog.SetDefPrinterLog(type, printer, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetDefPrinter", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetDefPrinter", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SetDefPrinter");
            }
        }

        /// <summary>
        /// Parameterless query returning the inner PrinterSimpleInfo list unchanged.
        /// </summary>
        public override List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetAllPrinter,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Inner call without arguments.
                List<PriteLio.Service.Express.PrinterSimpleInfo> result = proxObject.GetAllPrinter();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Result-only overload.
                    if (_proxObjectLog.GetAllPrinterLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllPrinter", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllPrinter", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception-only overload.
                    if (_proxObjectLog.GetAllPrinterLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllPrinter", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllPrinter", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetAllPrinter");
            }
        }

        /// <summary>
        /// Looks up an ExpressAppKey for one expressID and returns it unchanged, including a null
        /// if the inner implementation returns one.
        /// </summary>
        public override PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, Ice.Current current__)
        {
            try
            {
                // Debug line. Only env is logged here, not expressID.
                Log.Instance.DebugLog("Call IExpressMgr.GetExpressAccessAccount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // expressID is forwarded as given.
                PriteLio.Service.Express.ExpressAppKey result = proxObject.GetExpressAccessAccount(expressID);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The returned key object goes to the log helper, which alone decides what of
                    // it is recorded.
                    if (_proxObjectLog.GetExpressAccessAccountLog(expressID, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressAccessAccount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressAccessAccount", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // expressID with the exception.
                    if (_proxObjectLog.GetExpressAccessAccountLog(expressID, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressAccessAccount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressAccessAccount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the lookup.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetExpressAccessAccount");
            }
        }

        /// <summary>
        /// Parameterless listing of EWayBillAccount records. Add, Set and Delete below work on the
        /// same type or its ids.
        /// </summary>
        public override List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetAllEWayBillAccount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Returned list is the inner one.
                List<PriteLio.DbModel.EWayBillAccount> result = proxObject.GetAllEWayBillAccount();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Result-only overload.
                    if (_proxObjectLog.GetAllEWayBillAccountLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillAccount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillAccount", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception-only overload.
                    if (_proxObjectLog.GetAllEWayBillAccountLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillAccount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillAccount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the listing.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetAllEWayBillAccount");
            }
        }

        /// <summary>
        /// Adds one EWayBillAccount and returns the long from the inner implementation unchanged.
        /// </summary>
        public override long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.AddEWayBillAccount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // data is forwarded as the same reference.
                long result = proxObject.AddEWayBillAccount(data);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The helper gets the account and the returned long together.
                    if (_proxObjectLog.AddEWayBillAccountLog(data, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "AddEWayBillAccount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "AddEWayBillAccount", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Account with the exception in place of the long.
                    if (_proxObjectLog.AddEWayBillAccountLog(data, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "AddEWayBillAccount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "AddEWayBillAccount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the add.
                ServerUtil.Instance.OperFinish("IExpressMgrS.AddEWayBillAccount");
            }
        }

        /// <summary>
        /// Void update of one EWayBillAccount. Success and failure share a helper whose exception
        /// argument is null or Ex.
        /// </summary>
        public override void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SetEWayBillAccount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Same reference forwarded.
                proxObject.SetEWayBillAccount(data);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null exception marks success.
                    if (_proxObjectLog.SetEWayBillAccountLog(data, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetEWayBillAccount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetEWayBillAccount", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Ex passed to the shared helper.
                    if (_proxObjectLog.SetEWayBillAccountLog(data, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetEWayBillAccount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SetEWayBillAccount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the update.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SetEWayBillAccount");
            }
        }

        /// <summary>
        /// Void delete by a list of long ids, forwarded unchanged. An empty or null list is not
        /// checked here.
        /// </summary>
        public override void DeleteEWayBillAccount(Service.Environment env, List<long> idList, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.DeleteEWayBillAccount,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Ids passed as the same list.
                proxObject.DeleteEWayBillAccount(idList);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // null exception marks success.
                    if (_proxObjectLog.DeleteEWayBillAccountLog(idList, null, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DeleteEWayBillAccount", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DeleteEWayBillAccount", true);
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Ex passed with the same id list.
                    if (_proxObjectLog.DeleteEWayBillAccountLog(idList, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DeleteEWayBillAccount", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "DeleteEWayBillAccount", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the delete.
                ServerUtil.Instance.OperFinish("IExpressMgrS.DeleteEWayBillAccount");
            }
        }

        /// <summary>
        /// Returns the inner list of DefTemplateSimpleInfo for an int type. type is not checked or
        /// mapped here, as with GetExpressTemplateConfig.
        /// </summary>
        public override List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetDefTemplateSimpleInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // type forwarded as given.
                List<PriteLio.Service.Express.DefTemplateSimpleInfo> result = proxObject.GetDefTemplateSimpleInfo(type);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Helper receives type and result.
                    if (_proxObjectLog.GetDefTemplateSimpleInfoLog(type, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefTemplateSimpleInfo", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefTemplateSimpleInfo", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // type with the exception.
                    if (_proxObjectLog.GetDefTemplateSimpleInfoLog(type, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefTemplateSimpleInfo", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetDefTemplateSimpleInfo", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetDefTemplateSimpleInfo");
            }
        }

        /// <summary>
        /// Returns the string code the inner implementation gives for expressID, unchanged,
        /// including null or empty.
        /// </summary>
        public override string GetExpressCompanyCode(Service.Environment env, long expressID, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetExpressCompanyCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // var resolves to string here, the inner method's return type.
                var result = proxObject.GetExpressCompanyCode(expressID);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // expressID and the code logged together.
                    if (_proxObjectLog.GetExpressCompanyCodeLog(expressID, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressCompanyCode", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressCompanyCode", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // expressID with the exception.
                    if (_proxObjectLog.GetExpressCompanyCodeLog(expressID, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressCompanyCode", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressCompanyCode", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the lookup.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetExpressCompanyCode");
            }
        }

        /// <summary>
        /// Reverse of a code lookup: takes the AssistCode string and returns the inner long id
        /// unchanged.
        /// </summary>
        public override long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetExpressIDByAssistCode,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // AssistCode forwarded as given.
                long result = proxObject.GetExpressIDByAssistCode(AssistCode);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Code and id logged together.
                    if (_proxObjectLog.GetExpressIDByAssistCodeLog(AssistCode, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressIDByAssistCode", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressIDByAssistCode", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // AssistCode with the exception.
                    if (_proxObjectLog.GetExpressIDByAssistCodeLog(AssistCode, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressIDByAssistCode", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressIDByAssistCode", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the lookup.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetExpressIDByAssistCode");
            }
        }

        /// <summary>
        /// Returns the ExpressInfo for one id unchanged. GetAllExpressInfo returns the same type as
        /// a list.
        /// </summary>
        public override PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, Ice.Current current__)
        {
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.GetExpressInfoById,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // expressID forwarded as given.
                PriteLio.DbModel.ExpressInfo result = proxObject.GetExpressInfoById(expressID);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Id and record logged together.
                    if (_proxObjectLog.GetExpressInfoByIdLog(expressID, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressInfoById", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressInfoById", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Id with the exception.
                    if (_proxObjectLog.GetExpressInfoByIdLog(expressID, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressInfoById", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetExpressInfoById", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the lookup.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetExpressInfoById");
            }
        }   

        /// <summary>
        /// Receives the time range as MyDataTime values and explicitly converts them to DateTime.
        /// The inner implementation and the log helpers work with DateTime.
        /// </summary>
        public override List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env,
                                                    long expressId, MyDataTime startTime, MyDataTime endTime, Ice.Current current__)
        {
            try
            {
                // Debug line. The time range is not included here.
                Log.Instance.DebugLog("Call IExpressMgr.GetAllEWayBillByExpressID,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Each MyDataTime is cast to DateTime at the call. A conversion that throws lands
                // in the catch block before the inner method runs.
                List<PriteLio.Service.Express.EWayBillCodeData> result = proxObject.GetAllEWayBillByExpressID(expressId, (DateTime)startTime, (DateTime)endTime);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The same casts are repeated here, so the helper sees the converted DateTime
                    // values rather than the MyDataTime arguments.
                    if (_proxObjectLog.GetAllEWayBillByExpressIDLog(expressId, (DateTime)startTime, (DateTime)endTime, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillByExpressID", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillByExpressID", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // The casts run a third time inside the catch block. An exception from them
                    // here would leave the catch before the rethrow line.
                    if (_proxObjectLog.GetAllEWayBillByExpressIDLog(expressId, (DateTime)startTime, (DateTime)endTime, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillByExpressID", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "GetAllEWayBillByExpressID", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the query.
                ServerUtil.Instance.OperFinish("IExpressMgrS.GetAllEWayBillByExpressID");
            }
        }

        #region 新增加后台管理功能

        /// <summary>
        /// 从淘宝获取区域信息
        /// </summary>
        /// <param name="env"></param>
        /// <param name="current__"></param>
        /// <returns></returns>
        public override List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Ice.Current current__)
        {
            // Parameterless call returning the inner RegionInfo list unchanged. Like the other
            // methods in this region, it logs with result-only or exception-only helpers.
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SynRegionFromTaoBao,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Inner call without arguments.
                List<PriteLio.DbModel.RegionInfo> result = proxObject.SynRegionFromTaoBao();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Result-only overload.
                    if (_proxObjectLog.SynRegionFromTaoBaoLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynRegionFromTaoBao", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynRegionFromTaoBao", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception-only overload.
                    if (_proxObjectLog.SynRegionFromTaoBaoLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynRegionFromTaoBao", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynRegionFromTaoBao", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SynRegionFromTaoBao");
            }
        }

        /// <summary>
        /// 从淘宝获取快递列表信息
        /// </summary>
        /// <param name="env"></param>
        /// <param name="current__"></param>
        /// <returns></returns>
        public override List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Ice.Current current__)
        {
            // Returns a list of the same ExpressInfo type that GetAllExpressInfo returns, taken
            // unchanged from the inner implementation.
            try
            {
                // Debug line.
                Log.Instance.DebugLog("Call IExpressMgr.SynExpressFromTaoBao,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Inner call without arguments.
                List<PriteLio.DbModel.ExpressInfo> result = proxObject.SynExpressFromTaoBao();

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Result-only overload.
                    if (_proxObjectLog.SynExpressFromTaoBaoLog(result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynExpressFromTaoBao", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynExpressFromTaoBao", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // Exception-only overload.
                    if (_proxObjectLog.SynExpressFromTaoBaoLog(Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynExpressFromTaoBao", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynExpressFromTaoBao", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SynExpressFromTaoBao");
            }
        }

        /// <summary>
        /// 轮询淘宝订阅消息
        /// </summary>
        /// <param name="hasMore">是否还有消息需要轮询</param>
        /// <returns></returns>
        public override int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Ice.Current current__)
        {
            // Forwards hasMore unchanged and returns the inner int unchanged. This wrapper neither
            // loops nor reads the int, so any repeated calling is up to the caller.
            try
            {
                // Debug line. hasMore is not included.
                Log.Instance.DebugLog("Call IExpressMgr.SynArriveFromTaoBao,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Preparation from env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // hasMore passed as given.
                int result = proxObject.SynArriveFromTaoBao(hasMore);

                // Log out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // hasMore and the returned int logged together.
                    if (_proxObjectLog.SynArriveFromTaoBaoLog(hasMore, result, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynArriveFromTaoBao", true, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynArriveFromTaoBao", true);
                // Returned after logging.
                return result;
            }
            catch (Exception Ex)
            {
                // Failure-branch out targets.
                string simpleData = null;
                string fullData = null;
                if (_proxObjectLog != null)
                {
                    // hasMore with the exception.
                    if (_proxObjectLog.SynArriveFromTaoBaoLog(hasMore, Ex, out simpleData, out fullData))
                        ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynArriveFromTaoBao", false, simpleData, fullData);
                }
                else
                    ServerUtil.Instance.WriteOperLog("IExpressMgrS", "SynArriveFromTaoBao", false);
                // Converted rethrow.
                throw ServerUtil.Instance.ConvertException(Ex);
            }
            finally
            {
                // Closes the call, the last operation of this class.
                ServerUtil.Instance.OperFinish("IExpressMgrS.SynArriveFromTaoBao");
            }
        }

        #endregion
    }
}
