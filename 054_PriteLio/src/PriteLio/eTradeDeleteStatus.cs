// Written from its caller (072 TradeDeliveryToWebManager): tradeinfo.IsDelete of a trade that is not deleted.
namespace PriteLio
{
    public enum eTradeDeleteStatus
    {
        False = 0,
    }
}
