// Written from its caller (072 TradeDeliveryManager): 1 a sub-order of a merge, 4 the merged order (EnumTradeDeciliterStatus).
namespace PriteLio.DbModel.Enums
{
    public enum DeciliterStatusEnum
    {
        SubTrade = 1,
        DecilitedTrade = 4,
    }
}
