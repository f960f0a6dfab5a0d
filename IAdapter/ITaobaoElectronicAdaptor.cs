// Written from its implementer (038 TaobaoElectronicAdaptorImpl) and callers (028 ExpressMgrS, 019 ExpressMgrImpl).
using System.Collections.Generic;
using Model.Adapter.Taobao;

namespace IAdapter
{
    /// <summary>
    /// All four calls map a list of request objects to a list of result objects, so a whole batch
    /// goes in and a list comes back.
    /// </summary>
    public interface ITaobaoElectronicAdaptor
    {
        List<TaobaoWayBillGetReturn> TaoBaoWayBillGet(List<TaobaoWayBillGet> data);
        List<TaobaoWayBillCancelReturn> TaoBaoWayBillCancel(List<TaobaoWayCancel> data);
        List<TaobaoWayBillUpdateReturn> TaoBaoWayBillUpdate(List<TaobaoWayBillUpdate> data);
        /// <summary>
        /// Unlike the other three, this one returns subscription-info units rather than a Return
        /// type.
        /// </summary>
        List<TaobaoWaybillApplySubscriptionInfoUnits> GetTaoBaoWayBillFeeStatus(List<TaobaoWayBillSearch> data);
    }
}
