/*
 * Data-only request body with auto-properties and no checks. It carries the receiver, sender,
 * parcel and order fields of TaobaoTradeOrderInfoCol, plus cp_code and waybill_code, and uses its
 * own address and package-item types; members left unset stay null or zero.
 */
using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// Object for [taobao.wlb.waybill.i.fullupdate]: the new data of an issued waybill.
    /// </summary>
    [Serializable]
    public class TaobaoWayBillUpdateRequest
    {
        public TaobaoWayBillUpdateConsigneeAddress consignee_address { get; set; }
        public string consignee_name { get; set; }
        public string consignee_phone { get; set; }
        public string cp_code { get; set; }
        public string order_channels_type { get; set; }
        public List<TaobaoWayBillUpdatePackageItem> package_items { get; set; }
        public string product_type { get; set; }
        public long real_user_id { get; set; }
        public string send_name { get; set; }
        public string send_phone { get; set; }
        public List<string> trade_order_list { get; set; }
        public long weight { get; set; }
        public string waybill_code { get; set; }
        public long valume { get; set; }
    }
}
