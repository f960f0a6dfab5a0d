/*
 * Runs a modal order console for a set of selected trades, where the user assigns tracking
 * numbers, prints express and delivery slips, and marks trades as delivered. Construction checks
 * the selection, wires three background workers, and then blocks in ShowDialog until the window
 * closes, so every other member runs while that dialog is open. A trade counts as selected when
 * its IsCheck2 flag is set, and most actions re-read the selection through GetSelectedTrade. The
 * print workers handle one trade at a time: they poll the printer, print, mark the trade printed
 * through the trade service and report progress. The progress handlers then push the latest
 * service result into both OrderSource and the main trade list.
 */
using DevExpress.Xpf.Grid;
using IClient;
using IServer;
using KdgjCommon.ViewModel;
using KDGJTools;
using SylaNor;
using Model.ViewModel;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.DbModel.Base;
using PriteLio.DbModel.Info;
using PriteLio.Service;
using PriteLio.Service.Express;
using DormeRo;
using OrderMainView;
using OrderMainView.Helpers;
using OrderMainView.Manager;
using OrderMainView.Model;
using OrderMainView.OrderPrint.ViewModel;
using OrderMainView.View;
using OrderMainView.View.BatchPrintSend;
using OrderMainView.ViewModel;
using OrderMainView.ViewModel.EditExpress;
using OrderPrint.View;
using PrinterTemplateManager.ViewModel;
using Service;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using WinFormsDesigner;
using Message = KdgjControls.Message;

namespace OrderPrint.ViewModel
{
    public class OrderConsoleViewModel : ViewModelBase
    {
        /// <summary>
        /// Services are looked up by string key when the object is built. The casts use as, so a
        /// missing or mismatched service leaves the field null and only fails at its first use.
        /// </summary>
        IPrintTemplateService iPrintTemplateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IClient.IPrintTemplateService;
        IPrintTemplateServiceS iPrintTemplateServiceS = ServiceMgr.Instance.GetServerService("IPrintTemplateServiceS") as IServer.IPrintTemplateServiceS;
        ITradeHandleService iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as IClient.ITradeHandleService;

        /// <summary>
        /// Created and shown modally in Init. The progress handlers, the owned dialogs and Close
        /// reach the grid, the progress bars and the window through this reference.
        /// </summary>
        OrderConsoleWindow window;
        /// <summary>
        /// One progress dialog serves both print workers. Its maximum is set once in Init to the
        /// number of trades passed in, not to the size of a later selection.
        /// </summary>
        PrintProgressWindow _progressWnd;
        /// <summary>
        /// The print loops show this dialog whenever the printer reports an error or a print
        /// attempt throws. Its cancel button sets _isCanceld.
        /// </summary>
        PrintNoticeWindow _noticeWindow;

        /// <summary>
        /// 订单集合源
        /// </summary>
        ObservableCollection<TradeFullInfoVm> tradeSouce = null;
        /// <summary>
        /// The handlers of each worker are attached once in Init. The action methods check IsBusy
        /// so that a worker is not started again while it is still running.
        /// </summary>
        BackgroundWorker PrintExpressBillWorker = new BackgroundWorker();
        BackgroundWorker SendExpressBillWorker = new BackgroundWorker();
        BackgroundWorker PrintSendWorker = new BackgroundWorker();
        /// <summary>
        /// The cancel buttons set this flag on the UI thread, and the print loops poll it. Each
        /// print run resets it to false when it starts, so a cancel raised before the worker begins
        /// has no effect.
        /// </summary>
        bool _isCanceld = false;
        bool _isContinued = false;
        /// <summary>
        /// 快递公司编号
        /// </summary>
        private long expressCompanyID;
        /// <summary>
        /// These fields hold the templates picked from the express and send menus. A null value
        /// means nothing was picked, and the print actions then look up the default template from
        /// the service instead.
        /// </summary>
        private TemplateQueryResult currentExpressTemplate;
        private TemplateQueryResult currentSendTemplate;
        private TemplateQueryResult currentElcTemplate;
        private object currentElectronItem;
        private object currentExpressItem;
        private object currentSendItem;
        private ICommand eTaoBaoWayBillCommand;
        /// <summary>
        /// Tri-state: true when every trade is checked, false when none is, and null when only some
        /// are. UpdateCheckAllStatus keeps it current.
        /// </summary>
        private Nullable<bool> isAllChecked = false;
        /// <summary>
        /// When true, a quick delivery that finishes without error closes the window from
        /// SendExpressBillWorker_RunWorkerCompleted.
        /// </summary>
        private bool isCompleteClose = false;
        /// <summary>
        /// 电子单菜单
        /// </summary>
        private List<object> electronItems = new List<object>();
        /// <summary>
        /// 快递菜单
        /// </summary>
        public ObservableCollection<object> expressItems = new ObservableCollection<object>();
        /// <summary>
        /// 发货菜单
        /// </summary>
        public ObservableCollection<object> sendItems = new ObservableCollection<object>();
        /// <summary>
        /// Backing value only. The OrderTotal getter ignores it and counts the checked trades on
        /// every read.
        /// </summary>
        int orderTotal = 0;
        /// <summary>
        /// These two values drive the progress shown on numberBtn, which Init binds to this object.
        /// BatchInput sets the maximum to the selected count and the value to the number of trades
        /// the dialog modified.
        /// </summary>
        double numberProcessBarValue = 0.0;
        double numberProcessBarMaxinum = 0.0;
        /// <summary>
        /// These fields hold the last result returned by the mark-printed and mark-delivered calls.
        /// The worker thread writes them, and the progress or completion handlers read them to
        /// refresh both trade lists.
        /// </summary>
        TradeClientInterfaceResult BatchPrintExpressTradeResult = null;
        TradeClientInterfaceResult BatchPrintSendTradeResult = null;
        TradeClientInterfaceResult SendExpressBillTradeResult = null;



        /// <summary>
        /// Takes the orders currently selected in the main trade view. Both constructors block
        /// inside Init until the console window is closed.
        /// </summary>
        public OrderConsoleViewModel()
        {
            Init(OrderMainView.ViewModel.RootViewModel.Instance.GetSelectOrders());
        }

        /// <summary>
        /// Opens the console for a supplied set of trades instead of the main view's selection.
        /// </summary>
        public OrderConsoleViewModel(ObservableCollection<TradeFullInfoVm> tradeInfoSource)
        {
            Init(tradeInfoSource);
        }

        /// <summary>
        /// If the selection is null, empty or above the limit, Init shows a message and returns
        /// before any worker, window or Commands object exists, so the instance then has no window
        /// to work with.
        /// </summary>
        private void Init(ObservableCollection<TradeFullInfoVm> tradeInfoSource)
        {
            if (tradeInfoSource == null || tradeInfoSource.Count == 0)
            {
                Message.NotifyDialog.Notify("请选择订单");
                return;
            }

            // For example, if MaxOperateTradeNum is 500 and 501 trades arrive, the limit message
            // is shown and no window opens.
            if (tradeInfoSource.Count > SylaNor.CommonDatas.Instance.MaxOperateTradeNum)
            {
                Message.MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", SylaNor.CommonDatas.Instance.MaxOperateTradeNum));
                return;
            }

            // Both print workers share PrintWorker_RunWorkerCompleted, which only closes the
            // progress dialog. The delivery worker has its own completion handler, which refreshes
            // data and reports errors.
            PrintExpressBillWorker.WorkerReportsProgress = true;
            PrintExpressBillWorker.DoWork += new DoWorkEventHandler(PrintExpressBillWorker_DoWork);
            PrintExpressBillWorker.ProgressChanged += new ProgressChangedEventHandler(PrintExpressBillWorker_ProgressChanged);
            PrintExpressBillWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PrintWorker_RunWorkerCompleted);

            SendExpressBillWorker.WorkerReportsProgress = true;
            SendExpressBillWorker.DoWork += new DoWorkEventHandler(SendExpressBillWorker_DoWork);
            SendExpressBillWorker.ProgressChanged += new ProgressChangedEventHandler(SendExpressBillWorker_ProgressChanged);
            SendExpressBillWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SendExpressBillWorker_RunWorkerCompleted);


            PrintSendWorker.WorkerReportsProgress = true;
            PrintSendWorker.DoWork += new DoWorkEventHandler(PrintSendWorker_DoWork);
            PrintSendWorker.ProgressChanged += new ProgressChangedEventHandler(PrintSendWorker_ProgressChanged);
            PrintSendWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PrintWorker_RunWorkerCompleted);

            // GetInitTradeInfo checks every incoming trade, so the console opens with all of them
            // selected.
            tradeSouce = GetInitTradeInfo(tradeInfoSource);

            Commands = new OrderConsoleCommands(this);

            _progressWnd = new PrintProgressWindow(tradeInfoSource.Count);
            _progressWnd.CancelHandler += new System.Action(CancelPrint);
            _progressWnd.ProgressBarPrintTop.Maximum = tradeInfoSource.Count;

            _noticeWindow = new PrintNoticeWindow();
            _noticeWindow.CancelHandler += new System.Action(CancelPrint);


            _noticeWindow.ContinueHadler += new System.Action(ContinuePrint);

            // ShowDialog at the end blocks until the user closes the console, so the constructor
            // returns only after that.
            window = new OrderConsoleWindow();
            orderTotal = tradeInfoSource.Count;
            window.Owner = System.Windows.Application.Current.MainWindow;
            window.DataContext = this;
            // numberBtn gets this object as its DataContext so its bindings to the
            // NumberProcessBar properties resolve.
            window.numberBtn.DataContext = this;
            window.ShowDialog();
        }

        /// <summary>
        /// Runs on the UI thread after either print worker ends, whether it finished, was cancelled
        /// or let an exception escape DoWork.
        /// </summary>
        private void PrintWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressWnd.CloseDialog();
        }

        /// <summary>
        /// 订单集合源
        /// </summary>
        public ObservableCollection<TradeFullInfoVm> OrderSource
        {
            get { return tradeSouce; }
            set
            {
                tradeSouce = value;
                RaisePropertyChanged("OrderSource");
            }
        }

        /// <summary>
        /// Copies the trades into a new collection, so later removals from OrderSource leave the
        /// caller's collection untouched. IsCheck2, however, is set on the shared trade objects
        /// themselves. isAllChecked is assigned through its field, so no change notification is
        /// raised before the window is bound.
        /// </summary>
        private ObservableCollection<TradeFullInfoVm> GetInitTradeInfo(ObservableCollection<TradeFullInfoVm> list)
        {
            ObservableCollection<TradeFullInfoVm> resultSource = new ObservableCollection<TradeFullInfoVm>();
            isAllChecked = true;
            foreach (TradeFullInfoVm tradeInfo in list)
            {
                tradeInfo.IsCheck2 = true;
                resultSource.Add(tradeInfo);
            }
            return resultSource;
        }

        /// <summary>
        /// Example: with 5 trades of which 3 are checked, both Exists calls are true and
        /// IsAllChecked becomes null. With an empty source both calls are false and it becomes
        /// false. The OrderTotal assignment only raises the notification, and the getter then
        /// recounts.
        /// </summary>
        public void UpdateCheckAllStatus()
        {
            bool hasChecked = OrderSource.ToList().Exists(t => t.IsCheck2);
            bool hasNoChecked = OrderSource.ToList().Exists(t => !t.IsCheck2);
            if (hasChecked && hasNoChecked)
            {
                IsAllChecked = null;
            }
            else if (hasChecked)
            {
                IsAllChecked = true;
            }
            else
            {
                IsAllChecked = false;
            }
            OrderTotal = GetSelectedTrade().Count;
        }

        /// <summary>
        /// Builds a new list on every call, so two calls can differ if checks change in between.
        /// </summary>
        private IList<TradeFullInfoVm> GetSelectedTrade()
        {
            return OrderSource.Where(t => t.IsCheck2).ToList();
        }

        /// <summary>
        /// Setting this records the state and refreshes the count, but it does not change any
        /// trade's IsCheck2.
        /// </summary>
        public Nullable<bool> IsAllChecked
        {
            get { return isAllChecked; }
            set
            {
                isAllChecked = value;
                OrderTotal = GetSelectedTrade().Count;
                RaisePropertyChanged("IsAllChecked");
            }
        }


        private void UpdateTradeInfoChecked(bool ischeked)
        {
            foreach (var tradeinfo in OrderSource)
            {
                tradeinfo.IsCheck = ischeked;
            }
        }

        /// <summary>
        /// 快递服务公司编号
        /// </summary>
        public long ExpressCompanyID
        {
            get { return expressCompanyID; }
            set
            {
                expressCompanyID = value;
                RaisePropertyChanged("ExpressCompanyID");
            }
        }

        public bool IsCompleteClose
        {
            get { return isCompleteClose; }
            set
            {
                isCompleteClose = value;
                RaisePropertyChanged("IsCompleteClose");
            }
        }

        /// <summary>
        /// 电子面单历史记录
        /// </summary>
        public ICommand ETaoBaoWayBillCommand
        {
            get { return eTaoBaoWayBillCommand; }
            set { eTaoBaoWayBillCommand = value; }
        }

        /// <summary>
        /// IsHaveSignedOrder returns true when the user declines to reassign numbers on delivered
        /// trades. That check runs before the empty check, but on an empty selection it finds
        /// nothing and returns false.
        /// </summary>
        internal void DistributeETaoBaoWayBill()
        {
            if (IsHaveSignedOrder())
            {
                return;
            }

            List<long> tradeIdList = GetSelectedTrade().Select(t => t.ID).ToList();
            if (tradeIdList == null || tradeIdList.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要分配的订单数据");
                return;
            }

            DistributeTaoBaoWayBillVm distributeTaoBaoWayBillVm = new DistributeTaoBaoWayBillVm(window);
            distributeTaoBaoWayBillVm.TradeIdList = tradeIdList;

            // Only a true dialog result applies the returned trades to both lists. The express
            // menu is then rebuilt because the trades' express details may have changed.
            bool? ret = distributeTaoBaoWayBillVm.ShowDialog();
            if (ret.HasValue && ret.Value)
            {
                TradeInfoManager.Instance.UpdateTradeFullInfo(distributeTaoBaoWayBillVm.TradeResult, OrderSource);
                TradeMainManager.Instance.UpdateTradeFullInfo(distributeTaoBaoWayBillVm.TradeResult);
                UpdateExpressMenuItems();
            }
        }



        /// <summary>
        /// 电子单菜单
        /// </summary>
        public List<object> ElectronItems
        {
            get { return electronItems; }
            set
            {
                electronItems = value;
                RaisePropertyChanged("ElectronItems");
            }
        }

        /// <summary>
        /// 电子当前选中
        /// </summary>
        public object CurrentElectronItem
        {
            // If the configuration entry is chosen, matched by its display text, the template
            // setup window opens and the setter returns before the template is re-read. Any other
            // item stores its template, or null if it carries none.
            get { return currentElectronItem; }
            set
            {
                currentElectronItem = value;
                RaisePropertyChanged("CurrentElectronItem");
                if (value != null)
                {
                    MenuEntity mEntity = currentElectronItem as MenuEntity;
                    if (mEntity != null)
                    {
                        if (mEntity.MenuDisplay.Equals("热敏单模板配置"))
                        {
                            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
                            return;
                        }
                    }
                    currentElcTemplate = GetSelectedTemplateResult(currentElectronItem);
                }
            }
        }

        /// <summary>
        /// 快递菜单
        /// </summary>
        public ObservableCollection<object> ExpressItems
        {
            get { return expressItems; }
            set
            {
                expressItems = value;
                RaisePropertyChanged("ExpressItems");
            }
        }

        /// <summary>
        /// 打印菜单当前选中项
        /// </summary>
        public object CurrentExpressItem
        {
            // If the configuration entry is chosen, the setup window opens and the previous
            // currentExpressTemplate stays in effect. A plain non-menu item yields null, which
            // sends BatchPrintExpress back to the default template lookup.
            get { return currentExpressItem; }
            set
            {
                currentExpressItem = value;
                RaisePropertyChanged("CurrentExpressItem");
                if (value != null)
                {
                    MenuEntity mEntity = currentExpressItem as MenuEntity;
                    if (mEntity != null)
                    {
                        if (mEntity.MenuDisplay.Equals("快递单模板配置"))
                        {
                            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
                            return;
                        }
                    }
                    currentExpressTemplate = GetSelectedTemplateResult(currentExpressItem);
                }
            }
        }

        /// <summary>
        /// 发货菜单
        /// </summary>
        public ObservableCollection<object> SendItems
        {
            get { return sendItems; }
            set
            {
                sendItems = value;
                RaisePropertyChanged("SendItems");
            }
        }

        /// <summary>
        /// 发货菜单当前选中项
        /// </summary>
        public object CurrentSendItem
        {
            // Works the same way as CurrentExpressItem, but feeds currentSendTemplate, which
            // BatchPrintSend reads.
            get { return currentSendItem; }
            set
            {
                currentSendItem = value;
                RaisePropertyChanged("CurrentSendItem");
                if (value != null)
                {
                    MenuEntity mEntity = currentSendItem as MenuEntity;
                    if (mEntity != null)
                    {
                        if (mEntity.MenuDisplay.Equals("发货单模板配置"))
                        {
                            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
                            return;
                        }
                    }
                    currentSendTemplate = GetSelectedTemplateResult(currentSendItem);
                }
            }
        }

        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderTotal
        {
            // Recomputed from the checked trades on every read, so the value passed to the setter
            // only matters as the trigger for the change notification.
            get { return GetSelectedTrade() == null ? 0 : GetSelectedTrade().Count; }
            set
            {
                orderTotal = value;
                RaisePropertyChanged("OrderTotal");
            }
        }

        public double NumberProcessBarValue
        {
            get
            {
                return numberProcessBarValue;
            }
            set
            {
                numberProcessBarValue = value;
                RaisePropertyChanged("NumberProcessBarValue");
            }
        }

        public double NumberProcessBarMaxinum
        {
            get
            {
                return numberProcessBarMaxinum;
            }
            set
            {
                numberProcessBarMaxinum = value;
                RaisePropertyChanged("NumberProcessBarMaxinum");
            }
        }

        /// <summary>
        /// 批量单号
        /// </summary>
        internal void BatchInput()
        {
            // Example: with 8 trades selected, the bar maximum becomes 8. If the dialog modifies 6
            // of them, the value becomes 6. The dialog is opened for the first selected trade's
            // store.
            if (IsHaveSignedOrder())
            {
                return;
            }

            List<long> tradeIdList = GetSelectedTrade().Select(t => t.ID).ToList();
            if (tradeIdList == null || tradeIdList.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要分配单号的订单数据");
                return;
            }
            NumberProcessBarValue = 0.0;
            NumberProcessBarMaxinum = tradeIdList.Count;


            BatchExpressNumViewModel batchExpressNumViewModel = new BatchExpressNumViewModel(window, GetSelectedTrade()[0].StoreID);
            batchExpressNumViewModel.TradeIdList = tradeIdList;
            batchExpressNumViewModel.tradeFullList = GetSelectedTrade();
            bool? ret = batchExpressNumViewModel.ShowDialog();

            if (ret.HasValue && ret.Value)
            {
                NumberProcessBarValue = batchExpressNumViewModel.TradeResult.ModifiedList.Count;
                // Written straight to the field, so the ExpressCompanyID binding is not notified.
                // The company chosen in the dialog becomes the one used by later template lookups.
                expressCompanyID = batchExpressNumViewModel.SelectedExpress.ID;
                TradeInfoManager.Instance.UpdateTradeFullInfo(batchExpressNumViewModel.TradeResult, OrderSource);
                TradeMainManager.Instance.UpdateTradeFullInfo(batchExpressNumViewModel.TradeResult);
                UpdateExpressMenuItems();
            }
        }

        /// <summary>
        /// 单号扫描
        /// </summary>
        internal void Scan()
        {
            // Unlike the other number assignments, Scan checks for an empty selection before
            // asking about delivered trades. It does not rebuild the express menu. Instead, the
            // dialog pushes changes back through UpdateTradeFullSourceHandler.
            IList<TradeFullInfoVm> list = GetSelectedTrade();

            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要分配单号的订单数据");
                return;
            }

            if (IsHaveSignedOrder())
            {
                return;
            }

            ScanExpressNumViewModel scanExpressNumViewModel = new ScanExpressNumViewModel(window, list[0].StoreID);
            scanExpressNumViewModel.TradeFullInfoSource = list.ToList();
            scanExpressNumViewModel.UpdateTradeFullSource = new UpdateTradeFullSourceHandler(UpdateTradeFullSourceHandler);
            scanExpressNumViewModel.ShowDialog();

        }

        /// <summary>
        /// Applies trades changed by the scan dialog to this console's OrderSource and to the main
        /// trade list, in that order.
        /// </summary>
        private void UpdateTradeFullSourceHandler(IList<TradeFullInfoVm> list)
        {
            TradeInfoManager.Instance.UpdateTradeFullInfo(list, OrderSource);
            TradeMainManager.Instance.UpdateTradeFullInfo(list);
        }

        /// <summary>
        /// 电子单分配
        /// </summary>
        internal void ElectronNum()
        {
            // Follows the same flow as BatchInput: the delivered-trade prompt, the empty check, a
            // dialog opened for the first trade's store, then an update of both lists and the
            // express menu on a true result.
            if (IsHaveSignedOrder())
            {
                return;
            }

            List<long> tradeIdList = GetSelectedTrade().Select(t => t.ID).ToList();
            if (tradeIdList == null || tradeIdList.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要分配电子单号的订单数据");
                return;
            }


            DistributeEWayBillVm distributeEWayBillVm = new DistributeEWayBillVm(window, GetSelectedTrade()[0].StoreID);
            IList<TradeFullInfoVm> tradeFullList = GetSelectedTrade();
            distributeEWayBillVm.TradeIdList = tradeIdList;

            distributeEWayBillVm.TradeFullList = tradeFullList;
            bool? ret = distributeEWayBillVm.ShowDialog();

            if (ret.HasValue && ret.Value)
            {
                TradeInfoManager.Instance.UpdateTradeFullInfo(distributeEWayBillVm.TradeResult, OrderSource);
                TradeMainManager.Instance.UpdateTradeFullInfo(distributeEWayBillVm.TradeResult);
                UpdateExpressMenuItems();
            }
        }

        /// <summary>
        /// Returns true to tell the caller to stop. Example: if two checked trades have
        /// DeliverStatus 1, their IDs are listed one per line above a Yes/No question. Yes returns
        /// false so the assignment goes ahead, and No returns true.
        /// </summary>
        internal bool IsHaveSignedOrder()
        {
            var list = GetSelectedTrade().Where(t => t.DeliverStatus == 1);
            if (list.Count() > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in list)
                {
                    sb.Append(item.ID + "\r\n");
                }
                sb.Append("这些订单已经标记发货，是否确定重新分配单号！");
                if (Message.MessageDialog.Show(sb.ToString(), "操作提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    return false;
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// Only the first trade is used. A null or empty list leaves the previous value in place.
        /// </summary>
        private void SetDefaultExpressCompanyID(IList<TradeFullInfoVm> list)
        {
            if (list != null && list.Count > 0) expressCompanyID = list[0].ExpressCompanyID;
        }

        /// <summary>
        /// Returns 0 for a null or empty list, otherwise the first trade's ExpressType.
        /// </summary>
        private int SetDefaultExpressType(IList<TradeFullInfoVm> list)
        {
            int expresstype = 0;
            if (list != null && list.Count > 0) expresstype = list[0].ExpressType;
            return expresstype;
        }


        /// <summary>
        /// 批量打印快递单
        /// </summary>
        internal void BatchPrintExpress()
        {
            // Steps in order: busy check, selection and limit checks, express-type check, a
            // reprint prompt, soft validation, template choice, printer check, and finally
            // starting the worker.
            if (PrintExpressBillWorker.IsBusy)
            {
                Message.MessageDialog.Show("正在批量进行打印快递单");
                return;
            }
            IList<TradeFullInfoVm> list = GetSelectedTrade();
            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要发货的订单数据");
                return;
            }

            if (list.Count > SylaNor.CommonDatas.Instance.MaxOperateTradeNum)
            {
                Message.MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", SylaNor.CommonDatas.Instance.MaxOperateTradeNum));
                return;
            }
            // The express-type check runs over the whole OrderSource, not just the checked trades.
            if (!TradeConsoleHelper.CheckExpresstype(tradeSouce))
            {
                Message.MessageDialog.Show("打印面单类型不一致");
                return;
            }

            // Trades whose ExpressPrintCount equals 1 trigger a confirmation before they are
            // printed again.
            var exlist = GetSelectedTrade().Where(t => t.ExpressPrintCount == 1);
            if (exlist != null && exlist.Count() > 0)
            {
                if (Message.MessageDialog.Show("勾选的订单中存在已经打印的订单，确定需要重新打印吗？", "操作提示", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            string errormsg;
            // Validation failures here are soft: the message is shown and the user may still
            // continue.
            if (!TradeConsoleHelper.ValidateTradeExpressPrint(list, out errormsg))
            {
                if (Message.MessageDialog.Show(errormsg + ",是否继续打印？", "操作提示", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            SetDefaultExpressCompanyID(list);
            // A template picked from the menu wins. Otherwise the code fetches all templates for
            // the first trade's company and converted express type and takes the first one with
            // IsDefault 1.
            TemplateQueryResult template = currentExpressTemplate;
            if (template == null)
            {
                //就要查这个物流下的所有类型，才知道应该默认选择哪一个，一个快递类型下可以有, 目前也许有10种类型（但没啥用）
                List<TemplateQueryResult> templateResultList = iPrintTemplateService.GetAllTemplate(expressCompanyID, TradeHandleHelper.ConvetExpressTypeToTemplateType(SetDefaultExpressType(list)));
                if (templateResultList == null || templateResultList.Count == 0)
                {
                    Message.MessageDialog.Show("未找到该快递公司的任何模板，请点击右侧设置按钮进行设置");
                    return;
                }
                template = templateResultList.FirstOrDefault(t => t.IsDefault == 1);

                if (template == null)
                {
                    Message.MessageDialog.Show("未设置该快递公司的默认模板，请点击右侧设置按钮进行设置");
                    return;
                }

            }


            PrinterTemplateManager.ViewModel.DefPrinterTemplateWindowViewModel defViewModel = null;

            // A template with no printer name offers printer setup. Printing continues only if the
            // setup view model reports IsPrinterChanged. The template is then picked again by
            // IsDefault from TemResult when that list is not empty.
            if (string.IsNullOrEmpty(template.PrinterName))
            {
                MessageBoxResult msgresult = Message.MessageDialog.Show("未找到当前使用的打印模板【" + template.TemplateName + "】对应的打印机，是否现在进行设置？", "询问", MessageBoxButton.YesNo);
                if (msgresult == MessageBoxResult.Yes)
                {
                    defViewModel = new PrinterTemplateManager.ViewModel.DefPrinterTemplateWindowViewModel(expressCompanyID, template.TemplateID, (int)WinFormsDesigner.PrintType.PrintExpress);
                }
                else
                {
                    return;
                }
            }
            if (defViewModel != null)
            {
                if (!defViewModel.IsPrinterChanged) return;
                if (defViewModel.TemResult != null && defViewModel.TemResult.Count > 0)
                    template = defViewModel.TemResult.FirstOrDefault(t => t.IsDefault == 1);
                if (template == null)
                {
                    Message.MessageDialog.Show("未设置该快递公司的默认模板，请点击右侧设置按钮进行设置");
                    return;
                }
            }


            // Resets the bar and moves focus to the first row, so the focus driven by progress
            // starts from the top.
            window.ProgressBarPrintTop.Value = 0;
            Tuple<TemplateQueryResult, IList<TradeFullInfoVm>> argument = new Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>(template, list);

            window.tableView.MoveFirstRow();

            _progressWnd.SetProgressValue(0);
            _progressWnd.ShowDialog();

            // The worker gets the template and the checked list as one tuple, because DoWork reads
            // both from e.Argument.
            PrintExpressBillWorker.RunWorkerAsync(argument);//开工：直接向下执行
        }

        /// <summary>
        /// The template's full layout is loaded once per run. The counter starts at 1, so each
        /// reported value equals the number of trades printed so far in this run.
        /// </summary>
        private void PrintExpressBillWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<TemplateQueryResult, IList<TradeFullInfoVm>> tuple = e.Argument as Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>;
            TemplateQueryResult info = tuple.Item1;
            TemplateInfo printInfo = iPrintTemplateService.GetTemplateInfoByID(info.TemplateID);
            int progessValue = 1;
            _isCanceld = false;
            PrinterStatus printerStatus = PrinterStatus.PRINTER_STATUS_READY;
            string outMessage;
            foreach (var item in tuple.Item2)
            {
                if (_isCanceld)
                {
                    break;
                }

                // The loop repeats while the last polled status is not READY. An error status
                // shows the notice and polls again, and any other status sleeps 100 ms and polls
                // again. Once the status is READY the loop ends after one print attempt, so a
                // Print call returning false moves on to the next trade without reporting
                // progress.
                do
                {
                    try
                    {
                        outMessage = null;
                        printerStatus = PrintHelper.GetPrinterStatus(info.PrinterName, ref outMessage);
                        if (_isCanceld)
                        {
                            break;
                        }
                        //当打印机为就绪状态时才能打印
                        if (printerStatus == PrinterStatus.PRINTER_STATUS_READY)
                        {
                            if (SylaNor.PrintTemplateCommon.Print(item, printInfo, info.PrinterName, null, PrintType.PrintExpress))
                            {
                                // Only this trade is marked printed, and the result goes into the
                                // shared field for the progress handler. The break then leaves the
                                // retry loop for this trade.
                                BatchPrintExpressTradeResult = iTradeHandleService.ExpressBatchMarkPrinted(new List<long>() { item.ID });
                                PrintExpressBillWorker.ReportProgress(progessValue);
                                progessValue++;
                                break;
                            }
                        }
                        else if (printerStatus == PrinterStatus.PRINTER_STATUS_ERROR)
                        {
                            _noticeWindow.ShowDialog(outMessage);
                        }
                        else
                        {
                            try
                            {
                                Thread.Sleep(100);
                            }
                            catch { }
                        }
                    }
                    catch (Exception ee)
                    {
                        // The error is logged with the trade ID. An OperException's own message is
                        // shown, while any other exception gets a generic text. If the exception
                        // followed a READY poll, the loop ends and the trade is skipped. If the
                        // status poll itself threw, the previous status decides whether the loop
                        // retries.
                        Service.Log.Instance.E("工作台快递单打印【" + item.ID + "】:" + ee.Message);
                        if (ee is OperException)
                        {
                            _noticeWindow.ShowDialog(ee.Message);
                        }
                        else
                        {
                            _noticeWindow.ShowDialog("打印出错，请联系技术人员");
                        }

                        if (_isCanceld)
                        {
                            break;
                        }
                    }
                } while (printerStatus != PrinterStatus.PRINTER_STATUS_READY);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The progress value is the number of trades printed so far, which
        /// is also the list index of the next row. Above handle 18 the focus is pushed 4 rows
        /// further so the grid scrolls ahead. Example: after 20 prints, the focus goes to the
        /// handle for index 20 plus 4.
        /// </summary>
        private void PrintExpressBillWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int progessValue = e.ProgressPercentage;
            window.ProgressBarPrintTop.Value = progessValue;

            window.tableView.AutoMoveRowFocus = true;
            window.tableView.ScrollingMode = ScrollingMode.Normal;
            int rowhandle = window.gridControl.GetRowHandleByListIndex(progessValue);

            _progressWnd.SetProgressValue(progessValue);
            //进度条真正执行刷新
            window.tableView.FocusedRowHandle = rowhandle + ((rowhandle > 18) ? 4 : 0);

            //更新数据
            TradeInfoManager.Instance.UpdateTradeFullInfo(BatchPrintExpressTradeResult, OrderSource);
            TradeMainManager.Instance.UpdateTradeFullInfo(BatchPrintExpressTradeResult);
        }
        /// <summary>
        /// 批量打印发货单
        /// </summary>
        internal void BatchPrintSend()
        {
            // Follows the same flow as BatchPrintExpress, with three differences: there is no
            // express-type check, a validation failure stops printing, and the send bar's maximum
            // is set to the selected count.
            if (PrintSendWorker.IsBusy)
            {
                Message.MessageDialog.Show("正在批量打印发货单");
                return;
            }
            IList<TradeFullInfoVm> list = GetSelectedTrade();
            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要发货的订单数据");
                return;
            }

            if (list.Count > SylaNor.CommonDatas.Instance.MaxOperateTradeNum)
            {
                Message.MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", SylaNor.CommonDatas.Instance.MaxOperateTradeNum));
                return;
            }

            var exlist = GetSelectedTrade().Where(t => t.PickingPrintCount == 1);
            if (exlist != null && exlist.Count() > 0)
            {
                if (Message.MessageDialog.Show("勾选的订单中存在已经打印的订单，确定需要重新打印吗？", "操作提示", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                {
                    return;
                }
            }


            string errormsg;
            if (!TradeConsoleHelper.ValidateTradeDeliveryPrint(list, out errormsg))
            {
                Message.MessageDialog.Show(errormsg);
                return;
            }
            SetDefaultExpressCompanyID(list);
            TemplateQueryResult template = currentSendTemplate;
            if (template == null)
            {
                // Fetches every send template with no filter by company, so expressCompanyID does
                // not affect the choice here and is only passed on to printer setup.
                List<TemplateQueryResult> templateResultList = iPrintTemplateService.GetAllSendTemplate();//查的不是物流下的所有类型模板，查的是平台下所有类型的模板
                if (templateResultList == null || templateResultList.Count == 0)
                {
                    Message.MessageDialog.Show("未找到任何发货单模板，请点击右侧设置按钮进行设置");
                    return;
                }
                template = templateResultList.FirstOrDefault(t => t.IsDefault == 1);

                if (template == null)
                {
                    Message.MessageDialog.Show("未设置默认发货单模板，请点击右侧设置按钮进行设置");
                    return;
                }
            }

            PrinterTemplateManager.ViewModel.DefPrinterTemplateWindowViewModel defViewModel = null;
            if (string.IsNullOrEmpty(template.PrinterName))
            {
                MessageBoxResult msgresult = Message.MessageDialog.Show("未找到当前使用的打印模板【" + template.TemplateName + "】对应的打印机，是否现在进行设置？", "询问", MessageBoxButton.YesNo);
                if (msgresult == MessageBoxResult.Yes)
                {
                    defViewModel = new PrinterTemplateManager.ViewModel.DefPrinterTemplateWindowViewModel(expressCompanyID, template.TemplateID, (int)WinFormsDesigner.PrintType.PrintSend);
                }
                else
                {
                    return;
                }
            }
            if (defViewModel != null)
            {
                if (!defViewModel.IsPrinterChanged) return;
                if (defViewModel.TemResult != null && defViewModel.TemResult.Count > 0)
                    template = defViewModel.TemResult.FirstOrDefault(t => t.IsDefault == 1);
                if (template == null)
                {
                    Message.MessageDialog.Show("未设置默认发货单模板，请点击右侧设置按钮进行设置");
                    return;
                }
            }


            Tuple<TemplateQueryResult, IList<TradeFullInfoVm>> argument = new Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>(template, list);

            window.ProgressBarPrintSend.Value = 0;
            window.ProgressBarPrintSend.Maximum = list.Count;

            _progressWnd.SetProgressValue(0);
            _progressWnd.ShowDialog();

            PrintSendWorker.RunWorkerAsync(argument);
        }

        /// <summary>
        /// Moves the send bar and the shared progress dialog, then refreshes both trade lists from
        /// the latest mark-printed result.
        /// </summary>
        private void PrintSendWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int progessValue = e.ProgressPercentage;
            window.ProgressBarPrintSend.Value = progessValue;
            _progressWnd.SetProgressValue(progessValue);

            //更新数据
            TradeInfoManager.Instance.UpdateTradeFullInfo(BatchPrintSendTradeResult, OrderSource);
            TradeMainManager.Instance.UpdateTradeFullInfo(BatchPrintSendTradeResult);
        }

        /// <summary>
        /// Uses the same retry loop as PrintExpressBillWorker_DoWork, but prints as PrintSend and
        /// marks trades through PickingBatchMarkPrinted. The worker is passed in so ReportProgress
        /// reaches the caller's handlers.
        /// </summary>
        private void ExecutePrint(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Tuple<TemplateQueryResult, IList<TradeFullInfoVm>> tuple = e.Argument as Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>;
            TemplateQueryResult info = tuple.Item1;
            TemplateInfo printInfo = iPrintTemplateService.GetTemplateInfoByID(info.TemplateID);
            int progessValue = 1;
            PrinterStatus printerStatus = PrinterStatus.PRINTER_STATUS_READY;
            _isCanceld = false;
            string outMessage;
            foreach (var item in tuple.Item2)
            {
                if (_isCanceld)
                {
                    break;
                }

                do
                {
                    try
                    {
                        outMessage = null;
                        printerStatus = PrintHelper.GetPrinterStatus(info.PrinterName, ref outMessage);
                        if (_isCanceld)
                        {
                            break;
                        }
                        if (printerStatus == PrinterStatus.PRINTER_STATUS_READY)
                        {
                            if (SylaNor.PrintTemplateCommon.Print(item, printInfo, info.PrinterName, null, PrintType.PrintSend))
                            {
                                BatchPrintSendTradeResult = iTradeHandleService.PickingBatchMarkPrinted(new List<long>() { item.ID });
                                worker.ReportProgress(progessValue);
                                progessValue++;
                                break;
                            }
                        }
                        else if (printerStatus == PrinterStatus.PRINTER_STATUS_ERROR)
                        {
                            _noticeWindow.ShowDialog(outMessage);
                        }
                        else
                        {
                            try
                            {
                                Thread.Sleep(100);
                            }
                            catch { }
                        }
                    }
                    catch (Exception ee)
                    {
                        Service.Log.Instance.E("工作台发货单打印【" + item.ID + "】:" + ee.Message);
                        if (ee is OperException)
                        {
                            _noticeWindow.ShowDialog(ee.Message);
                        }
                        else
                        {
                            _noticeWindow.ShowDialog("打印出错，请联系技术人员");
                        }

                        if (_isCanceld)
                        {
                            break;
                        }
                    }
                } while (printerStatus != PrinterStatus.PRINTER_STATUS_READY);
            }
        }

        private void PrintSendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExecutePrint(PrintSendWorker, e);
        }

        /// <summary>
        /// 快速发货
        /// </summary>
        internal void Delivery()
        {
            if (SendExpressBillWorker.IsBusy)
            {
                Message.MessageDialog.Show("正在进行快速发货");
                return;
            }
            IList<TradeFullInfoVm> list = GetSelectedTrade();
            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show("请选择需要发货的订单数据");
                return;
            }

            if (list.Count > SylaNor.CommonDatas.Instance.MaxOperateTradeNum)
            {
                Message.MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", SylaNor.CommonDatas.Instance.MaxOperateTradeNum));
                return;
            }

            SetDefaultExpressCompanyID(list);
            SendExpressBillWorker.RunWorkerAsync(list);
        }

        /// <summary>
        /// Reporting 0 first resets the send bar. All IDs are then marked delivered in one service
        /// call, and the count is reported as the progress value, so 12 trades set
        /// ProgressBarSend.Value to 12.
        /// </summary>
        private void SendExpressBillWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            IList<TradeFullInfoVm> argument = e.Argument as IList<TradeFullInfoVm>;
            SendExpressBillWorker.ReportProgress(0);
            if (argument != null)
            {
                List<long> tradeids = new List<long>();
                foreach (var item in argument)
                {
                    tradeids.Add(item.ID);
                }
                try
                {
                    SendExpressBillTradeResult = iTradeHandleService.BatchMarkDelivered(tradeids);
                    SendExpressBillWorker.ReportProgress(tradeids.Count);//进度条每点1个进度，更新UI
                    tradeids.Clear();
                }
                catch (Exception ex)
                {
                    // The exception is stored in Result rather than rethrown, so the completion
                    // handler finds it there and not in e.Error.
                    e.Result = ex;
                }
            }
        }

        private void SendExpressBillWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            window.ProgressBarSend.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread. The stored result is applied and then cleared, so a later run
        /// cannot apply it again. An error is shown as a message, and only a run without error may
        /// close the window.
        /// </summary>
        private void SendExpressBillWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //更新数据
            TradeInfoManager.Instance.UpdateTradeFullInfo(SendExpressBillTradeResult, OrderSource);
            TradeMainManager.Instance.UpdateTradeFullInfo(SendExpressBillTradeResult);
            SendExpressBillTradeResult = null;

            Exception error = e.Result as Exception;
            if (error != null)
            {
                Message.MessageDialog.Show(error.Message);
            }
            else
            {
                if (isCompleteClose)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Closes only when ValidateTradeInfoDelivery accepts the whole source, so both callers may
        /// leave the window open.
        /// </summary>
        internal void Close()
        {
            if (TradeConsoleHelper.ValidateTradeInfoDelivery(tradeSouce))
            {
                window.Close();
            }
        }

        /// <summary>
        /// 获取当前菜单选中的模板信息
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns></returns>
        private TemplateQueryResult GetSelectedTemplateResult(object selectedItem)
        {
            // Returns the menu item's AdditionalData only when the item is a MenuEntity carrying a
            // TemplateQueryResult. Any other item, or null, gives null.
            TemplateQueryResult template = null;
            if (selectedItem != null)
            {
                MenuEntity menu = selectedItem as MenuEntity;
                if (menu != null && menu.AdditionalData is TemplateQueryResult)
                {
                    var item = menu.AdditionalData as TemplateQueryResult;
                    template = item;
                }
            }
            return template;
        }

        /// <summary>
        /// 移除已发货订单
        /// </summary>
        internal void RemoveDelivery()
        {
            // The Where runs lazily over the list snapshot returned by GetSelectedTrade, so
            // removing items from OrderSource doesn't shift the elements read by ElementAt.
            // Example: of 10 trades, 3 delivered and checked ones are removed and 7 remain. When
            // every trade is delivered and checked, the window tries to close instead.
            var list = GetSelectedTrade().Where(t => t.DeliverStatus == 1);
            if (list.Count() == tradeSouce.Count)
            {
                Close();
            }
            else
            {
                for (int i = list.Count() - 1; i >= 0; i--)
                {
                    OrderSource.Remove(list.ElementAt(i));
                }
                if (OrderSource.Count == 0)
                {
                    Close();
                }
            }
        }



        internal void SetDeliveryMenu()
        {
            Message.MessageDialog.Show("发货模式或相关初始设置");
        }


        internal void ExpressRuleMenu()
        {
            Message.MessageDialog.Show("快递单效验规则设置");
        }

        /// <summary>
        /// All six template menu actions open the same template setup UI service.
        /// </summary>
        internal void ExpressDefaultMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        internal void ExpressInitMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        internal void ExpressEditMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        internal void DeliveryDefaultMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        internal void DeliveryInitMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        internal void DeliveryEditMenu()
        {
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
        }

        /// <summary>
        /// The menu follows the first selected trade's company and express type. The local
        /// expressCompanyID hides the field, so ExpressCompanyID is not changed. With nothing
        /// selected, the existing menu is left as it is.
        /// </summary>
        public void UpdateExpressMenuItems()
        {
            HashSet<string> set = new HashSet<string>();
            IList<TradeFullInfoVm> list = GetSelectedTrade();
            long expressCompanyID = 0;
            int expressType = 0;
            if (list != null && list.Count > 0)
            {
                foreach (var item1 in list)
                {
                    TradeFullInfo temp = item1;
                    if (temp.ExpressCompanyID > 0 && temp.ExpressType > 0)
                    {
                        set.Add((temp.ExpressCompanyID + temp.ExpressType).ToString());
                    }
                }
                expressCompanyID = list[0].ExpressCompanyID;
                expressType = list[0].ExpressType;

                List<object> expressMenus = DynamicMenuManager.Instance.GetExpressMenuItems(expressCompanyID, expressType, true);

                // Clearing and refilling the existing collection keeps the same instance, so
                // bindings to ExpressItems stay attached.
                ExpressItems.Clear();
                foreach (var item in expressMenus)
                {
                    ExpressItems.Add(item);
                }
            }
        }

        public void UpdateSendMenuItems()
        {
            // The send menu does not depend on the selection and is rebuilt in full on each call.
            List<object> sendMenus = DynamicMenuManager.Instance.GetSendMenuItems();
            SendItems.Clear();
            foreach (var item in sendMenus)
            {
                SendItems.Add(item);
            }
        }

        /// <summary>
        /// 停止打印
        /// </summary>
        private void CancelPrint()
        {
            // Only raises the flag. A running print loop sees it at its next check, after the
            // current poll or print attempt.
            _isCanceld = true;
        }
        /// <summary>
        /// 继续打印
        /// </summary>
        private void ContinuePrint()
        {
            _isContinued = true;
        }


    }
}
