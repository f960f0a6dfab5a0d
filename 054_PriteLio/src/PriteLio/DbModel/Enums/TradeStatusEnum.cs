// Written from its caller (072 TradeDeliveryManager): TradeStatus 3 waiting to ship, 5 partly shipped, 6 shipped (EnumOrderTradeStatus).
namespace PriteLio.DbModel.Enums
{
    public enum TradeStatusEnum
    {
        WaitForDeliver = 3,
        WaitForDeliverAndConsign = 5,
        HasSendGoods = 6,
    }
}
