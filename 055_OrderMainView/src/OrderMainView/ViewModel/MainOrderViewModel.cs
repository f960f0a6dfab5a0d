/*
 * Backs the main order screen: it holds the order list, the highlighted rows, the current order
 * and its items, and the selections made in the filter and config menus. Menu selections are
 * passed straight to the singleton menu and filter managers. Most actions build a dialog view
 * model around the shared highlighted-orders collection and give it TradeMainManager's
 * UpdateTradeFullInfo so that edited trades flow back to the list. The Can* methods are the enable
 * rules for OrderCommands, which is created in the constructor. Several of those rules also
 * require the current navigation band to be one of a fixed set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OrderMainView.Model;
using OrderMainView.Model.Enum;
using PriteLio.DbModel;
using DormeRo;
using System.Collections.ObjectModel;
using DalmetraCommon.ViewModel;
using OrderMainView.Manager;
using DalmetraControls.Message;
using DataTransfer.ViewModel;
using OrderMainView.ViewModel.EditExpress;
using DataTransferEnum;
using PriteLio.LogModel;
using OrderMainView.OrderPrint.Model;
using OrderPrint.ViewModel;
using OrderMainView.ViewModel.TradeItem;
using DevExpress.Xpf.Grid;
using DalmetraCommon;
using OrderMainView.ViewModel.Other;
using Domain.EntityFactory;
using OrderMainView.OrderPrint.ViewModel;
using System.Windows;
using Service.DataTransfer;
using IServerClient;
using SylaNor;
using DevExpress.Xpf.Bars;
using OrderMainView.ViewModel.BatchPrintSend;
using IServerClient.Message;
namespace OrderMainView.ViewModel
{
    /// <summary>
    /// Screen view model for the order list. The highlighted collection is the working set for
    /// batch actions, while each trade's IsCheck flag drives the tri-state check-all box.
    /// </summary>
    public class MainOrderViewModel : DalmetraCommon.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Rows highlighted in the grid; batch, print, merge and hang-up actions all receive this
        /// same collection instance rather than a copy. The public setter can swap it out, which is
        /// why many methods test it for null.
        /// </summary>
        private ObservableCollection<TradeFullInfoVm> hightLightOrders = new ObservableCollection<TradeFullInfoVm>();
        /// <summary>
        /// Main order grid, assigned from outside; GetVisualTradeFullInfo reads its visible rows,
        /// so check-all and checked lists only reflect what the grid currently shows.
        /// </summary>
        public GridControl MainCridContorl { get; set; }
        public GridControl DetailCridContorl { get; set; }
        #region 高亮/右键菜单数据项和属性
        /// <summary>
        /// 高亮订单集合
        /// </summary>
        public ObservableCollection<TradeFullInfoVm> HightLightOrders { get { return hightLightOrders; } set { hightLightOrders = value; } }
        /// <summary>
        /// 商城订单右键集合
        /// </summary>
        public List<MenuDefaultConfig> TradeRightMenus { get; set; }
        /// <summary>
        /// 商城订单右键集合
        /// </summary>
        public List<MenuDefaultConfig> DetailRightMenus { get; set; }
        /// <summary>
        /// 物流配置中心集合
        /// </summary>
        public List<MenuDefaultConfig> ExpressConfigMenuList { get; set; }
        /// <summary>
        /// 物流配置中心当前数据
        /// </summary>
        private MenuDefaultConfig currentExpressConfigItem;
        /// <summary>
        /// Selecting an item here runs its action at once, because the setter forwards it to
        /// TradeMenuManager before raising the change.
        /// </summary>
        public MenuDefaultConfig CurrentExpressConfigItem
        {
            get
            {
                return currentExpressConfigItem;
            }
            set
            {
                currentExpressConfigItem = value;
                // The manager sees the new value before bindings are notified, so handlers reading
                // CurrentExpressConfigItem already get this item.
                TradeMenuManager.Instance.OnExpressConfigMenuClick(value);
                RaisePropertyChanged("CurrentExpressConfigItem");
            }
        }
        /// <summary>
        /// 批量修改集合
        /// </summary>
        public List<MenuDefaultConfig> BatchModifyMenuList { get; set; }
        /// <summary>
        /// 批量修改当前数据
        /// </summary>
        private MenuDefaultConfig currentBatchModify;
        public MenuDefaultConfig CurrentBatchModify
        {
            get
            {
                return currentBatchModify;
            }
            set
            {
                currentBatchModify = value;
                // Treats a selection in the batch-modify list as a click on that menu entry;
                // picking the same entry again gives no second call if the control does not re-set
                // an equal value.
                TradeMenuManager.Instance.OnBatchModifyMenuClick(currentBatchModify);
                RaisePropertyChanged("CurrentBatchModify");
            }
        }
        #endregion

        #region 订单列表数据项和属性

        /// <summary>
        /// 订单展示集合
        /// </summary>
        public ObservableCollection<TradeFullInfoVm> ItemsSource { get; set; }
        /// <summary>
        /// 快速筛选集合
        /// </summary>
        public List<MenuDefaultConfig> QuickFilterMenuList { get; set; }
        /// <summary>
        /// 快速筛选当前
        /// </summary>
        private MenuDefaultConfig currentQuickFilter;
        /// <summary>
        /// Applies a quick filter through TradeFilterManager as soon as it is selected; the filter
        /// work happens in the manager, not in this class.
        /// </summary>
        public MenuDefaultConfig CurrentQuickFilter
        {
            get { return currentQuickFilter; }
            set
            {
                currentQuickFilter = value;
                // Passes the backing field, which already holds the new value, so the manager gets
                // exactly what was selected, including null.
                TradeFilterManager.Instance.OnQuickFilterClick(currentQuickFilter);
                RaisePropertyChanged("CurrentQuickFilter");
            }
        }
        /// <summary>
        /// 订单金额
        /// </summary>
        private string totalMoney;
        /// <summary>
        /// Held as a preformatted string, so any number formatting happens wherever the value is
        /// set, not here.
        /// </summary>
        public string TotalMoney
        {
            get { return totalMoney; }
            set
            {
                totalMoney = value;
                RaisePropertyChanged("TotalMoney");
            }
        }
        /// <summary>
        /// 订单数量
        /// </summary>
        private string totalTrade;
        public string TotalTrade
        {
            get { return totalTrade; }
            set
            {
                totalTrade = value;
                RaisePropertyChanged("TotalTrade");
            }
        }
        /// <summary>
        /// 快递筛选选中项
        /// </summary>
        private ExpressInfoVm currentFilterExpress;
        /// <summary>
        /// Chosen express company in the express filter; the setter applies the filter through
        /// TradeFilterManager before announcing the change.
        /// </summary>
        public ExpressInfoVm CurrentFilterExpress
        {
            get { return currentFilterExpress; }
            set
            {
                currentFilterExpress = value;
                TradeFilterManager.Instance.OnExpressFilterClick(value);
                value = null;
                RaisePropertyChanged("CurrentFilterExpress");
            }
        }
        public ObservableCollection<ExpressInfoVm> ExpressInfoList { get; private set; }
        /// <summary>
        /// 订单单选选中值
        /// </summary>
        private bool? ischecked = false;
        /// <summary>
        /// Nullable so the check-all box can show three states: UpdateCheckAllStatus sets null for
        /// a mixed selection, true when all visible rows are checked and false otherwise.
        /// </summary>
        public bool? IsChecked
        {
            get { return ischecked; }
            set
            {
                ischecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }

        #endregion

        #region 商城订单事件
        /// <summary>
        /// 选中项改变
        /// </summary>
        private TradeFullInfoVm currentorder = null;
        /// <summary>
        /// Typed as the base TradeItemInfo, but only the CurrentOrderItem setter writes it and that
        /// setter takes a TradeItemInfoVm, so the cast in the getter holds.
        /// </summary>
        private TradeItemInfo currentOrderItem = null;
        /// <summary>
        /// Created once and then refilled in place, so a grid bound to CurrentItemList keeps the
        /// same collection when the current order changes.
        /// </summary>
        private ObservableCollection<TradeItemInfoVm> currentItemList = new ObservableCollection<TradeItemInfoVm>();
        public TradeFullInfoVm CurrentOrder
        {
            get { return currentorder; }
            set
            {
                // Assigning the same order again skips the rebuild and the command refresh.
                if (currentorder != value)
                {
                    currentorder = value;
                    // Old items are removed first so an order with a null itemList, or no order at
                    // all, leaves an empty detail list instead of stale items.
                    currentItemList.Clear();
                    if (currentorder != null && currentorder.itemList != null)
                    {
                        foreach (TradeItemInfoVm t in currentorder.itemList)
                        {
                            currentItemList.Add(t);
                        }
                    }
                    RaisePropertyChanged("CurrentOrder");
                    // Re-checks every command's enable rule, because rules such as CanAddItem
                    // depend on which order is current.
                    this.Commands.UpdateCanExecute();
                }
            }
        }
        /// <summary>
        /// 当前商品项
        /// </summary>
        public TradeItemInfoVm CurrentOrderItem
        {
            // Returns null when nothing is selected, since a null reference casts to null.
            get { return (TradeItemInfoVm)currentOrderItem; }
            set 
            {
                currentOrderItem = value;
                RaisePropertyChanged("CurrentOrderItem");
            }
        }
        /// <summary>
        /// 当前交易的商品List
        /// </summary>
        public ObservableCollection<TradeItemInfoVm> CurrentItemList
        {
            get { return currentItemList; }
            set
            {
                if (currentItemList != value)
                {
                    currentItemList = value;
                }
            }
        }
        /// <summary>
        /// The collections are created before the commands, so ItemsSource and ExpressInfoList are
        /// never null here; SelectAllItems and CanSelectAll use ItemsSource without a null check.
        /// </summary>
        public MainOrderViewModel()
        {
            ExpressInfoList = new ObservableCollection<ExpressInfoVm>();
            ItemsSource = new ObservableCollection<TradeFullInfoVm>();
            Commands = new OrderCommands(this);
        }


        #region 编辑选中订单

        /// <summary>
        /// 选中订单
        /// </summary>
        internal void SelectItems()
        {
            // Checks every highlighted row, then recomputes the check-all box from the rows
            // visible in the grid.
            if(hightLightOrders != null)
            {
                foreach(TradeFullInfoVm trade in hightLightOrders)
                {
                    trade.IsCheck = true;
                }
            }
            UpdateCheckAllStatus();
        }
        /// <summary>
        /// 取消选中
        /// </summary>
        internal void CancelSelectItems()
        {
            if(hightLightOrders != null)
            {
                foreach(TradeFullInfoVm trade in hightLightOrders)
                {
                    trade.IsCheck = false;
                }
            }
            UpdateCheckAllStatus();
        }
        /// <summary>
        /// 全部选中
        /// </summary>
        internal void SelectAllItems()
        {
            // Adds each row from ItemsSource only if it is not already highlighted, so repeated
            // calls create no duplicates; rows already highlighted but absent from ItemsSource
            // stay in the set.
            foreach(TradeFullInfoVm trade in ItemsSource)
            {
                if(!hightLightOrders.Contains(trade))
                    hightLightOrders.Add(trade);
            }
        }
        /// <summary>
        /// 能否全选
        /// </summary>
        /// <returns></returns>
        internal bool CanSelectAll()
        {
            bool candoIt = false;
            // Enabled while some rows are still not highlighted, for example 3 highlighted out of
            // 10 loaded; with 10 of 10 it turns off.
            if(hightLightOrders.Count < ItemsSource.Count)
            {
                candoIt = true;
            }
            return candoIt;
        }
        /// <summary>
        /// 能否取消选中
        /// </summary>
        /// <returns></returns>
        internal bool CanCancelSelect()
        {
            bool candoIt = false;
            if(hightLightOrders != null)
            {
                // Stops at the first checked highlighted row, so the command is enabled when at
                // least one can be unchecked; an empty or null set gives false.
                foreach(TradeFullInfoVm trade in hightLightOrders)
                {
                    if(trade.IsCheck)
                    {
                        candoIt = true;
                        break;
                    }
                }
            }
            return candoIt;
        }
        /// <summary>
        /// 点击选中按钮判断能否能够继续执行操作的方法
        /// </summary>
        /// <returns>返回是否可以让界面上执行函数的按钮可用的布尔变量</returns>
        internal bool CanSelect()
        {
            bool candoIt = false;
            if (hightLightOrders != null)
            {
                foreach (TradeFullInfoVm trade in hightLightOrders)
                {
                    // Mirror of CanCancelSelect: enabled when at least one highlighted row is not
                    // yet checked.
                    if (!trade.IsCheck)
                    {
                        candoIt = true;
                        break;
                    }
                }
            }
            return candoIt;
        }
        #endregion
        #region 批量编辑订单
        /// <summary>
        /// 批量修改买家地址
        /// </summary>
        internal void BatchEditBuyerAdress()
        {
            // The dialog view model is created and not kept; its constructor receives the live
            // highlighted set and the callback through which edited trades go back into the main
            // list.
            new BatchEditAadressVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), hightLightOrders);
        }
        /// <summary>
        /// 批量修改快递公司
        /// </summary>
        internal void BatchEditExpressCompany()
        {
            new BatchEditExpresssVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), hightLightOrders);
        }
        /// <summary>
        /// 批量修改卖家备注
        /// </summary>
        internal void BatchEditSellerMemo()
        {
            new BatchEditSellerMemoVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), hightLightOrders);
        }
        #endregion
        #region 批量打印发货
        /// <summary>
        /// 批量打印发货单
        /// </summary>
        internal void BtachPrintSendBill()
        {
            // Print and ship dialogs get the highlighted set without an update callback, unlike
            // the batch-edit dialogs above.
            new PrintDliverBillsVM(hightLightOrders);
        }
        /// <summary>
        /// 批量打印快递单
        /// </summary>
        internal void BtachPrintExpressBill()
        {
            new PrintExpressBillsVM(hightLightOrders);
        }
        /// <summary>
        /// 批量发货
        /// </summary>
        internal void BtachSend()
        {
            new BatchGoodsShipmentsVM(hightLightOrders);
        }
        internal void BatchReDeliveryTrade()
        {
            new BatchReDeliveryTradeVM(hightLightOrders);
        }
        /// <summary>
        /// 批量取消合并
        /// </summary>
        internal void CancelMergeOrders()
        {
            new CancelMergeOrdersVM(hightLightOrders);
        }
        /// <summary>
        /// 其中一个判断能否进行上述的数据处理方法
        /// </summary>
        /// <returns></returns>
        internal bool canCancelMerge()
        {
            bool candoIt = false;
            if (hightLightOrders != null)
            {
                // Only a single highlighted order qualifies, and only when its DeciliterStatus is
                // 1 or 4; two highlighted orders, even both merged, keep the command disabled.
                if (hightLightOrders.Count == 1)
                {
                    if (hightLightOrders[0].DeciliterStatus == 1 || hightLightOrders[0].DeciliterStatus == 4)  //是合并订单
                    {
                        candoIt = true;
                    }
                }
            }
            return candoIt;
        }
        /// <summary>
        /// 批量取消挂起
        /// </summary>
        internal void CancelHungUpOrders()
        {
            new OrderMainView.ViewModel.EditExpress.CancelHungUpViewModel(hightLightOrders);
        }
        /// <summary>
        /// 能否批量取消挂起
        /// </summary>
        /// <returns></returns>
        internal bool canCancelHungUp()
        {
            bool candoIt = false;
            // Enabled if any highlighted order has AuditStatus 2. canHungUp enables on any order
            // that does not, so a mixed selection enables both commands.
            if (hightLightOrders != null && hightLightOrders.Count > 0)
            {
                foreach (TradeFullInfoVm trade in hightLightOrders)
                {
                    if (trade.AuditStatus == 2)
                    {
                        candoIt = true;
                        break;
                    }
                }
            }
            return candoIt;
        }
        /// <summary>
        /// 批量挂起
        /// </summary>
        internal void HungUpOrders()
        {
            new OrderMainView.ViewModel.Other.HungUpViewModel(hightLightOrders);
        }
        /// <summary>
        /// 能否批量挂起
        /// </summary>
        /// <returns></returns>
        internal bool canHungUp()
        {
            bool candoIt = false;
            if (hightLightOrders != null && hightLightOrders.Count > 0)
            {
                foreach (TradeFullInfoVm trade in hightLightOrders)
                {
                    if (trade.AuditStatus != 2)
                    {
                        candoIt = true;
                        break;
                    }
                }
            }
            return candoIt;
        }
        #endregion
        #region 通用编辑订单
        /// <summary>
        ///单号分配 
        /// </summary>
        internal void DisturExpressCode()
        {
            //高亮行
            // 首先判断是否有选中的数据
            if (hightLightOrders == null || hightLightOrders.Count == 0)
            {
                MessageDialog.Show("请选择需要发货的订单数据");
                return;
            }
            // The ID list and the trade list both come from the same highlighted rows and are
            // handed to the dialog together.
            List<long> tradeIdList = hightLightOrders.Select(t => t.ID).ToList();
            //创建一个List集合
            IList<TradeFullInfoVm> tradefullList = hightLightOrders;
            // The store is taken from the first highlighted order only, so a selection that spans
            // stores is opened under that first store.
            BatchExpressNumViewModel batchExpressNum = new BatchExpressNumViewModel(Application.Current.MainWindow, hightLightOrders[0].StoreID);
            batchExpressNum.TradeIdList = tradeIdList;
            batchExpressNum.tradeFullList = tradefullList;

            // Trades are written back only when the dialog returns true; cancelling or closing
            // leaves the list unchanged.
            if (batchExpressNum.ShowDialog() == true)
                TradeMainManager.Instance.UpdateTradeFullInfo(batchExpressNum.TradeResult);
            
        }

        //单号扫描
        internal void ScanExpressCode()
        {
            IList<TradeFullInfoVm> tradefullList = hightLightOrders;
            if (tradefullList == null || tradefullList.Count == 0)
            {
                MessageDialog.Show("请选择需要分配单号的订单数据");
                return;                
            }


            // As in DisturExpressCode, the first order's StoreID decides which store the scan
            // dialog works against.
            long strid= tradefullList[0].StoreID;
            ScanExpressNumViewModel viewmodel = new ScanExpressNumViewModel(Application.Current.MainWindow, strid);
            // ToList gives the dialog its own list, so later changes to the highlighted set do not
            // alter what it is scanning.
            viewmodel.TradeFullInfoSource = tradefullList.ToList();
            // The scan dialog reports updated trades through this handler, which forwards them to
            // TradeMainManager.
            viewmodel.UpdateTradeFullSource = new UpdateTradeFullSourceHandler(UpdateTradeFullSourceHandler);

            viewmodel.ShowDialog();
        }

        /// <summary>
        /// Adapter from the scan dialog's delegate signature to
        /// TradeMainManager.UpdateTradeFullInfo.
        /// </summary>
        private void UpdateTradeFullSourceHandler(IList<TradeFullInfoVm> list)
        {
            TradeMainManager.Instance.UpdateTradeFullInfo(list);
        }

        /// <summary>
        /// 批量发货
        /// </summary>
        internal void BatchPrintAndSend()
        {
            new OrderConsoleViewModel(hightLightOrders);
        }
        #endregion
        #region 订单商品
        /// <summary>
        /// 新增订单商品
        /// </summary>
        internal void AddOrderItem()
        {
            // Guarded here as well as by CanAddItem, so a direct call with no current order shows
            // a message instead of opening the dialog.
            if (CurrentOrder != null)
            {
                new AddOrderItemVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), CurrentOrder);
            }
            else MessageDialog.Show("未选中订单！");
        }


        /// <summary>
        /// 能否新增订单
        /// </summary>
        /// <returns></returns>
        internal bool CanAddItem()
        {
            bool candoIt = false;
            if (currentorder != null) candoIt = true;
            return candoIt;
        }
        /// <summary>
        /// 删除订单商品
        /// </summary>
        internal void DeleteOrderItem()
        {
            // Acts on CurrentOrderItem; CanDeleteAndEditItem keeps the command disabled unless an
            // item is selected and the item list is non-empty.
            new DeleteOrderItemVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), CurrentOrderItem);
        }
        /// <summary>
        /// 能否删除商品
        /// </summary>
        /// <returns></returns>
        internal bool CanDeleteAndEditItem()
        {
            bool candoIt = false;
            // Tests the raw field, so the rule follows whatever the CurrentOrderItem setter last
            // stored.
            if (currentItemList != null && currentItemList.Count > 0 && currentOrderItem != null) candoIt = true;
            return candoIt;
        }
        /// <summary>
        /// 编辑订单商品
        /// </summary>
        internal void EditOrderItem()
        {
            new EditOrderItemVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), CurrentOrderItem);
        }
        /// <summary>
        /// 新增订单商品（本地数据）
        /// </summary>
        internal void AddOrderItemLocal()
        {
            if (CurrentOrder != null)
            {
                new AddOrderItemLocalVM(new EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), CurrentOrder);
            }
            else MessageDialog.Show("未选中订单！");
        }
        #endregion
        #region 订单快捷操作
        /// <summary>
        /// 复制订单编号
        /// </summary>
        internal void CopyTradeCode()
        {
            if (currentorder != null)
            {
                Clipboard.Clear();
                // Copies the current order's OriginalTradeID as text; if no order is current the
                // method does nothing and shows no message.
                Clipboard.SetData(DataFormats.Text, currentorder.OriginalTradeID);//以制定类型放入剪贴板
                NotifyDialog.Notify("复制成功！");//简单的右下角弹出层
            }
        }
        /// <summary>
        /// 能否复制
        /// </summary>
        /// <returns></returns>
        internal bool CanCopy()
        {
            bool candoIt = false;
            if (hightLightOrders != null && hightLightOrders.Count > 0) candoIt = true;
            return candoIt;
        }
        /// <summary>
        /// 合并订单
        /// </summary>
        internal void MergeOrders()
        {
            new MergeOrdersVM(hightLightOrders);
        }
        /// <summary>
        /// 能否进行合并操作
        /// </summary>
        /// <returns>返回是否能够进行合并操作的布尔值</returns>
        internal bool CanMergeOrders()
        {
            bool candoIt = false;

            // Merging needs an allowed navigation band and at least two highlighted orders; a
            // single order never qualifies.
            if (GetIfCurrentBandCanShowMenu())
            {
                if (hightLightOrders != null && hightLightOrders.Count > 1) candoIt = true;
            }
            return candoIt;
        }
        /// <summary>
        /// 清除所有筛选
        /// </summary>
        internal void ClearAllFilter()
        {
            TradeFilterManager.Instance.ClearAllFilter();
        }
        #endregion
        #region 上方悬浮按钮
        /// <summary>
        /// 商店设置
        /// </summary>
        internal void StoreSetting()
        {
            TradeMenuManager.Instance.StoreSetting();
        }
        /// <summary>
        /// 导入EXCEL
        /// </summary>
        internal void ImportViaExcel()
        {
            //触发商品导入赋值
            new ImportViewModel(new UpdateSourceDelegate(TradeMainManager.Instance.UpdateTradeFullInfo));
            //刷新导航
            TradeMainManager.Instance.ChangeStoreNavBar();
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        internal void ExportViaExcel()
        {
            //导出当前选中的数据行
            new ExportViewModel(hightLightOrders);
        }
        /// <summary>
        /// 能否进行导出操作
        /// </summary>
        /// <returns>是否能够进行导出操作</returns>
        internal bool CanExport()
        {
            bool candoIt = false;
            if (hightLightOrders != null && hightLightOrders.Count > 0) candoIt = true;
            return candoIt;
        }
        /// <summary>
        /// 编辑默认模板
        /// </summary>
        internal void EdtiDefTemplate()
        {
            PrintTemplateCommon.ShowEditDesigner();
        }
        /// <summary>
        /// 取消电子面单
        /// </summary>
        internal void CancelTaobaoeBill()
        {
            // The list refresh runs right after the dialog view model is constructed, reloading
            // trades from TradeMainManager with its flag set to true.
            new CancelTaoBaoEwayBillVM(hightLightOrders);
            RefreshMain();
        }
        /// <summary>
        /// 能否取消电子面单的布尔变量
        /// </summary>
        /// <returns></returns>
        internal bool CanCancelTaobaoBill()
        {
            // Starts enabled and switches off if any highlighted order fails a test: ExpressType 0
            // or 1, no ExpressCode, or DeliverStatus 1 or 2. A band outside the allowed set
            // disables it outright.
            bool candoIt = true;
            if (GetIfCurrentBandCanShowMenu())
            {
                if (hightLightOrders != null && hightLightOrders.Count > 0)
                {
                    foreach (TradeFullInfoVm trade in hightLightOrders)
                    {
                        if (trade.ExpressType == 1 || trade.ExpressType == 0 || string.IsNullOrEmpty(trade.ExpressCode)
                            || trade.DeliverStatus == 2 || trade.DeliverStatus == 1)
                            candoIt = false;
                    }
                }
            }
            else
            {
                candoIt = false;
            }
            return candoIt;
        }
        /// <summary>
        /// 手动刷新
        /// </summary>
        internal void RefreshMain()
        {
            TradeMainManager.Instance.UpdateTradeDataSource(true);
        }
        /// <summary>
        /// 检查单量使用范围
        /// </summary>
        internal void CheckExpressRange()
        {
            new ExpressRangeViewModel(hightLightOrders);
        }
        /// <summary>
        /// 添加一笔订单
        /// </summary>
        internal void AddNewTrade()
        {
            // Passes the current order, which may be null, along with the update callback so the
            // new trade is added to the list.
            new OrderMainView.ViewModel.Other.AddOneTradeVM(CurrentOrder, TradeMainManager.Instance.UpdateTradeFullInfo);
        }
        #endregion
        #region 通用方法
        /// <summary>
        /// 是否全选订单的单选选中值
        /// </summary>
        public void UpdateCheckAllStatus()
        {
            List<TradeFullInfoVm> tradeList = GetVisualTradeFullInfo();
            // Two scans over the visible rows: both true means a mix and gives null; only checked
            // gives true; none checked, or no visible rows, gives false. For example, 2 checked
            // out of 5 visible rows gives null.
            bool flag = tradeList.Exists(t => t.IsCheck == true);
            bool flag1 = tradeList.ToList().Exists(t => t.IsCheck == false);
            if (flag && flag1)
            {
                IsChecked = null;
            }
            else if (flag)
            {
                IsChecked = true;
            }
            else
            {
                IsChecked = false;
            }
            // The list is local to this call and is emptied once the flags have been computed.
            tradeList.Clear();
        }
        /// <summary>
        /// 获得所有选中状态的交易数据
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<TradeFullInfoVm> GetCheckedTradeFullInfo()
        {
            // Only rows visible in the grid are considered, so checked rows hidden by a filter are
            // left out of the result.
            List<TradeFullInfoVm> tradeFullInfoList = GetVisualTradeFullInfo();
            ObservableCollection<TradeFullInfoVm> checkedList = new ObservableCollection<TradeFullInfoVm>();
            foreach (TradeFullInfoVm tradeFullInfo in tradeFullInfoList)
            {
                if (tradeFullInfo.IsCheck == true)
                {
                    checkedList.Add(tradeFullInfo);
                }
            }
            tradeFullInfoList.Clear();
            return checkedList;
        }
        /// <summary>
        /// 只获得在界面上显示(可见)的数据项
        /// </summary>
        /// <returns></returns>
        public List<TradeFullInfoVm> GetVisualTradeFullInfo()
        {
            try
            {
                // Any exception from the grid helper is swallowed and an empty list returned, so
                // callers see no visible rows rather than failing.
                return GridControlHelper.GetVisualItems<TradeFullInfoVm>(MainCridContorl);
            }
            catch (Exception)
            {
                return new List<TradeFullInfoVm>();
            }
        }
        /// <summary>
        /// 能否执行按钮的布尔判断
        /// </summary>
        /// <returns></returns>
        internal bool CanExcute()
        {
            // General enable rule for highlight-based commands: an allowed band plus at least one
            // highlighted order.
            bool candoIt = false;
            if (GetIfCurrentBandCanShowMenu())
            {
                if (hightLightOrders != null && hightLightOrders.Count > 0) candoIt = true;
            }
            return candoIt;
        }
        /// <summary>
        /// 判断当前交易界面是否显示菜单栏和能否使用
        /// </summary>
        /// <returns>返回是否能够显示和执行菜单栏上的按钮的一个布尔变量</returns>
        internal bool GetIfCurrentBandCanShowMenu()
        {
            bool candoIt = false;
            // Compares the current band's Name with the ToString form of nine EnumTradeStatusBands
            // members; any other band, or a band whose name differs even slightly, disables the
            // commands that use this check.
            if (RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.待发货.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.都已打印.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.发货失败.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.未打印.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.已标记发货.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.已打印发货单.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.已打印快递单.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.退款中.ToString()
                || RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Name == EnumTradeStatusBands.待付款.ToString()
                ) candoIt = true;
            return candoIt;
        }

        #endregion
        #endregion
    }
}
