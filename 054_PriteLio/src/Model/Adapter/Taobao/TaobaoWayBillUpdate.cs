using System;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// Wraps a waybill update request with the boss, store and platform it is sent for.
    /// </summary>
    [Serializable]
    public class TaobaoWayBillUpdate
    {
        public long bossId { get; set; }
        public long storeId { get; set; }
        public long terraceType { get; set; }
        public TaobaoWayBillUpdateRequest wayBillIFullUpdateRequest { get; set; }
    }
}
