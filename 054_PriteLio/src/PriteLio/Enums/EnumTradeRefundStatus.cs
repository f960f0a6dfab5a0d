// Written from its callers (072 TradeDeciliterManager): tradeinfo.RefundStatus, which 040 sets to 0, or 1 when an item is in a refund.
namespace PriteLio.Enums
{
    public enum EnumTradeRefundStatus
    {
        NoRefund = 0,
        WaitProc = 1,
    }
}
