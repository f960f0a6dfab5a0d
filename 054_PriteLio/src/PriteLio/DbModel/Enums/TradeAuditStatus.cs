// Written from its caller (072 TradeHangupManager), which stores it as the int AuditStatus: the numbers of EnumTradeAuditStatus.
namespace PriteLio.DbModel.Enums
{
    public static class TradeAuditStatus
    {
        public const int Normal = 0;
        public const int HangUp = 2;
    }
}
