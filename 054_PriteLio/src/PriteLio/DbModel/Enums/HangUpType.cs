// Written from its caller (072 TradeHangupManager), which stores it as the int HangUpType of a trade that is not on hold.
namespace PriteLio.DbModel.Enums
{
    public static class HangUpType
    {
        public const int NotHandUp = 0;
    }
}
