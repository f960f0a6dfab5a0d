// Written from the implementers in 022/023 (YtoEWayBillAdapterImpl, HTKYEWayBillAdaptorImpl, EWayBillAdaptorImpl)
// and their callers (028 ExpressMgrS, EWayBillManager; 019 ExpressMgrImpl).
using System.Collections.Generic;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;

namespace IAdapter.Express
{
    /// <summary>
    /// The apply and cancel calls each take one request object plus a parentId string and return
    /// their own response type, while the destination-center lookup takes an ExpressAppKey account
    /// in place of a parentId.
    /// </summary>
    public interface IYtoEWaybillAdapter
    {
        EWaybillYtoModeBApplyResponse ApplyYtoBModeBill(EWaybillYtoModeBApplyRequest ytoRequest, string parentId);
        EWaybillYtoModeBCancelResponse CancelYtoBModeBill(EWaybillYtoModeBCancelRequest ytoRequest, string parentId);
        YtoDestinationCenterResponse GetDestinationCenterInfo(YtoDestinationCenterRequest request, ExpressAppKey account);
    }

    /// <summary>
    /// ApplyHtkyBillCode takes a list of trades with one express setting and returns a dictionary
    /// from long to string; GetRemainCount takes a partner ID and key pair and returns a long.
    /// </summary>
    public interface IHTKYEWayBillAdaptor
    {
        Dictionary<long, string> ApplyHtkyBillCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo);
        void BillPrintDeliveryCancel(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam);
        long GetRemainCount(string partnerID, string partnerKey);
    }

    /// <summary>
    /// Every member takes a list or returns one, so requests go in batches; ConformEWayBill returns
    /// nothing, so its caller gets no per-request result from it.
    /// </summary>
    public interface IEWayBillAdaptor
    {
        List<EWayBillApplyResponse> ApplyEWayBill(List<EWayBillApplyRequest> requestList);
        void ConformEWayBill(List<EWayBillConformRequest> requestList);
        List<LogisticWaybillTrace> GetWaybillTrace(string expressAssistCode, string expressCode);
    }
}
