using System.Windows;
using OrderMainView.View;
using OrderMainView.Model;
using OrderMainView.Model.Enum;
using PriteLio.Service;
using ModelConvert;

namespace OrderMainView.ViewModel
{
    /// <summary>
    /// 编辑交易后返回的修改数据
    /// </summary>
    /// <param name="result"></param>
    public delegate void EidtTradeCallBackHandler(TradeClientInterfaceResult result);


    /// <summary>
    /// 模块类型
    /// </summary>
    public enum Modules
    {
        /// <summary>
        /// 订单
        /// </summary>
        订单,
        /// <summary>
        /// 店铺
        /// </summary>
        店铺
    }
}
