// Written from its caller (072 TradeDeliveryManager): DeliverStatus 0 not shipped, 1 marked for shipping, which the
// delivery task then sends (EnumTradeDeliveryStatus); marking again a marked trade is allowed.
namespace PriteLio.DbModel.Enums
{
    public enum DeliverStatusEnum
    {
        NoDeliver = 0,
        AllDeliver = 1,
        MarkDeliver = 1,
    }
}
