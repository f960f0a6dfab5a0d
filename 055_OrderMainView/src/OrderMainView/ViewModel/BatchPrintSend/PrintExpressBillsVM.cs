/*
 * Runs a modal dialog that prints express waybills for a batch of selected orders and lets the
 * user assign tracking numbers before printing. Construction loads the sender addresses, express
 * companies, templates, printers and preview menu entries, then blocks in ShowDialog until the
 * window closes. Selections cascade through property setters: choosing an express company reloads
 * the templates, and choosing a template picks the printer bound to it. Printing runs on a
 * BackgroundWorker that, for each order, polls printer status, prints, marks the order printed
 * through the trade service and reports a running count. The shared _isCanceld flag lets the
 * progress and notice windows stop that loop, and on completion the collected modified trades are
 * pushed to TradeMainManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using DevExpress.Xpf.Grid;
using IClient;
using KdgjCommon.Messaging;
using KdgjCommon.ViewModel;
using SylaNor;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Address;
using PriteLio.Service.ClientResult;
using PriteLio.Service.Contract;
using PriteLio.Service.Express;
using DormeRo;
using OrderMainView.Helpers;
using OrderMainView.Manager;
using OrderMainView.Model;
using OrderMainView.OrderPrint.ViewModel;
using OrderMainView.View.BatchPrintSend;
using OrderMainView.ViewModel.EditExpress;
using Service;
using KdgjControls.Message;
using DevExpress.Xpf.Grid.Native;
using OrderPrint;
using KdgjCommon.Task;
using WinFormsDesigner;

namespace OrderMainView.ViewModel.BatchPrintSend
{
    public class PrintExpressBillsVM : ViewModelBase
    {
        /// <summary>
        /// Only assigned inside the worker's DoWork, so it is null until the first print run
        /// starts.
        /// </summary>
        private IClient.ITradeHandleService iTradeHandleService;
        IPrintTemplateService iPrintTemplateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
        IStoreAddressMgr storeAddressMgr = ServiceMgr.Instance.GetClientService("IStoreAddressMgr") as IStoreAddressMgr;

        private PrintExpressBills window;
        private PrintNoticeWindow _noticeWindow;
        private PrintProgressWindow _progressWnd;
        
        /// <summary>
        /// Progress reports carry a count of printed orders, not a percentage; ProgressChanged
        /// converts the count into a percentage itself.
        /// </summary>
        private BackgroundWorker PrintExpressBillWorker = new BackgroundWorker();
        /// <summary>
        /// Written by the cancel handlers of the progress and notice windows and read by the worker
        /// thread between retries and between orders; DoWork resets it to false at the start of
        /// each run.
        /// </summary>
        private bool _isCanceld = false;
        private bool _isContinued = false;
        /// <summary>
        /// Denominator for the progress percentage; Init sets it only after confirming the
        /// selection is non-empty, so it is never zero once the window is shown.
        /// </summary>
        private int orderCount = 0;

        private ObservableCollection<TradeFullInfoVm> tradeSouce;
        private List<StoreAddressData> sellerAddrColllection;
        private StoreAddressData selectedSellerAddr;
        private List<PrinterSimpleInfo> printersColllection;
        private PrinterSimpleInfo selectedPrinter;
        private List<TemplateQueryResult> templateInfoSource;
        private TemplateQueryResult selectedTemplateInfo;
        private List<ExpressInfo> expressColllection;
        private ExpressInfo selectedEexpress;
        /// <summary>
        /// Filled once in Init from the dynamic menu manager; the view binds its preview menu to it
        /// through PreviewItems.
        /// </summary>
        public ObservableCollection<object> previewItems = new ObservableCollection<object>();
        private object currentPreviewItem;
        private bool isPreviewDefault = false;

        /// <summary>
        /// Uses the orders currently selected in the main view; like the other constructor, it does
        /// not return until the dialog closes.
        /// </summary>
        public PrintExpressBillsVM()
        {
            Init(RootViewModel.Instance.GetSelectOrders());
        }

        public PrintExpressBillsVM(ObservableCollection<TradeFullInfoVm> tradeInfoSource)
        {
            Init(tradeInfoSource);
        }

        /// <summary>
        /// Rejects an empty selection or one larger than MaxOperateTradeNum without creating any
        /// window. Otherwise it wires the worker, derives defaults from the first order, and
        /// finally shows the dialog modally, so every later call in this class happens while the
        /// window is open.
        /// </summary>
        private void Init(ObservableCollection<TradeFullInfoVm> tradeInfoSource)
        {
            if (tradeInfoSource == null || tradeInfoSource.Count == 0)
            {
                NotifyDialog.Notify("请选择订单");
            }
            else
            {
                // Example: with MaxOperateTradeNum at 200, a selection of 201 orders shows the
                // limit message and returns, and the dialog never appears.
                if (tradeInfoSource.Count > CommonDatas.Instance.MaxOperateTradeNum)
                {
                    MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", CommonDatas.Instance.MaxOperateTradeNum));
                    return;
                }

                // Progress reporting must be enabled here, or the ReportProgress call in DoWork
                // would throw.
                PrintExpressBillWorker.WorkerReportsProgress = true;
                PrintExpressBillWorker.DoWork += PrintExpressBillWorker_DoWork;
                PrintExpressBillWorker.ProgressChanged += PrintExpressBillWorker_ProgressChanged;
                PrintExpressBillWorker.RunWorkerCompleted += PrintExpressBillWorker_RunWorkerCompleted;

                tradeSouce = tradeInfoSource;
                orderCount = tradeInfoSource == null ? 0 : tradeInfoSource.Count;

                // Sender addresses come from the first order's store only; the one flagged
                // IsDefaultSend == 1 is preselected, or none if no address carries that flag.
                sellerAddrColllection = storeAddressMgr.GetStoreAddressData(tradeSouce[0].StoreID);
                if (sellerAddrColllection != null && sellerAddrColllection.Count > 0) selectedSellerAddr = sellerAddrColllection.FirstOrDefault(s => s.IsDefaultSend == 1);

                // The express company is preselected by matching the first order's
                // ExpressCompanyID, and is left null when no company matches.
                expressColllection = CommonDatas.Instance.GetAllExpress();
                if (expressColllection != null && expressColllection.Count > 0)
                    selectedEexpress = expressColllection.FirstOrDefault(e => e.ID == tradeSouce[0].ExpressCompanyID);

                // Fields are assigned directly above, so no setter has cascaded yet; this call
                // loads templates for the chosen express company and sets the default template.
                SetTemplateDefault();
                
                // Printers load after the template, so the SelectedTemplateInfo setter found no
                // printer list; the bound printer is therefore matched by PrinterID here instead.
                printersColllection = iPrintTemplateService.GetAllPrinter();
                if (selectedTemplateInfo != null && printersColllection != null && printersColllection.Count > 0)
                    selectedPrinter = printersColllection.FirstOrDefault(p => p.ID == selectedTemplateInfo.PrinterID);

                List<object> previews = DynamicMenuManager.Instance.GetPreviewMenuItems();
                previewItems.Clear();
                foreach (var item in previews)
                {
                    previewItems.Add(item);
                }

                Commands = new PrintExpressBillsCommands(this);

                window = new PrintExpressBills();
                // Both the progress window and the notice window route their cancel buttons to
                // CancelPrint, which stops the worker loop.
                _progressWnd = new PrintProgressWindow(orderCount);
                _progressWnd.CancelHandler += CancelPrint;
                _progressWnd.ProgressBarPrintTop.Maximum = tradeInfoSource.Count;

                _noticeWindow = new PrintNoticeWindow();
                _noticeWindow.CancelHandler += CancelPrint;
                _noticeWindow.ContinueHadler += ContinuePrint;

                // Init sets this to the order count, but PrintAndSave resets it to 100 because
                // progress is later shown as a percentage.
                window.ProgressBarPrintTop.Maximum = tradeInfoSource.Count;
                window.Owner = Application.Current.MainWindow;
                window.DataContext = this;
                // ShowDialog is modal, so the constructor only returns after the window is closed.
                window.ShowDialog();
            }
        }

        #region 属性操作

        public ObservableCollection<TradeFullInfoVm> OrderSource
        {
            get { return tradeSouce; }
            set
            {
                tradeSouce = value;
                RaisePropertyChanged("OrderSource");
            }
        }

        public int OrderCount
        {
            get { return orderCount; }
            set
            {
                orderCount = value;
                RaisePropertyChanged("OrderCount");
            }
        }

        public List<StoreAddressData> SellerAddrColllection
        {
            get { return sellerAddrColllection; }
            set
            {
                sellerAddrColllection = value;
                RaisePropertyChanged("SellerAddrColllection");
            }
        }

        public StoreAddressData SelectedSellerAddr
        {
            get { return selectedSellerAddr; }
            set
            {
                selectedSellerAddr = value;
                RaisePropertyChanged("SelectedSellerAddr");
            }
        }

        public List<PrinterSimpleInfo> PrintersColllection
        {
            get { return printersColllection; }
            set
            {
                printersColllection = value;
                RaisePropertyChanged("PrintersColllection");
            }
        }

        public PrinterSimpleInfo SelectedPrinter
        {
            get { return selectedPrinter; }
            set
            {
                selectedPrinter = value;
                RaisePropertyChanged("SelectedPrinter");
            }
        }

        public List<TemplateQueryResult> TemplateInfoSource
        {
            get { return templateInfoSource; }
            set
            {
                templateInfoSource = value;
                RaisePropertyChanged("TemplateInfoSource");
            }
        }

        public TemplateQueryResult SelectedTemplateInfo
        {
            get { return selectedTemplateInfo; }
            // Setting a template also reselects the printer whose ID equals the template's
            // PrinterID; the result is null if that printer is not in the list.
            set
            {
                selectedTemplateInfo = value;

                if (selectedTemplateInfo != null && printersColllection != null && printersColllection.Count > 0)
                    SelectedPrinter = printersColllection.FirstOrDefault(p => p.ID == selectedTemplateInfo.PrinterID);

                RaisePropertyChanged("SelectedTemplateInfo");
            }
        }

        public List<ExpressInfo> ExpressColllection
        {
            get { return expressColllection; }
            set
            {
                expressColllection = value;
                RaisePropertyChanged("ExpressColllection");
            }
        }

        public ExpressInfo SelectedEexpress
        {
            get { return selectedEexpress; }
            set
            {
                selectedEexpress = value;
                // Changing the express company reloads its templates, which in turn picks the
                // default template and its printer.
                SetTemplateDefault();
                RaisePropertyChanged("SelectedEexpress");
            }
        }

        public ObservableCollection<object> PreviewItems
        {
            get { return previewItems; }
            set
            {
                previewItems = value;
                RaisePropertyChanged("PreviewItems");
            }
        }

        public object CurrentPreviewItem
        {
            get { return currentPreviewItem; }
            set
            {
                currentPreviewItem = value;
                // Picking a preview menu entry starts a non-default preview at once; clearing it
                // to null does nothing beyond the notification.
                if (currentPreviewItem != null)
                {
                    isPreviewDefault = false;
                    Preview();
                }

                RaisePropertyChanged("CurrentPreviewItem");
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Returns the first order's ExpressType, or 0 when the list is null or empty.
        /// </summary>
        private int SetDefaultExpressType(IList<TradeFullInfoVm> list)
        {
            int type = 0;
            if (list != null && list.Count > 0)
            {
                type = list[0].ExpressType;
            }

            return type;
        }

        /// <summary>
        /// The template type is derived from the first order's ExpressType. When no express company
        /// is selected, the existing template list is kept and only its default is reselected.
        /// </summary>
        internal void SetTemplateDefault()
        {
            if (SelectedEexpress != null && OrderSource.Count > 0)
            {
                //默认取第一个打印模板的类型
                TemplateInfoSource = iPrintTemplateService.GetAllTemplate(selectedEexpress.ID, TradeHandleHelper.ConvetExpressTypeToTemplateType(OrderSource[0].ExpressType));
            }

            if (TemplateInfoSource != null && TemplateInfoSource.Count > 0)
            {
                // Assigned through the property so the printer follows the template; the result is
                // null when no template has IsDefault == 1.
                SelectedTemplateInfo = TemplateInfoSource.FirstOrDefault(t => t.IsDefault == 1);
            }
        }

        /// <summary>
        /// 打印并保存
        /// </summary>
        internal void PrintAndSave()
        {
            // The checks run in order and each one stops with a message: worker busy, no orders,
            // no template, no printer, mixed express types, failed per-order validation, and
            // finally confirmation when some waybills were already printed.
            if (PrintExpressBillWorker.IsBusy)
            {
                MessageDialog.Show("正在批量进行打印快递单");
                return;
            }
            if (tradeSouce == null || tradeSouce.Count == 0)
            {
                MessageDialog.Show("没有订单，不能打印");
                return;
            }
            if (selectedTemplateInfo == null)
            {
                MessageDialog.Show("未选择模板");
                return;
            }
            if (selectedPrinter == null)
            {
                MessageDialog.Show("未选择打印机");
                return;
            }

            if (!TradeConsoleHelper.CheckExpresstype(tradeSouce))
            {
                MessageDialog.Show("打印面单类型不一致");
                return;
            }

            string msg;
            if (!TradeConsoleHelper.ValidateTradeExpressPrint(tradeSouce, out msg))
            {
                MessageDialog.Show(msg);
                return;
            }

            bool hasPrinted = TradeHandleHelper.HasPrintExpressBill(tradeSouce);
            if (hasPrinted)
            {
                if (MessageDialog.Show("存在已打印的快递单，是否继续？", "操作提示", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    return;
            }

            // The window's progress bar runs from 0 to 100 because ProgressChanged feeds it a
            // percentage.
            window.ProgressBarPrintTop.Value = 0;
            window.ProgressBarPrintTop.Maximum = 100;

            // The template and order list travel to the worker as its argument; the printer and
            // sender address are read from fields inside DoWork instead.
            var arg = new Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>(SelectedTemplateInfo, tradeSouce);
            // Focus starts on the first grid row so that ProgressChanged can move it forward row
            // by row as orders print.
            window.tableView.MoveFirstRow();
            _progressWnd.ShowDialog();
            PrintExpressBillWorker.RunWorkerAsync(arg);
        }

        /// <summary>
        /// Processes orders in list order. For each order, an inner loop retries until the printer
        /// reports Ready and the print is attempted, or until the run is cancelled. The trades
        /// returned by the mark-printed calls accumulate and become the worker's result.
        /// </summary>
        private void PrintExpressBillWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var arg = e.Argument as Tuple<TemplateQueryResult, IList<TradeFullInfoVm>>;
            IList<TradeFullInfoVm> infoList = arg.Item2;
            TemplateQueryResult template = arg.Item1;
            // The full template definition is loaded once per run and reused for every order.
            TemplateInfo templateInfo = iPrintTemplateService.GetTemplateInfoByID(template.TemplateID);

            // Starts at 1 and is reported before it is incremented, so the first successful print
            // reports 1, the second 2, and so on.
            int printedCount = 1;
            AddressInfo sendAdd = TradeHandleHelper.GetAddressInfoViaAddressData(SelectedSellerAddr);
            List<TradeFullInfo> PrintDbTradeinfo = new List<TradeFullInfo>();

            iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
            bool IsSuccessed;
            _isCanceld = false;
            PrinterStatus status = PrinterStatus.Ready;
            // The cancel flag is checked before each order, so cancelling finishes the current
            // order's attempt and then skips all later orders.
            foreach (TradeFullInfoVm info in arg.Item2)
            {
                if (_isCanceld)
                {
                    break;
                }

                // Exits when a print succeeds, when cancelled, or when the status read as Ready at
                // the bottom of the loop. A Ready printer whose Print call returns false therefore
                // leaves the loop without marking that order.
                while (true)
                {
                    try
                    {
                        
                        string prompt = string.Empty;
                        // The prompt text from the status query is what the notice window shows
                        // when the printer is in an error state.
                        status = PrintHelper.GetPrinterStatus(selectedPrinter.Name, ref prompt);
                        if (_isCanceld)
                        {
                            break;
                        }
                        if (status == PrinterStatus.Ready)
                        {
                            IsSuccessed = PrintTemplateCommon.Print(info, templateInfo, selectedPrinter.Name, sendAdd);
                            if (IsSuccessed)
                            {
                                //print success print count set
                                TradeClientInterfaceResult res = iTradeHandleService.ExpressBatchMarkPrinted(new List<long>() { info.ID });
                                // Each successful print marks just that one order as printed; the
                                // modified trades it returns are collected for the update that
                                // runs after the worker finishes.
                                if (res.ModifiedList != null && res.ModifiedList.Count > 0)
                                {
                                    PrintDbTradeinfo.AddRange(res.ModifiedList);
                                }

                                // Only successful prints advance the reported count, so skipped or
                                // failed orders leave the progress below 100 percent.
                                PrintExpressBillWorker.ReportProgress(printedCount);
                                printedCount++;
                                break;
                            }
                        }
                        else if (status == PrinterStatus.Error)
                        {
                            // The notice window is shown and the inner loop then polls again; the
                            // user can cancel from that window, which sets _isCanceld.
                            _noticeWindow.ShowDialog(prompt);
                        }
                        else
                        {
                            try
                            {
                                // Any status other than Ready or Error is treated as busy and is
                                // polled again every 100 ms.
                                Thread.Sleep(100);
                            }
                            catch
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged with the order ID and shown to the user. Unless
                        // the user cancels, the loop retries, or it ends if the status still reads
                        // Ready.
                        Log.Instance.E("快递单打印【" + info.ID + "】:" + ex.Message);
                        if (ex is OperException)
                        {
                            _noticeWindow.ShowDialog(ex.Message);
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

                    // Reached after an error notice, a wait, or a caught exception; a Ready status
                    // here means this order's attempt is over.
                    if (status == PrinterStatus.Ready)
                    {
                        break;
                    }
                }
            }

            // Completion checks for this list type before it updates the main trade list.
            e.Result = PrintDbTradeinfo;
        }

        private void PrintExpressBillWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw an exception, both windows close and a generic error is shown, so
            // the trades already marked printed in this run are not pushed to TradeMainManager.
            if (e.Error != null)
            {
                Log.Instance.E("快递单打印:" + e.Error.Message);
                Close();
                MessageDialog.Show("打印出错，请联系技术人员");
                return;
            }
            // The printed trades are wrapped in a result object because
            // TradeMainManager.UpdateTradeFullInfo takes a TradeClientInterfaceResult.
            if (e.Result is List<TradeFullInfo>)
            {
                List<TradeFullInfo> tradeList = e.Result as List<TradeFullInfo>;
                TradeClientInterfaceResult resultInfo = new TradeClientInterfaceResult();
                resultInfo.ModifiedList = tradeList;

                Close();
                TradeMainManager.Instance.UpdateTradeFullInfo(resultInfo);
                NotifyDialog.Notify("打印完成！");
            }
        }

        /// <summary>
        /// Turns the reported count into a percentage for the window's bar, gives the raw count to
        /// the progress window, and moves grid focus along with the printing.
        /// </summary>
        private void PrintExpressBillWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            double progress;
            int printedCount = e.ProgressPercentage;
            // Example: 3 printed out of 8 orders gives 0.375, which rounds to 0.38 and becomes 38.
            progress = Math.Round(((double)printedCount / orderCount), 2) * 100;

            window.ProgressBarPrintTop.Value = progress;

            _progressWnd.SetProgressValue(printedCount);

            window.tableView.AutoMoveRowFocus = true;
            window.tableView.ScrollingMode = ScrollingMode.Immediate;
            int rowHandle = window.gridControl.GetRowHandleByListIndex(printedCount);
            // The focused row is the list index equal to the printed count, which is the next
            // order to print. Past handle 8 it moves two rows further, so for a count of 10 it
            // lands on the row after handle 11's predecessor, that is handle plus 2.
            window.tableView.FocusedRowHandle = rowHandle + (rowHandle > 8? 2:0);
        }

        /// <summary>
        /// Closes both the main dialog and the progress dialog; it is called on cancel and at the
        /// end of a print run.
        /// </summary>
        internal void Close()
        {
            if (window != null)
            {
                window.Close();
            }

            if (_progressWnd != null)
            {
                _progressWnd.CloseDialog();
            }
        }

        /// <summary>
        /// Validates the orders, the template and the express-type consistency, then loads the
        /// template in the background; isDefault decides in Complete whether the default layout or
        /// the chosen menu entry is used.
        /// </summary>
        internal void Preview(bool isDefault = false)
        {
            if (tradeSouce == null || tradeSouce.Count == 0)
            {
                MessageDialog.Show("没有订单");
                return;
            }
            else if (selectedTemplateInfo == null)
            {
                MessageDialog.Show("未选择模板");
                return;
            }
            else if (!TradeConsoleHelper.CheckExpresstype(tradeSouce))
            {
                MessageDialog.Show("预览目标类型不一致");
                return;
            }

            isPreviewDefault = isDefault;
            Tuple<IList<TradeFullInfoVm>, TemplateQueryResult> previewArg = new Tuple<IList<TradeFullInfoVm>, TemplateQueryResult>(tradeSouce, selectedTemplateInfo);
            // Progress loads the template, and Complete receives its return value and opens the
            // preview.
            TaskBackgroundService.Start(previewArg, Progress, Complete, true);
        }

        /// <summary>
        /// Swaps the lightweight template query result for the full TemplateInfo and keeps the
        /// order list alongside it.
        /// </summary>
        private object Progress(object obj)
        {
            var arg = obj as Tuple<IList<TradeFullInfoVm>, TemplateQueryResult>;
            TemplateQueryResult template = arg.Item2;
            TemplateInfo templateInfo = iPrintTemplateService.GetTemplateInfoByID(template.TemplateID);
            var result = new Tuple<IList<TradeFullInfoVm>, TemplateInfo>(arg.Item1, templateInfo);
            return result;
        }

        /// <summary>
        /// The sender address is read when the preview opens, so it reflects the address selected
        /// at that moment.
        /// </summary>
        private void Complete(object obj)
        {
            AddressInfo sendAdd = TradeHandleHelper.GetAddressInfoViaAddressData(SelectedSellerAddr);

            var arg = obj as Tuple<IList<TradeFullInfoVm>, TemplateInfo>;
            if (isPreviewDefault)
            {
                PrintTemplateCommon.PrintPreview(arg.Item1.ToIList(), arg.Item2, 0, sendAdd, false);
            }
            else
            {
                if (CurrentPreviewItem != null)
                {
                    MenuEntity item = CurrentPreviewItem as MenuEntity;
                    // The selected menu entry's AdditionalData is converted to an int and passed
                    // as the preview argument in place of the 0 used for the default preview.
                    PrintTemplateCommon.PrintPreview(arg.Item1.ToIList(), arg.Item2, Convert.ToInt32(item.AdditionalData), sendAdd, false);
                }
            }
        }

        /// <summary>
        /// Returns true when the caller should abort. It lists the IDs of orders whose delivery
        /// status is DELIVERY_COMPLETE and asks for confirmation: Yes returns false so the caller
        /// proceeds, and No returns true. With no such orders it returns false without asking.
        /// </summary>
        internal bool IsHaveSignedOrder()
        {
            var list = tradeSouce.Where(t => t.DeliverStatus == (int)DeliveryStatus.DELIVERY_COMPLETE);
            if (list.Count() > 0)
            {
                StringBuilder msg = new StringBuilder();
                foreach (var item in list)
                {
                    msg.Append(item.ID + "\r\n");
                }
                msg.Append("这些订单已经标记发货，是否确定重新分配单号！");
                if (MessageDialog.Show(msg.ToString(), "操作提示", MessageBoxButton.YesNo)== MessageBoxResult.Yes)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the batch tracking-number dialog for all orders. On confirmation it adopts the
        /// chosen express company, pushes the results to both managers and reselects templates.
        /// </summary>
        internal void BatchInput()
        {
            if (IsHaveSignedOrder())
            {
                return;
            }
            List<long> ids = OrderSource.Select(t => t.ID).ToList();
            if (ids == null || ids.Count == 0)
            {
                MessageDialog.Show("请选择需要分配单号的订单数据");
                return;
            }

            BatchExpressNumViewModel viewModel = new BatchExpressNumViewModel(window, OrderSource[0].StoreID);
            var list = OrderSource;
            viewModel.TradeIdList = ids;
            viewModel.tradeFullList = list;
            if (viewModel.ShowDialog() == true)
            {
                this.SelectedEexpress = viewModel.SelectedExpress;
                TradeMainManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult);
                TradeInfoManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult, OrderSource);
                // This runs after the managers apply the results, so the template lookup uses the
                // order data as it stands after those updates; the SelectedEexpress setter above
                // had already run it once.
                SetTemplateDefault();
            }
        }

        /// <summary>
        /// Unlike the other assignment actions, the express company is taken from the scan view
        /// model before its dialog opens. Updates arrive through the callback while the dialog is
        /// in use rather than after it closes.
        /// </summary>
        internal void Scan()
        {
            var list = tradeSouce;
            if (list == null || list.Count == 0)
            {
                MessageDialog.Show("请选择需要分配单号的订单数据");
                return;
            }
            if (IsHaveSignedOrder())
            {
                return;
            }
          
            ScanExpressNumViewModel viewModel = new ScanExpressNumViewModel(window, list[0].StoreID);
            this.SelectedEexpress = viewModel.SelectedExpress;
            viewModel.TradeFullInfoSource = list.ToList();
            // The scan dialog calls this handler with the orders it changed, and the handler
            // refreshes both managers and the templates.
            viewModel.UpdateTradeFullSource = UpdateTradeFullSourceHandler;
            viewModel.ShowDialog();
        }

        /// <summary>
        /// Assigns electronic waybill numbers for all orders in the store of the first order,
        /// following the same confirm, update and reselect sequence as BatchInput.
        /// </summary>
        internal void ElectronNum()
        {
            if (IsHaveSignedOrder())
            {
                return;
            }
            List<long> ids = tradeSouce.Select(t => t.ID).ToList();
            if (ids == null || ids.Count == 0)
            {
                MessageDialog.Show("请选择需要分配电子单号的订单数据");
                return;
            }

            DistributeEWayBillVm viewModel = new DistributeEWayBillVm(window, tradeSouce[0].StoreID);
            viewModel.TradeIdList = ids;
            var list = tradeSouce;
            viewModel.TradeIdList = ids;
            viewModel.TradeFullList = list;
            if (viewModel.ShowDialog() == true)
            {
                this.SelectedEexpress = viewModel.SelectedExpress;
                TradeInfoManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult, OrderSource);
                TradeMainManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult);
                SetTemplateDefault();
            }
        }

        /// <summary>
        /// The local order source is updated before the main trade list, and then the templates are
        /// reselected for the express type that may have changed.
        /// </summary>
        private void UpdateTradeFullSourceHandler(IList<TradeFullInfoVm> list)
        {
            TradeInfoManager.Instance.UpdateTradeFullInfo(list, OrderSource);
            TradeMainManager.Instance.UpdateTradeFullInfo(list);
            SetTemplateDefault();
        }
        
        /// <summary>
        /// This dialog receives only the order IDs and no store ID or trade list; on confirmation
        /// it follows the same update sequence as the other assignment actions.
        /// </summary>
        internal void DistributeETaoBaoWayBill()
        {
            if (IsHaveSignedOrder())
            {
                return;
            }
            List<long> ids = tradeSouce.Select(t => t.ID).ToList();
            if (ids == null || ids.Count == 0)
            {
                MessageDialog.Show("请选择需要分配的订单数据");
                return;
            }

            DistributeTaoBaoWayBillVm viewModel = new DistributeTaoBaoWayBillVm(window);
            viewModel.TradeIdList = ids;
            if (viewModel.ShowDialog() == true)
            {
                this.SelectedEexpress = viewModel.SelectedExpress;
                TradeInfoManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult, OrderSource);
                TradeMainManager.Instance.UpdateTradeFullInfo(viewModel.TradeResult);
                SetTemplateDefault();
            }
        }

        internal void Cancel()
        {
            this.Close();
        }

        internal void SetExpress()
        {
            // Asks the service manager for the express company configuration UI by name; the
            // returned object is not used here.
            ServiceMgr.Instance.GetUIService("ExpressCompanyConfigViewModel");
        }

        /// <summary>
        /// Reloads the first order's store addresses after the settings UI returns and reselects
        /// the default sender address. If the list is empty or null, the previous selection is
        /// kept.
        /// </summary>
        internal void EditAdress()
        {
            TradeMenuManager.Instance.SendAdressSetting();
            if (tradeSouce != null && tradeSouce.Count > 0)
            {
                SellerAddrColllection = storeAddressMgr.GetStoreAddressData(tradeSouce[0].StoreID);
            }
            if (SellerAddrColllection != null && SellerAddrColllection.Count > 0) SelectedSellerAddr = SellerAddrColllection.FirstOrDefault(s => s.IsDefaultSend == 1);
        }

        /// <summary>
        /// Only sets the flag; the worker notices it at its next check, so an in-progress print or
        /// status query is not interrupted.
        /// </summary>
        void CancelPrint()
        {
            _isCanceld = true;
        }

        /// <summary>
        /// Sets _isContinued.
        /// </summary>
        void ContinuePrint()
        {
            _isContinued = true;
        }

        #endregion
    }
}
