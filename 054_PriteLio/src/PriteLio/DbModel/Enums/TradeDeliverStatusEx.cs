// Written from its caller (072 TradeHangupManager): DeliverStatus 0 not shipped, 1 marked for shipping (EnumTradeDeliveryStatus).
namespace PriteLio.DbModel.Enums
{
    public enum TradeDeliverStatusEx
    {
        NoSend = 0,
        ReadySend = 1,
    }
}
