/*
 * Keeps a pool of electronic waybill codes per boss and express company: it tops the pool up
 * through the express adaptor, hands codes out to trades and takes them back.
 * DistributeElectronicExpress counts unused codes, calls ApplyWayBill for any shortfall, then lets
 * the waybill DAO allot codes to trades. ApplyWayBill requests codes through IEWayBillAdaptor,
 * stores them and confirms them with the adaptor, deleting the stored rows again if confirmation
 * throws. RecycleEWayBill checks each code with RecycleEWayBillValidate unless forced, passes the
 * accepted codes to the DAO and merges its outcome into the per-code results. The boss and
 * employee for queries and log lines come from ServiceUtil.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using KDGJTools;
using PriteLio;
using PriteLio.Service;
using PriteLio.Service.Express;
using PriteLio.DbModel;
using PriteLio.Enums;
using IDao;
using Service;
using IAdapter.Express;
using PriteLio.Adpater.Express;

namespace ExpressServiceS
{
    /// <summary>
    /// Used through Instance, since the constructor is private; the DAO fields are looked up from
    /// ServiceMgr once, when that single instance is created.
    /// </summary>
    public class EWayBillManager
    {
        private static EWayBillManager instance;
        /// <summary>
        /// Creates the instance on the first read and returns the same object afterwards.
        /// </summary>
        public static EWayBillManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EWayBillManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// 数据访问类
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        /// <summary>
        /// Supplies AllotEWaybill and RecycleEWaybillCode; because of the as casts, these fields
        /// are null if the registered service is of another type.
        /// </summary>
        private IEWaybillDao iEWaybillDao = ServiceMgr.Instance.GetDAOService("IEWaybillDao") as IEWaybillDao;

        private static readonly string TAG = "EWayBillManager";
        /// <summary>
        /// Trade columns read by RecycleEWayBillValidate; the print count and deliver status decide
        /// the grouping, and OriginalTradeID is what appears in the message.
        /// </summary>
        private static readonly List<string> RECYCLE_VALIDATE_QUERY_FIELD = new List<string>(new string[] {
            "ID",
            "ExpressPrintCount",
            "DeliverStatus",
            "TradeStatus",
            "OriginalTradeID"});
        private EWayBillManager()
        {
        }
        /// <summary>
        /// 分配一批电子面单给订单
        /// </summary>
        /// <param name="expressCompanyID"></param>
        /// <param name="sourceType"></param>
        /// <param name="tradeIdList">订单ID列表</param>
        /// <returns></returns>
        public Dictionary<long, string> DistributeElectronicExpress(long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo)
        {
            // Counts the current boss's unused codes for this express company, and only the
            // shortfall is requested: 10 trades with 4 unused codes give a request quantity of 6,
            // while 4 trades with 4 unused codes make no request.
            SQLCondAND cond = new SQLCondAND();
            SQLCondition expressType = new SQLCondEQ("ExpressID", expressCompanyID);
            SQLCondition bossCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition useState = new SQLCondEQ("UseState", (int)EnumExpressEWaybillUseStatus.UNUSE);//未使用
            cond.Add(expressType, bossCond, useState);
            long count = iCommonDao.GetCount<EWayBillCode>(cond);
            if (tradeIdList.Count > count)
            {
                EWayBillApplyRequest request = new EWayBillApplyRequest();
                // The request takes the company's ExpressInfo.AssistCode as provider id, and the
                // account, password and branch code from the caller's expressInfo.
                ExpressInfo cache = iCommonDao.Get<ExpressInfo>(expressCompanyID);
                request.logisticProviderId = cache.AssistCode;
                request.customerCode = expressInfo.Account;
                string parternId = expressInfo.Password;
                request.parternId = parternId;
                request.cusite = expressInfo.BranchCode;
                request.quantity = (int)(tradeIdList.Count - count);
                // The returned count is not checked, so allotment below runs even when the
                // application yielded fewer codes or none; an OperException thrown by ApplyWayBill
                // propagates out before any allotment.
                ApplyWayBill(request, expressCompanyID);
            }
            // The DAO maps trade id to code for the trades it could serve. Trades missing from the
            // map get an empty string and an error log line, so every requested id has an entry,
            // and repeated ids share one key.
            Dictionary<long, string> allotResult = iEWaybillDao.AllotEWaybill(expressCompanyID, sourceType, tradeIdList);
            foreach (long tradeId in tradeIdList)
            {
                if (!allotResult.ContainsKey(tradeId))
                {
                    allotResult[tradeId] = "";
                    Log.EWaybill.E("{0} DistributeElectronicExpress 分配失败 BossId:{1} EmployeeID:{2} 订单：{3} 快递公司：{4} 来源:{5}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeId, expressCompanyID, sourceType);
                }
            }
            return allotResult;
        }
        /// <summary>
        /// 向圆通接口申请电子面单
        /// </summary>
        public int ApplyWayBill(EWayBillApplyRequest request,long expressCompanyID)
        {
            // Sends the single request wrapped in a list and stamped with the current BossID;
            // adaptor errors are logged and rethrown as OperException, so the caller sees a
            // failure rather than a zero count.
            List<EWayBillApplyRequest> requests = new List<EWayBillApplyRequest>();
            request.bossId = ServiceUtil.Instance.BossID;
            requests.Add(request);
            IEWayBillAdaptor adaptor = ServiceMgr.Instance.GetAdapterService("IEWayBillAdaptor") as IEWayBillAdaptor;
            List<EWayBillApplyResponse> expressMailnoResults = null;
            try
            {
                expressMailnoResults = adaptor.ApplyEWayBill(requests);
            }
            catch (Exception e)
            {
                Log.EWaybill.E(e, "{0} ApplyExpressMailno BossId:{1} EmployId:{2} expressCompanyID:{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, expressCompanyID);
                throw new OperException(e, "申请热敏单失败");
            }
            int result;
            // A null or empty response is not treated as an exception: it is logged in the else
            // branch, and the method returns 0.
            if (null != expressMailnoResults && expressMailnoResults.Count > 0)
            {
                // 将快递信息存储缓存中
                List<EWayBillCode> eWaybillCodes = new List<EWayBillCode>();
                // One timestamp is shared by every code saved in this call; the rollback below
                // uses it together with the sequences to find the rows this call inserted.
                DateTime time = DateTime.Now;
                for (int k = 0; k < expressMailnoResults.Count; k++)
                {
                    EWayBillApplyResponse info = expressMailnoResults[k];
                    EWayBillCode code = new EWayBillCode();
                    code.BossID = ServiceUtil.Instance.BossID;
                    code.ExpressID = expressCompanyID;
                    code.Code = info.mailNo;
                    // Source 0 tags codes obtained through this application, and the rollback
                    // filter matches on it.
                    code.Source = 0;//来源：圆通打印
                    code.Sequence = info.sequence.ToString();//流水号
                    code.CreateTime = time;
                    eWaybillCodes.Add(code);
                }
                Log.EWaybill.I("{0} ApplyWayBill BossId:{1} EmployId:{2} 成功申请：{3}条 快递公司：{5} 客户号:{6} 单号明细：{4} ", TAG,
                        ServiceUtil.Instance.BossID,
                        ServiceUtil.Instance.EmployeeID,
                        eWaybillCodes.Count,
                        Tools.ToString(eWaybillCodes.Select(t => t.Code).ToList()),
                        request.logisticProviderId,
                        request.customerCode);
                // 电子面单数据保存
                List<EWayBillCode> saveFail = iCommonDao.Add(eWaybillCodes);
                // Add returns the codes it failed to store; they are only logged, and the
                // confirmation below still covers every sequence received, including those of
                // unsaved codes.
                if (saveFail.Count > 0)
                {
                    Log.EWaybill.E("{0} ApplyWayBill 保存失败：{1}条 单号明细：{2} 快递公司：{3} 客户号:{4}",
                        TAG,
                        saveFail.Count,
                        Tools.ToString(saveFail.Select(t => t.Code).ToList()),
                        request.logisticProviderId,
                        request.customerCode
                );
                }
                // A single confirm request carries all distinct sequences from the response; for
                // example, responses with sequences 7, 7 and 8 confirm [7, 8].
                List<EWayBillConformRequest> expressMailnoConfirmInfoList = new List<EWayBillConformRequest>();
                expressMailnoConfirmInfoList.Add(
                    new EWayBillConformRequest
                    {
                        bossId = ServiceUtil.Instance.BossID,
                        customerCode = request.customerCode,
                        logisticProviderId = request.logisticProviderId,
                        sequence = expressMailnoResults.Select(expressMailnoConfirmInfo => expressMailnoConfirmInfo.sequence).Distinct().ToList()
                    }
                );
                try
                {
                    adaptor.ConformEWayBill(expressMailnoConfirmInfoList);
                    // On success the result is the number of codes received, which can exceed the
                    // number actually stored when some saves failed.
                    result = eWaybillCodes.Count;
                }
                catch (Exception e)
                {
                    // If confirmation throws, the rows just saved are removed by boss, Source 0,
                    // the confirmed sequences, express company and the shared CreateTime, so
                    // unconfirmed codes do not stay stored; the deleted count is logged and the
                    // error is rethrown.
                    SQLCondAND saveCond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("Source", 0),
                        new SQLCondIN("Sequence", expressMailnoConfirmInfoList[0].sequence),
                        new SQLCondEQ("ExpressID", expressCompanyID),
                        new SQLCondEQ("CreateTime", time)
                        );
                    int delCount = iCommonDao.Delete<EWayBillCode>(saveCond);
                    Log.EWaybill.E(e, "{0} ApplyWayBill 确认失败 删除：{1}条", TAG, delCount);
                    throw new OperException(e, "申请热敏单确认失败");
                }
            }
            else
            {
                Log.EWaybill.E("{0} ApplyExpressMailno BossId:{1} EmployId:{2}  申请失败 快递公司：{3} 客户号:{4}",
                    TAG,
                    ServiceUtil.Instance.BossID,
                    ServiceUtil.Instance.EmployeeID,
                    request.logisticProviderId,
                    request.customerCode
                );
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// 批量回收电子面单
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="forceRecycle">忽略回收前置条件强制回收</param>
        /// <returns></returns>
        public List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle)
        {
            Log.EWaybill.I("{0} RecycleEWayBill BossId:{1} EmployId:{2} 回收热敏单 单号信息：{3} forceRecycle:{4}",
                TAG,
                ServiceUtil.Instance.BossID,
                ServiceUtil.Instance.EmployeeID,
                Tools.ToString(dataList),
                forceRecycle
            );
            List<EWaybillRecycleResult> resultList = new List<EWaybillRecycleResult>();
            // The input is logged first; null or empty input then returns an empty list without
            // calling the DAO.
            if (dataList == null || dataList.Count < 1)
            {
                return resultList;
            }
            List<EWaybillRecycleParam> forRecycleList = new List<EWaybillRecycleParam>();
            foreach (EWaybillRecycleParam param in dataList)
            {
                EWaybillRecycleResult result = new EWaybillRecycleResult();
                // Forcing marks every code SUCCESS without querying trades; otherwise
                // RecycleEWayBillValidate decides, and a CONFIRM result keeps that code out of
                // this recycle pass.
                if (forceRecycle)
                {
                    result.ResultType = EnumOperationResultType.SUCCESS;
                }
                else
                {
                    result = RecycleEWayBillValidate(param);
                }
                // Code, ExpressID and Source are copied from the input after validation, because
                // the result object coming from the validator does not carry them.
                result.Code = param.Code;
                result.ExpressID = param.ExpressID;
                result.Source = param.Source;
                resultList.Add(result);
                if (result.ResultType == EnumOperationResultType.SUCCESS)
                {
                    forRecycleList.Add(param);
                }
            }
            // The DAO receives only the codes that passed, and it is called even when that list is
            // empty.
            List<EWaybillRecycleResult> recycleResults = iEWaybillDao.RecycleEWaybillCode(forRecycleList);
            forRecycleList.Clear();
            foreach (EWaybillRecycleResult Result in recycleResults)
            {
                // DAO outcomes are matched back by Code alone, so the first result with that code
                // receives the DAO's ResultType and FailMsg.
                EWaybillRecycleResult result = resultList.FirstOrDefault(t => t.Code == Result.Code);
                result.ResultType = Result.ResultType;
                result.FailMsg = Result.FailMsg;
            }
            Log.EWaybill.I("{0} RecycleEWayBill BossId:{1} EmployId:{2} 回收热敏单 结果：{3}",
                TAG,
                ServiceUtil.Instance.BossID,
                ServiceUtil.Instance.EmployeeID,
                Tools.ToString(resultList)
            );
            return resultList;
        }
        /// <summary>
        /// 校验电子面单回收条件--如果是待确认订单需要特殊提示让用户确认是否可以回收面单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public EWaybillRecycleResult RecycleEWayBillValidate(EWaybillRecycleParam param)
        {
            EWaybillRecycleResult result = new EWaybillRecycleResult();
            SQLCondition bossCond = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            SQLCondition noDelCond = new SQLCondEQ("tradeinfo.IsDelete", 0);
            SQLCondition expressIdCond = new SQLCondEQ("tradeoperationinfo.ExpressCompanyID", param.ExpressID);
            SQLCondition expressCodeCond = new SQLCondEQ("tradeoperationinfo.ExpressCode", param.Code);
            // Source 1 selects trades whose ExpressType is EMS; any other Source value selects
            // NCP.
            int expressType = 1 == param.Source ? (int)EnumExpressType.EMS : (int)EnumExpressType.NCP;
            SQLCondition expressTypeCond = new SQLCondEQ("tradeoperationinfo.ExpressType", expressType);
            // Only non-deleted trades of the current boss that carry this exact express company,
            // express type and code are checked.
            SQLCondition qCond = new SQLCondAND(expressIdCond, expressTypeCond, bossCond, noDelCond, expressCodeCond);
            List<TradeFullInfo> dataList = iTradeCommonDao.QueryTradeFullInfo(RECYCLE_VALIDATE_QUERY_FIELD, null, false, qCond);
            StringBuilder sbPrint = new StringBuilder();
            StringBuilder sbTag = new StringBuilder();
            StringBuilder sbDeliver = new StringBuilder();
            StringBuilder sbMsg = new StringBuilder();
            if (dataList != null && dataList.Count > 0)
            {
                // Each trade lands in at most one group, tested in order: delivered, then marked
                // as delivered, then printed. A trade that is undelivered and unprinted adds
                // nothing.
                foreach (TradeFullInfo tfi in dataList)
                {
                    if ((int)EnumDeliverStatus.DELIVER == tfi.DeliverStatus)//已发货
                    {
                        if (sbDeliver.Length > 0)
                        {
                            sbDeliver.Append(",");
                        }
                        sbDeliver.Append(tfi.OriginalTradeID);
                    }
                    else if ((int)EnumDeliverStatus.IS_DELIVER == tfi.DeliverStatus)//已标记发货
                    {
                        if (sbTag.Length > 0)
                        {
                            sbTag.Append(",");
                        }
                        sbTag.Append(tfi.OriginalTradeID);
                    }
                    else if (tfi.ExpressPrintCount > 0)//已打印
                    {
                        if (sbPrint.Length > 0)
                        {
                            sbPrint.Append(",");
                        }
                        sbPrint.Append(tfi.OriginalTradeID);
                    }
                }
                // The message lists the groups as delivered, marked, printed, each ending in a
                // semicolon; for example, trade A delivered and trade B printed give
                // 已发货订单：A;已打印订单：B;.
                if (sbPrint.Length + sbTag.Length + sbDeliver.Length > 0)
                {
                    if (sbDeliver.Length > 0)
                    {
                        sbMsg.Append("已发货订单：");
                        sbMsg.Append(sbDeliver);
                        sbMsg.Append(";");
                        sbDeliver.Clear();
                    }
                    if (sbTag.Length > 0)
                    {
                        sbMsg.Append("已标记发货订单：");
                        sbMsg.Append(sbTag);
                        sbMsg.Append(";");
                        sbTag.Clear();
                    }
                    if (sbPrint.Length > 0)
                    {
                        sbMsg.Append("已打印订单：");
                        sbMsg.Append(sbPrint);
                        sbMsg.Append(";");
                        sbPrint.Clear();
                    }
                }
                // Any listed trade yields CONFIRM with the message in FailMsg; otherwise the
                // result is SUCCESS, as it is in the else branch when no trade matches at all.
                if (sbMsg.Length < 1)
                {
                    result.ResultType = EnumOperationResultType.SUCCESS;
                }
                else
                {
                    result.ResultType = EnumOperationResultType.CONFIRM;
                    result.FailMsg = sbMsg.ToString();
                    sbMsg.Clear();
                }
            }
            else
            {
                result.ResultType = EnumOperationResultType.SUCCESS;
            }
            return result;
        }
    }
}
