/*
 * Data-only carrier made of auto-properties, with no logic and no checks; until a caller fills
 * them, the lists and strings stay null and the numbers stay zero. The receiver's address and the
 * package items are separate objects held by reference.
 */
using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// One trade order in [taobao.logistics.waybill.new.get]: receiver, sender, parcel and its order ids.
    /// </summary>
    [Serializable]
    public class TaobaoTradeOrderInfoCol
    {
        public TabaoConsigneeAddress consignee_address { get; set; }
        public string consignee_name { get; set; }
        public string consignee_phone { get; set; }
        public string order_channels_type { get; set; }
        public List<TaobaoWaybillPackageItem> package_items { get; set; }
        public string product_type { get; set; }
        public string send_name { get; set; }
        public string send_phone { get; set; }
        public List<string> trade_order_list { get; set; }
        public long real_user_id { get; set; }
        public long weight { get; set; }
        public long valume { get; set; }
    }
}
