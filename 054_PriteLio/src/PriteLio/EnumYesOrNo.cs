// Written from its caller (072 TradeExpressManager): the arrival flags, the numbers of EnumExpressArriveType.
namespace PriteLio
{
    public enum EnumYesOrNo
    {
        No = 0,
        Yes = 1,
        Unknow = 2,
    }
}
