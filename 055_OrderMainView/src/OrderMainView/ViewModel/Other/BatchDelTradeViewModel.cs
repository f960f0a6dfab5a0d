/*
 * View model for a modal dialog that deletes a batch of orders. Init rejects an empty selection,
 * counts the orders that have an express code and a nonzero express type, and refuses the whole
 * batch when TradeHandleHelper.HasNormalTradeInfo flags it; otherwise it opens the dialog. Confirm
 * sends the orders to a background task. Progress returns either the service result or the caught
 * exception, and Complete chooses its message by which of these came back.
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
using System.Collections.ObjectModel;
using Service;
using OrderMainView.Manager;
using OrderMainView.View.Other;
namespace OrderMainView.ViewModel.Other
{
    public class BatchDelTradeViewModel : ViewModelWindow
    {
        private BatchDelTradeWindow window;
        private ITradeHandleService iTradeHandleService;
        private ObservableCollection<TradeFullInfoVm> _tradeSouce;
        private int _elecTradeNum = 0;
        /// <summary>
        /// The parameterless form works on the orders currently selected through RootViewModel.
        /// </summary>
        public BatchDelTradeViewModel()
        {
            Init(RootViewModel.Instance.GetSelectOrders());
        }
        public BatchDelTradeViewModel(IList<TradeFullInfoVm> source)
        {
            Init(source);
        }
        private void Init(IList<TradeFullInfoVm> source)
        {
            // Both this early return and the rejected-batch return leave window null, so no dialog
            // opens and Close does nothing.
            if (source == null || source.Count == 0)
            {
                NotifyDialog.Notify("请选择至少一条订单");
                return;
            }

            bool hasNormalTradeInfo = false;
            List<TradeFullInfo> tList = new List<TradeFullInfo>();
            foreach (var item in source)
            { 
                // Each order with a non-empty ExpressCode and a nonzero ExpressType adds one
                // through the property, raising a notification each time; for example, three
                // orders of which two qualify give 2.
                if(!string.IsNullOrEmpty(item.ExpressCode) && item.ExpressType != 0)
                {
                    ElecTradeNum ++;
                }
                tList.Add(item);
            }
            // The check covers the whole list, so one flagged order blocks the entire batch: a
            // message is shown and no dialog is opened.
            hasNormalTradeInfo = TradeHandleHelper.HasNormalTradeInfo(tList);
            if (hasNormalTradeInfo)
            {
                MessageDialog.Show("只支持删除导入的订单，请去掉非导入的订单再试");
                return;
            }
            // Confirm reads this collection, not the caller's list.
            _tradeSouce = new ObservableCollection<TradeFullInfoVm>(source);
            
            window = new BatchDelTradeWindow();
            // The count is written straight into the window's OrderCount text element rather than
            // supplied through the data context.
            window.OrderCount.Text = source.Count.ToString();
            window.DataContext = this;
            window.ShowDialog();
        }
        public ObservableCollection<TradeFullInfoVm> OrderSource
        {
            get
            {
                return _tradeSouce;
            }
            set
            {
                _tradeSouce = value;
                this.RaisePropertyChanged("OrderSource");
            }
        }
        public int ElecTradeNum 
        {
            get 
            {
                return _elecTradeNum;
            }
            set 
            {
                _elecTradeNum = value; 
                this.RaisePropertyChanged("ElecTradeNum");
            }
        }
        public override void Confirm()
        {
            List<TradeFullInfo> tradeFullInfoList = new List<TradeFullInfo>();
            foreach (var item in _tradeSouce)
            {
                tradeFullInfoList.Add(item);
            }
            // The orders are copied into a separate list for the background call, so changes to
            // OrderSource while the delete is running do not alter the list being sent.
            TaskBackgroundService.Begin(tradeFullInfoList, Progress, Complete,"正在删除...");
        }
        /// <summary>
        /// A null or wrongly typed argument returns null. A service exception is caught and
        /// returned as the result, so Complete reports it instead of the background step.
        /// </summary>
        private object Progress(object obj)
        {
            List<TradeFullInfo> orders = obj as List<TradeFullInfo>;
            object result = null;
            if (orders != null)
            {
                try
                {
                    iTradeHandleService = Service.ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
                    TradeClientInterfaceResult tradeview = iTradeHandleService.BatchDeleteTrades(orders);
                    result = tradeview;
                }
                catch (Exception ex)
                {
                    result = ex;
                }
            }
            return result;
        }
        /// <summary>
        /// An exception only shows its message and leaves the dialog open. A service result closes
        /// the dialog and passes the result to TradeMainManager even on partial or total failure,
        /// then reports according to ResultType. Any other value, such as null, closes the dialog
        /// with a plain completion notice.
        /// </summary>
        private void Complete(object obj)
        {
            if (obj is Exception)
            {
                MessageDialog.Show((obj as Exception).Message);
            }
            else if (obj is TradeClientInterfaceResult)
            {
                Close();
                TradeClientInterfaceResult tradeview = (TradeClientInterfaceResult)obj;
                TradeMainManager.Instance.UpdateTradeFullInfo(tradeview);
                if (tradeview.ResultType == EnumOperationResultType.OK)
                {
                    // The number in the notice is the size of DeletedList; for example, five
                    // deleted orders give a notice reporting 5.
                    NotifyDialog.Notify("已成功删除" + tradeview.DeletedList.Count + "单！");
                }
                else if(tradeview.ResultType == EnumOperationResultType.PartialOk)
                {
                    MessageDialog.Show("部分订单删除失败：" + tradeview.FailedMsg);
                }
                else
                {
                    MessageDialog.Show("所有订单删除失败：" + tradeview.FailedMsg);
                }
                
            }
            else
            {
                Close();
                NotifyDialog.Notify("删除完成！");
            }
        }

        /// <summary>
        /// The window is only closed; no DialogResult is set here.
        /// </summary>
        public override void Close()
        {
            if (window != null) window.Close();
        }
    }
}
