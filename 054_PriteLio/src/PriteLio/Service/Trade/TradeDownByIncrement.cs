using System;

namespace PriteLio.Service.Trade
{
    /// <summary>
    /// Increment download mark of one store.
    /// </summary>
    public class TradeDownByIncrement
    {
        public long storeID { get; set; }
        public DateTime lastOperateTime { get; set; }
    }
}
