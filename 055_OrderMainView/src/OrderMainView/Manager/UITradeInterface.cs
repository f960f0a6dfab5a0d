/*
 * Implements IUITradeInterface by forwarding UI requests to the trade managers. The trade handling
 * service is looked up by name once, when an instance is created. SaveGridLayout hands off to
 * TradeMenuManager's exit handling. RemoveExpressCode asks the service to unbind a waybill code
 * and then passes the returned result to TradeMainManager so the loaded trade data is refreshed.
 */
using System.Windows;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;

using KdgjCommon;

using Service;
using KdgjControls.Configure;
using OrderMainView.ViewModel;
using IClient;
using PriteLio.Service;
using OrderMainView.Helper;
using OrderMainView.ViewModel.TradeRemark;
using OrderMainView.ViewModel.Logistics;
using DormeRo;
using OrderMainView.View.Logistics;
using OrderMainView.View.EditExpress;
using OrderMainView.View.Config;
using KdgjControls.Excel;
using PriteLio;
using KdgjControls.Message;
using OrderMainView.View;
using OrderMainView.ViewModel.EditExpress;
using OrderMainView.ViewModel.TradeConfig;
using OrderMainView.View.TradeConfig;
using OrderMainView.View.Bargain;
using OrderMainView.ViewModel.Bargain;
using OrderMainView.ViewModel.CustomerSevices;
using KdgjControls.Grid;
using DevExpress.Xpf.Bars;
using ModelConvert;
using OrderMainView.ViewModelBase;
using OrderMainView.ViewModel.SingleFunction;
using OrderMainView.View.SingleFunction;


namespace OrderMainView.Manager
{
    public class UITradeInterface : IUITradeInterface
    {
         #region  服务实例

        /// <summary>
        /// The `as` cast yields null if the registered service is not an ITradeHandleService.
        /// </summary>
        ITradeHandleService iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
       #endregion

        #region IUITradeInterface 成员
        //退出保存布局
        public void SaveGridLayout()
        {
            TradeMenuManager.Instance.OnAppExit();
        }
        #endregion

        /// <summary>
        /// 解除快递运单号与订单的绑定关系
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressCode"></param>
        public void RemoveExpressCode(long expressCompanyId,string expressCode)
        {
           // The service call runs first, and its result is applied to the in-memory trades
           // afterwards.
           TradeClientInterfaceResult result= iTradeHandleService.RemoveExpressCode(expressCompanyId, expressCode);
           TradeMainManager.Instance.UpdateTradeFullInfo(result);
        }

       
    }
}
