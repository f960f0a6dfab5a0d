using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// One carrier the seller has subscribed to for e-waybills, with its branch accounts.
    /// </summary>
    [Serializable]
    public class TaobaoWaybillApplySubscriptionInfo
    {
        public List<TaobaoWaybillBranchAccount> branchAccountCols { get; set; }
        public string cpCode { get; set; }
        public long cpType { get; set; }
        public long result { get; set; }
    }
}
