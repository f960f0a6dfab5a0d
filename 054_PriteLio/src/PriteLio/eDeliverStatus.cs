// Written from its caller (072 TradeDeliveryToWebManager): DeliverStatus of a trade marked for shipping, which the task sends.
namespace PriteLio
{
    public enum eDeliverStatus
    {
        Wait = 1,
    }
}
