// Written from its caller (072 TradeWebSynManager.updateTradeIdCache): the closed and finished TradeStatus values
// (EnumTradeStatus); RECV_EXPIRED has no number in the repo and takes the next free one.
namespace PriteLio.Service
{
    public static class ServiceConstants
    {
        public enum TradeTaobaoStatus
        {
            TRADE_CLOSED_BY_TAOBAO = 2,
            TRADE_CLOSED = 4,
            TRADE_FINISHED = 10,
            RECV_EXPIRED = 11,
        }
    }
}
