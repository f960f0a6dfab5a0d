/*
 * Forwards each express-related call of the IExpressMgrS interface to a remote server object, so
 * client code can use the service as if it were local. Each forwarding method writes a debug log
 * line, passes the current environment from ClientUtil as the first argument, forwards its own
 * arguments unchanged, and returns whatever the remote call returns. The remote proxy is resolved
 * on first use from a configured property and then reused by later calls on the same instance.
 * Only ServerMgr.ServiceException is caught, and it is replaced by the exception that
 * ConvertException produces; any other exception leaves the method as thrown.
 */
using System;
using System.Collections.Generic;
using IServer;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using Service;
namespace ClientProxy
{
    /// <summary>
    /// Implements both the express service contract and IService. The only state is the cached
    /// proxy, so an instance holds no per-call data, and its methods differ only in which remote
    /// operation they reach.
    /// </summary>
    public class IExpressMgrSImpl : IExpressMgrS, IService
    {
        /// <summary>
        /// Resolves the remote proxy on first access and returns the cached one afterwards. Each
        /// forwarding method reads it inside its try block, so a resolution failure surfaces from
        /// the method that triggered it, not when the instance is created.
        /// </summary>
        private ServerMgr.IExpressMgrSPrx proxObject
        {
            get
            {
                // Resolution runs only while nothing is cached, so the property lookup and remote
                // type check happen once per instance rather than once per call.
                if (_proxObject == null)
                {
                    // The endpoint comes from the communicator property "IExpressMgrS.Proxy".
                    // checkedCast contacts the target and yields null when it does not implement
                    // the expected interface, and the next check turns that null into an error.
                    _proxObject = ServerMgr.IExpressMgrSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IExpressMgrS.Proxy"));
                    // On null the field stays null and OperException("InvalidProxy") is thrown.
                    // The next access therefore tries the lookup again instead of failing
                    // permanently.
                    if (_proxObject == null)
                    {
                        throw new OperException("InvalidProxy");
                    }
                }
                return _proxObject;
            }
        }
        /// <summary>
        /// Read from the ClientUtil singleton on every call rather than stored. A change to the
        /// shared environment is therefore seen by the next remote call without recreating this
        /// object.
        /// </summary>
        private Service.Environment Env
        {
            get { return ServerMgr.ClientUtil.Instance.Env; }
        }

        /// <summary>
        /// Holds the resolved proxy; null means it is not yet resolved or the last attempt failed.
        /// Only the proxObject getter assigns it.
        /// </summary>
        private ServerMgr.IExpressMgrSPrx _proxObject = null;
        /// <summary>
        /// Returns the same string that prefixes the proxy property key and every debug log message
        /// in this class.
        /// </summary>
        public string GetName()
        {
            return "IExpressMgrS";
        }

        /// <summary>
        /// The template for the forwarding methods below: log, delegate with Env prepended, convert
        /// service exceptions, and pass the remote return value back untouched.
        /// </summary>
        public int ApplyExpressMailno(EWayBillApplyRequest info, long expressCompanyID)
        {
            // Logged before the proxy is touched, so the line appears even when proxy resolution
            // or the remote call then fails.
            Log.Instance.DebugLog("Call IExpressMgrS.ApplyExpressMailno");
            try
            {
                // Env goes first because the remote signature takes it as an extra leading
                // parameter that the local interface does not expose. Callers never supply it.
                return proxObject.ApplyExpressMailno(Env, info, expressCompanyID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // The converted exception is thrown in place of the remote one. Callers catch
                // whatever type ConvertException returns, not ServerMgr.ServiceException.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Returns the remote dictionary as is. This method adds no filtering or checks on
        /// tradeIdList or expressCompanyID; any meaning of the keys and values is decided by the
        /// server.
        /// </summary>
        public Dictionary<long, string> DistributeElectronicExpress(long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.DistributeElectronicExpress");
            try
            {
                return proxObject.DistributeElectronicExpress(Env, expressCompanyID, sourceType, tradeIdList, expressInfo);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// forceRecycle is passed straight through, so any difference between forced and unforced
        /// recycling is handled remotely. RecycleEWayBillValidate below reaches a separate remote
        /// operation that takes a single parameter.
        /// </summary>
        public List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.RecycleEWayBill");
            try
            {
                return proxObject.RecycleEWayBill(Env, dataList, forceRecycle);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// The out dictionary is filled by the remote call. If that call throws, the exception
        /// leaves this method and the caller gets neither a return value nor a usable out value.
        /// </summary>
        public List<TradeFullInfo> CancelTaobaoWayBillCode(List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.CancelTaobaoWayBillCode");
            try
            {
                return proxObject.CancelTaobaoWayBillCode(Env, CancelCodeFullInfoList, out result);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public EWaybillRecycleResult RecycleEWayBillValidate(EWaybillRecycleParam param)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.RecycleEWayBillValidate");
            try
            {
                return proxObject.RecycleEWayBillValidate(Env, param);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// One remote call produces both results: one list is returned and a second is delivered
        /// through taobaoWayBillOut. tradeDic is sent unchanged.
        /// </summary>
        public List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(TradeExpressInfo expressInfo, List<TaoBaoWayBillDistribute> tradeDic, out List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.DistributeTaoBaoElectronicExpress");
            try
            {
                return proxObject.DistributeTaoBaoElectronicExpress(Env, expressInfo, tradeDic, out taobaoWayBillOut);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// The request object and the express info travel together in a single remote call. The
        /// response object is returned without any local inspection.
        /// </summary>
        public EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(EWaybillYtoModeBApplyRequest ytoRequest, TradeExpressInfo expressInfo)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.DistributeYTOElectronicExpress");
            try
            {
                return proxObject.DistributeYTOElectronicExpress(Env, ytoRequest, expressInfo);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Nothing is cached locally for this or any other forwarding method, so each call reaches
        /// the server even when the arguments repeat.
        /// </summary>
        public EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(EWayBillBMode entity, RecycleEWayBillCodeParam expressInfo)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.CancelYTOElectronicExpress");
            try
            {
                return proxObject.CancelYTOElectronicExpress(Env, entity, expressInfo);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public Dictionary<long, string> DistributeHtkyBillCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.DistributeHtkyBillCode");
            try
            {
                return proxObject.DistributeHtkyBillCode(Env, tradeFullList, expressInfo);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Returns nothing, so success shows only as the absence of an exception. A converted
        /// ServiceException is the caller's only failure signal.
        /// </summary>
        public void CancelHtkyElectronicBillCode(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.CancelHtkyElectronicBillCode");
            try
            {
                proxObject.CancelHtkyElectronicBillCode(Env, entityList, recycleParam);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// partnerID and partnerKey are sent to the server as plain arguments on each call. Nothing
        /// here stores or validates them.
        /// </summary>
        public long GetHtkyRemainCount(string partnerID, string partnerKey)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetHtkyRemainCount");
            try
            {
                return proxObject.GetHtkyRemainCount(Env, partnerID, partnerKey);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public YtoDestinationCenterResponse GetDestinationCenterInfo(YtoDestinationCenterRequest request)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetDestinationCenterInfo");
            try
            {
                return proxObject.GetDestinationCenterInfo(Env, request);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Each call fetches a fresh list from the server and nothing here keeps it. Callers that
        /// need the list repeatedly must hold their own copy.
        /// </summary>
        public List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetAllExpressInfo");
            try
            {
                return proxObject.GetAllExpressInfo(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<ExpressEnableInfo> GetAllEnableExpressInfo()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetAllEnableExpressInfo");
            try
            {
                return proxObject.GetAllEnableExpressInfo(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Hands the caller's list to the remote call and returns nothing. SetStoreDefExpress and
        /// SetExpressDefTemplate below follow the same shape.
        /// </summary>
        public void SetExpressEnable(List<ExpressEnableInfo> list)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SetExpressEnable");
            try
            {
                proxObject.SetExpressEnable(Env, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<StoreDefExpress> GetStoreDefExpress()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetStoreDefExpress");
            try
            {
                return proxObject.GetStoreDefExpress(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public void SetStoreDefExpress(List<StoreDefExpress> list)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SetStoreDefExpress");
            try
            {
                proxObject.SetStoreDefExpress(Env, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<ExpressArrivalCheckResult> CheckExpressArrival(List<ExpressArrivalCheckCond> list)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.CheckExpressArrival");
            try
            {
                return proxObject.CheckExpressArrival(Env, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetDefExpress");
            try
            {
                return proxObject.GetDefExpress(Env, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// printerID is an out value set by the remote call alongside the returned template list.
        /// type is forwarded unchanged and selects nothing locally.
        /// </summary>
        public List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetExpressTemplateConfig");
            try
            {
                return proxObject.GetExpressTemplateConfig(Env, type, out printerID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public void SetExpressDefTemplate(List<ExpressDefTemplate> list)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SetExpressDefTemplate");
            try
            {
                proxObject.SetExpressDefTemplate(Env, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public long SetDefPrinter(int type, PrinterSimpleInfo printer)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SetDefPrinter");
            try
            {
                return proxObject.SetDefPrinter(Env, type, printer);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<PrinterSimpleInfo> GetAllPrinter()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetAllPrinter");
            try
            {
                return proxObject.GetAllPrinter(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public ExpressAppKey GetExpressAccessAccount(long expressID)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetExpressAccessAccount");
            try
            {
                return proxObject.GetExpressAccessAccount(Env, expressID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<EWayBillAccount> GetAllEWayBillAccount()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetAllEWayBillAccount");
            try
            {
                return proxObject.GetAllEWayBillAccount(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Returns the long from the server. SetEWayBillAccount and DeleteEWayBillAccount below
        /// return nothing, so among the three account changes only this one hands a value back.
        /// </summary>
        public long AddEWayBillAccount(EWayBillAccount data)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.AddEWayBillAccount");
            try
            {
                return proxObject.AddEWayBillAccount(Env, data);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public void SetEWayBillAccount(EWayBillAccount data)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SetEWayBillAccount");
            try
            {
                proxObject.SetEWayBillAccount(Env, data);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// The whole idList goes in one remote call, so a server-side failure becomes one converted
        /// exception for the batch rather than one per id.
        /// </summary>
        public void DeleteEWayBillAccount(List<long> idList)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.DeleteEWayBillAccount");
            try
            {
                proxObject.DeleteEWayBillAccount(Env, idList);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetDefTemplateSimpleInfo");
            try
            {
                return proxObject.GetDefTemplateSimpleInfo(Env, type);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public string GetExpressCompanyCode(long expressID)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetExpressCompanyCode");
            try
            {
                return proxObject.GetExpressCompanyCode(Env, expressID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// The assist code string is sent exactly as given. A lookup that finds nothing is reported
        /// only through whatever long or exception the server returns.
        /// </summary>
        public long GetExpressIDByAssistCode(string AssistCode)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetExpressIDByAssistCode");
            try
            {
                return proxObject.GetExpressIDByAssistCode(Env, AssistCode);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public PriteLio.DbModel.ExpressInfo GetExpressInfoById(long expressID)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetExpressInfoById");
            try
            {
                return proxObject.GetExpressInfoById(Env, expressID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// Both bounds are forwarded as given, and nothing here compares startTime with endTime.
        /// </summary>
        public List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.GetAllEWayBillByExpressID");
            try
            {
                // Each DateTime is converted separately with MyDataTime's explicit conversion
                // operator, because the remote signature takes that type rather than DateTime.
                return proxObject.GetAllEWayBillByExpressID(Env, expressId, (MyDataTime)startTime, (MyDataTime)endTime);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// This and the two Syn methods after it trigger synchronisation on the server and return
        /// its result. The client adds only Env, plus hasMore for the last one.
        /// </summary>
        public List<RegionInfo> SynRegionFromTaoBao()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SynRegionFromTaoBao");
            try
            {
                return proxObject.SynRegionFromTaoBao(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        public List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao()
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SynExpressFromTaoBao");
            try
            {
                return proxObject.SynExpressFromTaoBao(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// hasMore is forwarded unchanged and the int result is returned without interpretation.
        /// </summary>
        public int SynArriveFromTaoBao(bool hasMore)
        {
            Log.Instance.DebugLog("Call IExpressMgrS.SynArriveFromTaoBao");
            try
            {
                return proxObject.SynArriveFromTaoBao(Env, hasMore);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
