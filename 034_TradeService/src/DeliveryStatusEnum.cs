// Written from its caller (034 TradeDownloadService.SyncTradeDeliveryStatusP): tradeoperationinfo.DeliverStatus
// (EnumTradeDeliveryStatus: 1 = marked as delivered, the server's result still pending).
namespace PriteLio.Enums
{
    public enum DeliveryStatusEnum
    {
        PROCESSING = 1
    }
}
