// Written from its caller (072 TradeDeliveryToWebManager): TradeStatus 3, paid and waiting to ship.
namespace PriteLio
{
    public enum eTradeStatus
    {
        WAIT_DELIVER = 3,
    }
}
