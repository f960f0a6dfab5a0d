// Written from its caller (072 TradeDeliveryToWebManager): DeciliterStatus of a trade that is neither merged nor split.
namespace PriteLio
{
    public enum eDeciliterStatus
    {
        NoDeciliter = 0,
    }
}
