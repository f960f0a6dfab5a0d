// Written from its caller (072 TradeItemManager): TradeItemInfo.TradeStatus 3, paid and waiting to ship.
namespace PriteLio.DbModel
{
    public enum ETradeStatus
    {
        WAIT_SEND_GOODS = 3,
    }
}
