// Written from its caller (072 TradeDeliveryToWebManager): DeliverStatus of a trade the platform took (EnumTradeDeliveryStatus.发货成功).
namespace PriteLio
{
    public enum eServerDeliveryStatus
    {
        Delivered = 2,
    }
}
