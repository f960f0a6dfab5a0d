// Written from its callers (072 TradeDeciliterManager, 034, 019): tradeinfo.TradeStatus, the numbers of
// EnumOrderTradeStatus (3 paid and waiting to ship, 4 closed after a full refund, 10 finished; 039 TradeBackup
// takes 1, 2, 4 and 10 as the closed states).
namespace PriteLio.Enums
{
    public enum EnumTradeStatus
    {
        TRADE_MERGED = 1,
        TRADE_CLOSED_BY_TAOBAO = 2,
        WAIT_DELIVER = 3,
        WAIT_SELLER_SEND_GOODS = 3,
        PAYED = 3,
        TRADE_CLOSED = 4,
        HAS_REFUND = 4,
        SELLER_CONSIGNED_PART = 5,
        TRADE_SEND_PART = 5,
        TRADE_SEND = 6,
        TRADE_CONSIGN = 6,
        TRADE_FINISHED = 10,
    }
}
