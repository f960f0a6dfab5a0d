// Written from its caller (072 TradeExpressManager): ExpressInfo.ID of couriers the code treats apart. The repo gives
// no number for HTKY; it takes the one after YTO's 1 (ExpressCompny).
namespace PriteLio
{
    public enum EnumExpressID
    {
        HTKY = 2,
    }
}
