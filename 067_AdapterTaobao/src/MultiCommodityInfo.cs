/*
 * Bundles one parsed listing for saving: its commodity row, its SKU rows, and the store and boss
 * ids; BossID picks the shard session.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Adapter.Taobao
{
    public class MultiCommodityInfo
    {
        public CommodityInfo commodityInfo { get; set; }
        /// <summary>
        /// 分类Id
        /// </summary>
        public long CategeryID { get; set; }
        public List<SKUInfo> skuList = new List<SKUInfo>();
        public string SellerCids { get; set; }
        public long BossID { get; set; }
        public long StoreID { get; set; }
    }
}
