using System.Collections.Generic;
using DevExpress.Data.Filtering;
using System.Data.SqlClient;
using ModelConvert;
using PriteLio.Service;
using DormeRo;

namespace OrderMainView.OrderPrint.ViewModel
{
    /// <summary>
    /// 打印后更新订单信息
    /// </summary>
    /// <param name="tradeExpressInfo"></param>
    public delegate void UpdateTradeFullInfoHandler(TradeExpressInfo tradeExpressInfo);

    /// <summary>
    /// 更新订单数据源
    /// </summary>
    /// <param name="list"></param>
    public delegate void UpdateTradeFullSourceHandler(IList<TradeFullInfoVm> list);
}
