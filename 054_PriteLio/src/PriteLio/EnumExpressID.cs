// Written from its caller (072 TradeExpressManager): ExpressInfo.ID of couriers the code treats apart; the repo gives no number.
namespace PriteLio
{
    public enum EnumExpressID
    {
        HTKY = 1,
    }
}
