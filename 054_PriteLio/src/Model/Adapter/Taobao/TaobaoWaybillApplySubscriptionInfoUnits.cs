using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// All e-waybill subscriptions of a seller.
    /// </summary>
    [Serializable]
    public class TaobaoWaybillApplySubscriptionInfoUnits
    {
        public List<TaobaoWaybillApplySubscriptionInfo> subInfoList { get; set; }
    }
}
