/*
 * View model for a modal dialog that sets one express entry on a batch of orders. The constructor
 * stores the callback and the order list, preselects the default express of the first order's
 * store, and blocks on ShowDialog, so the dialog's whole lifetime runs inside construction.
 * Confirm packs the order IDs and the chosen express ID into a tuple for a background task.
 * Progress calls the trade service with that tuple, and Complete closes the dialog and fires the
 * callback only when some orders come back modified.
 */
using System;
using System.Collections.Generic;
using DalmetraCommon.ViewModel;
using OrderMainView.Windows;
using PriteLio;
using PriteLio.Enums;
using PriteLio.DbModel;
using IClient;
using PriteLio.Service;
using DormeRo;
using DalmetraControls.Message;
using SylaNor;
using DalmetraCommon.Task;
using DormeRo.Enums;
using Service;
using OrderMainView.Manager;
using System.Windows;
namespace OrderMainView.ViewModel
{
    public class BatchEditExpresssVM:ViewModelWindow
    {
        EidtTradeCallBackHandler UpdateTradeFullInfo;
        private BatchEditExpresssWindow window;
        IList<TradeFullInfoVm> orderSource;
        private ITradeHandleService iTradeHandleService;
        private ExpressInfo selectedExpress = null;
        public BatchEditExpresssVM(EidtTradeCallBackHandler EidtTradeFullCallBackHandler,IList<TradeFullInfoVm> dataSource)
        {
            UpdateTradeFullInfo = EidtTradeFullCallBackHandler;
            orderSource = dataSource;
            // A null or empty list shows a notice and returns before any window exists, so window
            // stays null and CloseWindow does nothing.
            if (orderSource == null || orderSource.Count == 0)
            {
                NotifyDialog.Notify("请选择至少一条订单");
                return;
            }
            // The default comes from the first order's store only; orders from other stores in the
            // batch still get whichever express ends up selected.
            selectedExpress = CommonDatas.Instance.GetDefaultExpress(orderSource[0].StoreID);
            window = new BatchEditExpresssWindow();
            window.DataContext = this;
            window.ShowDialog();
        }
        public List<ExpressInfo> ExpressList
        {
            get
            {
                return CommonDatas.Instance.GetAllExpress();
            }
        }
        public ExpressInfo SelectedExpress
        {
            get
            {
                return selectedExpress;
            }
            set
            {
                selectedExpress = value;
                // A null value is still stored, but no change notification is raised for it.
                if (selectedExpress != null) this.RaisePropertyChanged("SelectedExpress");
            }
        }

        public override void Confirm()
        {
            if (selectedExpress == null)
            {
                MessageDialog.Show("请选择快递公司");
                return;
            }
            List<long> ids = new List<long>();
            foreach (var item in orderSource)
            {
                ids.Add(item.ID);
            }
            // Item1 holds the order IDs and Item2 the express ID; Progress unpacks the tuple in
            // that order, so the two must stay in step.
            var tuple = new Tuple<List<long>, long>(ids, selectedExpress.ID);
            TaskBackgroundService.Start(tuple, Progress, Complete,true);
        }
        
        private object Progress(object obj)
        {
            // The service is fetched again on each run; if the argument is not the expected tuple,
            // the call is skipped and the result is null.
            iTradeHandleService = Service.ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
            Tuple<List<long>, long> list = obj as Tuple<List<long>, long>;
            TradeClientInterfaceResult result = null;
            if (list != null)
                result = iTradeHandleService.EditExpressCompanyInfo(list.Item2, list.Item1);
            return result;
        }

        private void Complete(object obj)
        {
            var result = obj as TradeClientInterfaceResult;
            // Success needs at least one modified order; otherwise a non-empty FailedMsg is shown
            // and the dialog stays open, and a null result shows nothing.
            if (result != null && result.ModifiedList != null && result.ModifiedList.Count > 0)
            {
                CloseWindow(true);
                if (UpdateTradeFullInfo != null)
                {
                    UpdateTradeFullInfo(result);
                }
                NotifyDialog.Notify("修改成功！");
            }
            else if(result != null && !string.IsNullOrEmpty(result.FailedMsg))
            {
                NotifyDialog.Notify(result.FailedMsg);
            }
        }
        public override void Close()
        {
            CloseWindow(false);
        }
        /// <summary>
        /// DialogResult is set before Close so the ShowDialog call in the constructor returns true
        /// after a successful save and false on cancel.
        /// </summary>
        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                window.DialogResult = isConfirm;
                window.Close();
            }
        }
    }
}
