// Written from its caller (072 TradeHangupManager): the two trade states a trade may be held in, the same pair
// TradeDeliveryManager lets ship (TradeStatusEnum: 3 waiting to ship, 5 partly shipped).
namespace PriteLio.DbModel.Enums
{
    public enum TradeStatusExType
    {
        WaitSendGoods = 3,
        WaitMatch = 5,
    }
}
