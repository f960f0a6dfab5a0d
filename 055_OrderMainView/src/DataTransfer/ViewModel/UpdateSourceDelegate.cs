using PriteLio.Service;

namespace DataTransfer.ViewModel
{
    /// <summary>
    /// 用操作后的订单数据更新数据源
    /// </summary>
    /// <param name="tradeResult"></param>
    public delegate void UpdateSourceDelegate(TradeClientInterfaceResult tradeResult);
}
