/*
 * Sends e-waybill requests to a remote service through KdgjConnector. Each method creates a
 * connector, looks up the endpoint URL with DataHelper using a method key, and posts a list of
 * request objects. Applying for numbers returns the service's typed responses. Confirming sends
 * the printed records and returns nothing. A trace query wraps a single mail number together with
 * the current BossID and returns that one result's detail list.
 */
using System;
using System.Collections.Generic;

using IAdapter.Express;

using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using Service;
using HttpConnector;
using PriteLio.Service.Express;

namespace ExpressAdapter
{
    public class EWayBillAdaptorImpl: IEWayBillAdaptor, IService
    {
         #region IService 成员

        public string GetName()
        {
         
            return "IEWayBillAdaptor";
        }

        #endregion

        /// <summary>
        /// 申请热敏单号码
        /// </summary>
        /// <param name="requestList"></param>
        /// <returns></returns>
        public List<EWayBillApplyResponse> ApplyEWayBill(List<EWayBillApplyRequest> requestList)
        {
            // An empty list skips the remote call and returns null, so callers must read null as
            // "nothing applied" rather than as a failure.
            if (requestList.Count > 0)
            {
                KdgjConnector connector = new KdgjConnector();
                // The same key both selects the URL and is passed to getInfo as the method name,
                // so the two uses must stay in step.
                string method = "interactionHandlerGetMailno";
                string url = DataHelper.Instance.InterfaceURL(method);
                List<EWayBillApplyResponse> saveResult = null;
                try
                {
                    saveResult = connector.getInfo<EWayBillApplyResponse, EWayBillApplyRequest>(url, method, requestList);
                }
                catch (Exception exp)
                {
                    // Any connector failure is rethrown as OperException with the original as its
                    // inner exception, so callers only need to catch OperException.
                    throw new OperException(exp, "连接热敏单服务器错误");
                }
                return saveResult;
            }
            return null;
        }

        /// <summary>
        /// 确认打印完成，并且将数据保存到服务端
        /// </summary>
        /// <param name="requestList"></param>
        public void ConformEWayBill(List<EWayBillConformRequest> requestList)
        {
            // A null or empty list makes this a no-op: no call is made and no exception is thrown.
            if (requestList != null && requestList.Count > 0)
            {
                KdgjConnector connector = new KdgjConnector();
                string method = "interactionHandlerMailnoConfirm";
                string url = DataHelper.Instance.InterfaceURL(method);
                List<EWayBillApplyResponse> saveResult = null;
                try
                {
                    saveResult = connector.getInfo<EWayBillApplyResponse, EWayBillConformRequest>(url, method, requestList);
                }
                catch (Exception exp)
                {
                    throw new OperException(exp, "连接热敏单服务器错误");
                }
            }
        }


        #region IEWayBillAdaptor 成员

        public List<LogisticWaybillTrace> GetWaybillTrace(string expressAssistCode, string expressCode)
        {
            KdgjConnector connector = new KdgjConnector();
            string url = DataHelper.Instance.InterfaceURL("interactionHandlerLogisticWaybillTrace");
            List<LogisticWaybillTraceQuery> list = new List<LogisticWaybillTraceQuery>();
            LogisticWaybillTraceQuery item = new LogisticWaybillTraceQuery();
            // The query carries the current BossID from ServiceUtil, so results are scoped to that
            // value.
            item.bossId = ServiceUtil.Instance.BossID;
            item.logisticProviderId = expressAssistCode;
            item.mailNo = expressCode;
            list.Add(item);
            // Unlike the apply and confirm methods, exceptions from this call are not wrapped and
            // reach the caller unchanged.
            List<LogisticWaybillTraceResponse> saveResult = connector.getInfo<LogisticWaybillTraceResponse, LogisticWaybillTraceQuery>(
                                                                        url,
                                                                        "interactionHandlerLogisticWaybillTrace",
                                                                        list);
            // One query was sent, so only the first response's detailList is used; an empty or
            // null reply gives null.
            if (saveResult != null && saveResult.Count > 0)
            {
                return saveResult[0].detailList;
            }
            return null;

        }

        #endregion
    }
}
