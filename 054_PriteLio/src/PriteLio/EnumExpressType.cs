// Written from its callers (072 TradeExpressManager, 028): tradeoperationinfo.ExpressType, the numbers of
// EnumExpressBillType (0 none, 1 ordinary, 2 ordinary thermal, 3 Cainiao thermal, 4 YTO B mode).
namespace PriteLio
{
    public enum EnumExpressType
    {
        none = 0,
        Normal = 1,
        EWayBill = 2,
        NCP = 2,
        CainiaoEWayBill = 3,
        ECWaybill = 4,
        EMS = 4,
    }
}
