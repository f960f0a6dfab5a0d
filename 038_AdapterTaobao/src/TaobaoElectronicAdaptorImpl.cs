/*
 * Wraps five remote waybill calls (get, cancel, update, fee-status search and print check) behind
 * the adaptor interface. Each call builds a new KdgjConnector, looks up an endpoint URL by key
 * from DataHelper.Instance, and passes the request list with a handler name to the generic
 * getInfo. No state is kept between calls. The methods differ only in how failures reach the
 * caller: get wraps them in OperException, fee-status lets them propagate, and the rest return
 * null.
 */
using System;
using System.Collections.Generic;

using Service;
using IAdapter;
using HttpConnector;

namespace Adapter.Taobao
{
    public class TaobaoElectronicAdaptorImpl : ITaobaoElectronicAdaptor, IService
    {
        #region 接口实现
        public List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> TaoBaoWayBillGet(List<Model.Adapter.Taobao.TaobaoWayBillGet> data)
        {
            KdgjConnector connector = new KdgjConnector();
            // For get and cancel, the URL key and the handler name passed to getInfo are the same
            // string.
            string URL = DataHelper.Instance.InterfaceURL("interactionHandlerWayBillIGet");
            List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> operRes = null;
            try
            {
                // The first type argument is the result element type and the second is the request
                // element type; the result list comes straight from the connector.
                operRes = connector.getInfo<Model.Adapter.Taobao.TaobaoWayBillGetReturn, Model.Adapter.Taobao.TaobaoWayBillGet>(URL, "interactionHandlerWayBillIGet", data, -1, -1);
            }
            catch (Exception e)
            {
                Log.CaiNiao.E(e, "获取菜鸟热敏号失败，原因{0} ", e.Message);
                // The original exception is logged with its stack, but the caller receives only an
                // OperException carrying its message.
                throw new OperException("操作失败，【{0}】", e.Message);
            }
            return operRes;
        }


        public List<Model.Adapter.Taobao.TaobaoWayBillCancelReturn> TaoBaoWayBillCancel(List<Model.Adapter.Taobao.TaobaoWayCancel> data)
        {
            KdgjConnector connector = new KdgjConnector();
            string URL = DataHelper.Instance.InterfaceURL("interactionHandlerWayBillICancel");
            // This empty list is never returned: a successful call replaces it and a failure sets
            // it to null.
            List<Model.Adapter.Taobao.TaobaoWayBillCancelReturn> operRes = new List<Model.Adapter.Taobao.TaobaoWayBillCancelReturn>();
            try
            {
                operRes = connector.getInfo<Model.Adapter.Taobao.TaobaoWayBillCancelReturn, Model.Adapter.Taobao.TaobaoWayCancel>(URL, "interactionHandlerWayBillICancel", data, -1, -1);
            }
            catch (Exception e)
            {
                // Cancel failures are logged and not rethrown; the caller gets null, as with
                // update and print checks, so a failed call differs from one with no results.
                Log.CaiNiao.E(e, "注销菜鸟热敏号失败，原因{0} ", e.Message);
                operRes = null;
            }
            return operRes;
        }

        public List<Model.Adapter.Taobao.TaobaoWayBillUpdateReturn> TaoBaoWayBillUpdate(List<Model.Adapter.Taobao.TaobaoWayBillUpdate> data)
        {
            KdgjConnector connector = new KdgjConnector();
            // Update, fee-status and print checks all share the TaoBaoElectronicBill endpoint, so
            // the handler name passed to getInfo is what selects the operation.
            string URL = DataHelper.Instance.InterfaceURL("TaoBaoElectronicBill");
            List<Model.Adapter.Taobao.TaobaoWayBillUpdateReturn> operRes = null;
            try
            {
                operRes = connector.getInfo<Model.Adapter.Taobao.TaobaoWayBillUpdateReturn, Model.Adapter.Taobao.TaobaoWayBillUpdate>(URL, "interactionHandlerWayBillUpdate", data, -1, -1);
            }
            catch
            {
                operRes = null;
            }
            return operRes;
        }

        public List<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits> GetTaoBaoWayBillFeeStatus(List<Model.Adapter.Taobao.TaobaoWayBillSearch> data)
        {
            KdgjConnector connector = new KdgjConnector();
            string URL = DataHelper.Instance.InterfaceURL("TaoBaoElectronicBill");
            List<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits> operRes = new List<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits>();

            try
            {
                operRes = connector.getInfo<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits, Model.Adapter.Taobao.TaobaoWayBillSearch>(URL, "interactionHandlerWayBillISearch", data, -1, -1);
            }
            catch (Exception ex)
            {
                operRes = null;
                // The exception reaches the caller, so the null assignment before it never reaches
                // anyone.
                throw ex;
            }
            return operRes;
        }

        public List<Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO> CheckTaoBaoWayBillPrintInfo(List<Model.Adapter.Taobao.TaobaoWayBillIPrintVO> data)
        {
            KdgjConnector connector = new KdgjConnector();
            string URL = DataHelper.Instance.InterfaceURL("TaoBaoElectronicBill");
            List<Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO> operRes = null;
            try
            {
                operRes = connector.getInfo<Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO, Model.Adapter.Taobao.TaobaoWayBillIPrintVO>(URL, "interactionHandlerWayBillIPrint", data, -1, -1);
            }
            catch
            {
                operRes = null;
            }
            return operRes;
        }


        public string GetName()
        {
            // Returns the interface name, not the class name, as this service's identifier.
            return "ITaobaoElectronicAdaptor";
        }
        #endregion

    }
}
