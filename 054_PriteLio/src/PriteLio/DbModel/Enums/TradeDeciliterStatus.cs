// Written from its callers (072 TradePrintManager, TradeHangupManager), which compare it with the int DeciliterStatus:
// 4 is a merged order (EnumTradeDeciliterStatus.合并订单).
namespace PriteLio.DbModel.Enums
{
    public static class TradeDeciliterStatus
    {
        public const int HasDelicated = 4;
    }
}
