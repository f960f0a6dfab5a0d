using System.Data.SqlClient;
namespace  PriteLio.Service
{
/// <summary>
/// 订单物流单号修改
/// </summary>
public class TradeEditExpressInfo
{
    /// <summary>
    /// 订单ID
    /// </summary>
    private long _tradeID;
    /// <summary>
    /// Edits one trade at a time, unlike TradeExpressInfo, which carries a list; TradeID reads 0
    /// when never set.
    /// </summary>
    public long TradeID { get { return _tradeID; } set { _tradeID=value; } }
    /// <summary>
    /// 物流公司表--主键
    /// </summary>
    private long _expressCompanyID;
    public long ExpressCompanyID { get { return _expressCompanyID; } set { _expressCompanyID=value; } }
    /// <summary>
    /// 物流单号
    /// </summary>
    private string _expressCode;
    public string ExpressCode { get { return _expressCode; } set { _expressCode=value; } }
}
}
