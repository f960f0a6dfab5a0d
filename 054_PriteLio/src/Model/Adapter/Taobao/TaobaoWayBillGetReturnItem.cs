using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// One waybill number handed out by [taobao.logistics.waybill.new.get], with its branch data.
    /// </summary>
    [Serializable]
    public class TaobaoWayBillGetReturnItem
    {
        public string short_address { get; set; }
        public List<string> trade_order_list { get; set; }
        public string waybill_code { get; set; }
        public string shipping_branch_code { get; set; }
        public string consignee_branch_name { get; set; }
        public string shipping_branch_name { get; set; }
        public string consignee_branch_code { get; set; }
    }
}
