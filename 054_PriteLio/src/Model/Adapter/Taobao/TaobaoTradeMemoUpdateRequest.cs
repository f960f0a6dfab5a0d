using System;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// Request to change the seller memo and flag of one trade.
    /// </summary>
    [Serializable]
    public class TaobaoTradeMemoUpdateRequest
    {
        public long bossId { get; set; }
        public long terraceParam { get; set; }
        public long storeId { get; set; }
        public long tid { get; set; }
        public string memo { get; set; }
        public long flag { get; set; }
        public bool reset { get; set; }
    }
}
