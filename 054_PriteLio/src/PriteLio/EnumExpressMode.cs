// Written from its caller (072 TradeExpressManager): EWayBillBMode.Status of a number waiting to be cancelled; the next
// free number after EWayBillStatus (0 in use, 1 cancelled) and EWaybillStatus (2 cancel failed).
namespace PriteLio
{
    public enum EnumExpressMode
    {
        OrderDoneNotCode = 3,
    }
}
