/*
 * Shows a modal window to cancel the hang-up state of the trades passed in. Confirming sends their
 * IDs to the trade handling service on a BackgroundWorker. The worker's completion handler either
 * reports the error and leaves the window open, or closes the window and passes the service result
 * to TradeMainManager. A null source only shows a notice, and no window is created.
 */
namespace OrderMainView.ViewModel.EditExpress
{
    using IClient;
    using DalmetraCommon.ViewModel;
    using DalmetraControls.Message;
    using PriteLio.Service;
    using DormeRo;
    using OrderMainView.View.EditExpress;
    using Service;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    public class CancelHungUpViewModel : ViewModelWindow
    {
        CancelHungUpWindow window;
        ITradeHandleService iTradeHandleService;
        ObservableCollection<TradeFullInfoVm> tradeSouce;
        /// <summary>
        /// The same worker is reused for every Confirm, so its IsBusy flag stops overlapping
        /// service calls.
        /// </summary>
        BackgroundWorker CancelHungUpWorker = new BackgroundWorker();

        public CancelHungUpViewModel()
        { }

        public CancelHungUpViewModel(IList<TradeFullInfoVm> source)
        {
            // This call does not return until the dialog closes, because Init ends with
            // ShowDialog.
            Init(source);
        }


        private void Init(IList<TradeFullInfoVm> source)
        {
            // The handlers are attached before ShowDialog, which blocks, so they are in place
            // before Confirm can run from the window.
            CancelHungUpWorker.DoWork += new DoWorkEventHandler(CancelMergeOrder_DoWork);
            CancelHungUpWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CancelHungUpRunWorkerCompleted);
            // With a null source, the window field stays null, so Close does nothing.
            if (source == null)
            {
                NotifyDialog.Notify("请选择至少一条订单");
            }
            else
            {
                tradeSouce = new ObservableCollection<TradeFullInfoVm>(source);
                window = new CancelHungUpWindow();
                window.DataContext = this;
                window.ShowDialog();
            }
        }

        #region Backgroudworker 方式
        void CancelMergeOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument only decides whether the call runs; the IDs are always read from the
            // tradeSouce field.
            IList<TradeFullInfoVm> tradeList = e.Argument as IList<TradeFullInfoVm>;
            List<long> ids = tradeSouce.Select(t => t.ID).ToList();
            if (tradeList != null)
            {
                try
                {
                    // The service is looked up again on each run, on the worker thread.
                    iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
                    TradeClientInterfaceResult result = iTradeHandleService.BatchCancelHangUp(ids);
                    e.Result = result;
                }
                catch (Exception ex)
                {
                    // The exception is stored as the result instead of being rethrown, so the
                    // completion handler can show its message and keep the window open for a
                    // retry.
                    e.Result = ex;
                }
            }
        }

        /// <summary>
        /// This handler runs on the UI thread when the worker was started from it, so it can touch
        /// the window and dialogs. A null result, reached when the argument was not a trade list,
        /// still closes the window with a generic notice.
        /// </summary>
        void CancelHungUpRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is Exception)
            {
                MessageDialog.Show(((Exception)e.Result).Message);
            }
            else if (e.Result is TradeClientInterfaceResult)
            {
                Close();
                TradeClientInterfaceResult res = (TradeClientInterfaceResult)e.Result;
                TradeMainManager.Instance.UpdateTradeFullInfo(res);
                NotifyDialog.Notify("已成功撤取消挂起！");
            }
            else
            {
                Close();
                NotifyDialog.Notify("操作完成！");
            }
        }
        #endregion        

        public override void Confirm()
        {
            // A second click while the call is running only shows a wait message.
            if (CancelHungUpWorker.IsBusy)
            {
                MessageDialog.Show("正在取消挂起，请稍等");
                return;
            }
            CancelHungUpWorker.RunWorkerAsync(tradeSouce);
        }


        public override void Close()
        {
            if (window != null)
                window.Close();
        }
    }
}
