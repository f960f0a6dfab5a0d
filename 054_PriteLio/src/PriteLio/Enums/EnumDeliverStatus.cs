// Written from its callers (072 TradeDeciliterManager, 028): tradeoperationinfo.DeliverStatus, the numbers of
// EnumTradeDeliveryStatus (0 not shipped, 1 marked as shipped, 2 shipped).
namespace PriteLio.Enums
{
    public enum EnumDeliverStatus
    {
        NotDeliver = 0,
        UNDELIVER = 0,
        IS_DELIVER = 1,
        DELIVER = 2,
    }
}
