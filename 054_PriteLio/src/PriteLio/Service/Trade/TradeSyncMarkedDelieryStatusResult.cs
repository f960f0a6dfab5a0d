namespace PriteLio.Service.Trade
{
    /// <summary>
    /// Delivery status of one trade after a marked-delivery sync.
    /// </summary>
    public class TradeSyncMarkedDelieryStatusResult
    {
        public long TradeID { get; set; }
        public string FailMsg { get; set; }
        public int DeliveryStatus { get; set; }
    }
}
