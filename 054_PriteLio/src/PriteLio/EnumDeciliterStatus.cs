// Written from its caller (072 TradeExpressManager): DeciliterStatus of a merged order (EnumTradeDeciliterStatus.合并订单).
namespace PriteLio
{
    public enum EnumDeciliterStatus
    {
        SequenceSubmit = 4,
    }
}
