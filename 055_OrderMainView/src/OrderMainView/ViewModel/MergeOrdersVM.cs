namespace OrderMainView.ViewModel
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
    using System.Windows;
    using System.ComponentModel;
    using PriteLio.Order;

    /// <summary>
    /// Merges the selected trades into one chosen main trade. The constructor checks the selection
    /// and then opens a modal window; the window reports the chosen main trade through a delegate.
    /// Confirm sends every selected ID together with the main ID to the trade handling service on a
    /// BackgroundWorker. On success the window closes and TradeMainManager receives the service
    /// result. On failure the error is shown and the window stays open.
    /// </summary>
    public class MergeOrdersVM : ViewModelWindow
    {
        MergeOrdersWindow window;
        ITradeHandleService iTradeHandleService;
        IList<TradeFullInfoVm> tradeSouce;
        BackgroundWorker MegerOrdersWorker = new BackgroundWorker();
        long mainID = 0;

        public MergeOrdersVM(IList<TradeFullInfoVm> source)
        {
            tradeSouce = source;
            if (source != null)
            {
                // A trade with ExpressType 3 that already has an ExpressCode blocks the merge. The
                // constructor returns before any window or handler is set up, although tradeSouce
                // is already assigned.
                foreach (TradeFullInfoVm item in source) 
                {
                    if (item.ExpressType == 3 && !string.IsNullOrEmpty(item.ExpressCode))
                    {
                        MessageDialog.Show("有订单已经分配菜鸟热敏号，请先进行回收!");
                        return;
                    }
                }
            }
            // A null or empty list only shows a notice, so window stays null and Close does
            // nothing.
            if (source == null || source.Count == 0)
            {
                NotifyDialog.Notify("请选择至少一条订单");
            }
            else
            {
                MegerOrdersWorker.DoWork += new DoWorkEventHandler(MegerOrdersWorker_DoWork);
                MegerOrdersWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MegerOrdersWorker_RunWorkerCompleted);

                window = new MergeOrdersWindow();
                // The window calls SetMainID when the user picks the main trade, so mainID tracks
                // that choice.
                window.MainMergeOrderDelegate = new RadioCheckDelegate(SetMainID);
                window.DataContext = this;
                // The constructor blocks here until the dialog closes.
                window.ShowDialog();
            }
        }
               

        /// <summary>
        /// 订单集合
        /// </summary>
        public IList<TradeFullInfoVm> OrderSource
        {
            get
            {
                return tradeSouce;
            }
            set
            {
                tradeSouce = value;
                RaisePropertyChanged("OrderSource");
            }

        }

        /// <summary>
        /// 主订单单号
        /// </summary>
        public long MainID
        {
            get
            {
                return mainID;
            }
            set
            {
                mainID = value;
            }
        }

        /// <summary>
        /// 设置主订单ID
        /// </summary>
        private void SetMainID(long mainIDinput)
        {
            mainID = mainIDinput;
        } 

        #region Backgroudworker 方式
        void MegerOrdersWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is Exception)
            {
                MessageDialog.Show(((Exception)e.Result).Message);
            }
            else if (e.Result is TradeClientInterfaceResult)
            {
                Close();
                TradeMainManager.Instance.UpdateTradeFullInfo(e.Result as TradeClientInterfaceResult);
                NotifyDialog.Notify("合并成功！");
            }
            else
            {
                Close();
                NotifyDialog.Notify("操作完成！");
            }
        }

        /// <summary>
        /// Service failures are stored in e.Result, not left to e.Error, so the completion handler
        /// can show their message.
        /// </summary>
        void MegerOrdersWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<List<long>, long> tuple = e.Argument as Tuple<List<long>, long>;
            try
            {
                iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
                TradeClientInterfaceResult result = iTradeHandleService.MergeOrder(tuple.Item1, tuple.Item2);
                e.Result = result;
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        #endregion        

        /// <summary>
        /// 合并
        /// </summary>
        public override void Confirm()
        {
            // Zero means no main trade has been picked yet. The window's delegate is the only path
            // shown that sets a nonzero value.
            if (mainID == 0)
            {
                MessageDialog.Show("请选择主订单！");
            }
            else
            {
                // The ID list holds every selected trade, including the main one. The main ID also
                // travels separately as the tuple's second item.
                List<long> ids = new List<long>();
                if (tradeSouce != null && tradeSouce.Count > 0)
                {
                    foreach (TradeFullInfoVm tradeVM in tradeSouce)
                    {
                        ids.Add(tradeVM.ID);
                    }
                }
                Tuple<List<long>, long> tuple = new Tuple<List<long>, long>(ids, mainID);

                // When a merge is already running, a second Confirm is ignored without any
                // message.
                if (!MegerOrdersWorker.IsBusy)
                    MegerOrdersWorker.RunWorkerAsync(tuple);
            }
        }

        public override void Close()
        {
            if (window != null)
                window.Close();
        }
    }
}
