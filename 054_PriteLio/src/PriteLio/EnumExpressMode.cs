// Written from its caller (072 TradeExpressManager): EWayBillBMode.Status of a number waiting to be cancelled (0 is in use).
namespace PriteLio
{
    public enum EnumExpressMode
    {
        OrderDoneNotCode = 1,
    }
}
