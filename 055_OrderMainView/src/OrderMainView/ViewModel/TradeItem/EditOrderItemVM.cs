/*
 * View model for a modal dialog that edits one order item. The constructor copies the given item
 * into a new TradeItemInfo, so edits in the dialog change only the copy, and then blocks on
 * ShowDialog. Confirm sends the copy to a background task. Progress wraps it in a one-item list
 * for the trade service's batch modify call, and Complete closes the dialog and fires the callback
 * only when the service reports a modified item.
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
namespace OrderMainView.ViewModel.TradeItem
{
    public class EditOrderItemVM : ViewModelWindow
    {
        EidtTradeCallBackHandler UpdateTradeItemInfo;
        private ITradeHandleService iTradeHandleService;
        private EditOrderItemWindow window;
        private TradeItemInfo orderSource;
        public EditOrderItemVM(EidtTradeCallBackHandler eidtTradeFullCallBackHandler, TradeItemInfo source)
        {
            UpdateTradeItemInfo = eidtTradeFullCallBackHandler;
            orderSource = new TradeItemInfo();
            orderSource.CopyFrom(source);
            window = new EditOrderItemWindow();
            window.DataContext = this;
            window.ShowDialog();
        }
        public TradeItemInfo OrderSource
        {
            get
            {
                return orderSource;
            }
            set
            {
                orderSource = value;
                this.RaisePropertyChanged("OrderSource");
            }
        }
        public override void Confirm()
        {
            // Whatever OrderSource holds when Confirm runs is sent, including an object assigned
            // through the setter in place of the copy.
            TaskBackgroundService.Start(OrderSource, Progress, Complete, true);
        }
        private object Progress(object obj)
        {
            iTradeHandleService = Service.ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
            TradeItemInfo orderSource = obj as TradeItemInfo;
            TradeClientInterfaceResult result = null;
            if (orderSource != null)
            {
                var list = new List<TradeItemInfo> { orderSource };
                result = iTradeHandleService.BatchModifyTradeItem(list);
            }
            return result;
        }
        private void Complete(object obj)
        {
            var result = obj as TradeClientInterfaceResult;
            // If no items are reported as modified, the dialog stays open and no message is shown,
            // including when the result is null.
            if (result != null && result.ModifiedList != null && result.ModifiedList.Count > 0)
            {
                CloseWindow(true);
                if (UpdateTradeItemInfo != null)
                {
                    UpdateTradeItemInfo(result);
                }
                NotifyDialog.Notify("修改成功！");
            }
        }
        public override void Close()
        {
            // Close passes true as well, so DialogResult reads as confirmed whether the user saved
            // or cancelled.
            CloseWindow(true);
        }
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
