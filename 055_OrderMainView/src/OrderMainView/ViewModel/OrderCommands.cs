/*
 * Exposes the order view's menu actions as ICommand properties for binding, each built once in the
 * constructor through the inherited CreateDelegateCommand. Every execute delegate ignores its
 * command parameter and forwards to a single method on the MainOrderViewModel passed in, so that
 * view model has to exist before any command does. Availability checks come from three places:
 * predicates on that same view model, the shared TradeMenuManager.Instance for trade-state
 * actions, or none passed at all. The setters are private, so the command set is fixed once
 * construction finishes.
 */
using System.Windows.Input;
using KdgjCommon.ViewModel;
using OrderMainView.Manager;
using DevExpress.Xpf.Mvvm;

namespace OrderMainView.ViewModel
{
    /// <summary>
    /// 对应菜单操作
    /// </summary>
    public class OrderCommands : ViewCommandsBase
    {
        #region DelegateCommand

        public ICommand NewItem { get; private set; }

        public ICommand NewItemLocal { get; private set; }

        public ICommand DeleteItem { get; private set; }

        public ICommand EditItem { get; private set; }

        public ICommand SelectItems { get; private set; }

        public ICommand SelectAllItems { get; private set; }

        public ICommand CancelSelectItems { get; private set; }

        public ICommand BatchEditBuyerAdress { get; private set; }

        public ICommand BatchEditExpressCompany { get; private set; }

        public ICommand BatchEditSellerMemo { get; private set; }

        public ICommand DisturExpressCode { get; private set; }

        public ICommand ScanExpressCode { get; private set; }

        public ICommand BatchPrintAndSend { get; private set; }

        public ICommand CopyTradeCode { get; private set; }

        public ICommand MergeOrders { get; private set; }

        /// <summary>
        /// 取消所有过滤
        /// </summary>
        public ICommand ClearAllFilter { get; private set; }

        public ICommand StoreSetting { get; private set; }

        public ICommand BtachSend { get; private set; }

        public ICommand BatchReDelivery { get; private set; }

        public ICommand CancelMergeOrders { get; private set; }

        public ICommand BatchPrintSendBill { get; private set; }

        public ICommand BatchPrintExpressBill { get; private set; }

        public ICommand HungUpOrders { get; private set; }

        public ICommand CancelHungUpOrders { get; private set; }

        public ICommand ImportFromExcel { get; private set; }

        public ICommand ExportFromExcel { get; private set; }

        public ICommand CancelTaobaoBill { get; private set; }

        public ICommand RefreshMainPage { get; private set; }

        public ICommand ExpressRange { get; private set; }



        public ICommand AddTrade { get; private set; }

        public ICommand EdtiDefTemplate { get; private set; }

        #endregion    
        /// <summary>
        /// Every lambda captures vieModel, so the commands keep that view model reachable for as
        /// long as this object lives; a null argument is not checked here and would only fail with
        /// a NullReferenceException when a command runs or its check is evaluated.
        /// </summary>
        public OrderCommands(MainOrderViewModel vieModel)
        {
            NewItem = CreateDelegateCommand((object o) => { vieModel.AddOrderItem(); }, (object o) => { return vieModel.CanAddItem(); });

            // Shares the CanAddItem predicate with NewItem, so both add commands enable and
            // disable together and differ only in which add method they invoke.
            NewItemLocal = CreateDelegateCommand((object o) => { vieModel.AddOrderItemLocal(); }, (object o) => { return vieModel.CanAddItem(); });

            // DeleteItem and EditItem gate on the same CanDeleteAndEditItem predicate, so they
            // always become available under the same condition.
            DeleteItem = CreateDelegateCommand((object o) => { vieModel.DeleteOrderItem(); }, (object o) => { return vieModel.CanDeleteAndEditItem(); });

            EditItem = CreateDelegateCommand((object o) => { vieModel.EditOrderItem(); }, (object o) => { return vieModel.CanDeleteAndEditItem(); });

            // Each selection command has its own predicate, so select, select all and cancel
            // selection can be enabled independently of each other.
            SelectItems = CreateDelegateCommand((object o) => { vieModel.SelectItems(); }, (object o) => { return vieModel.CanSelect(); });

            SelectAllItems = CreateDelegateCommand((object o) => { vieModel.SelectAllItems(); }, (object o) => { return vieModel.CanSelectAll(); });

            CancelSelectItems = CreateDelegateCommand((object o) => { vieModel.CancelSelectItems(); }, (object o) => { return vieModel.CanCancelSelect(); });

            // Seven commands here and below (address, express company, express code distribution
            // and scanning, print-and-send and both bill prints) share the CanExcute check, so
            // changing it changes all of them at once.
            BatchEditBuyerAdress = CreateDelegateCommand((object o) => { vieModel.BatchEditBuyerAdress(); }, (object o) => { return vieModel.CanExcute(); });

            BatchEditExpressCompany = CreateDelegateCommand((object o) => { vieModel.BatchEditExpressCompany(); }, (object o) => { return vieModel.CanExcute(); });

            // Unlike the neighbouring batch edits, seller memo editing asks the singleton
            // TradeMenuManager rather than the view model, so its enabled state follows whatever
            // that manager holds.
            BatchEditSellerMemo = CreateDelegateCommand((object o) => { vieModel.BatchEditSellerMemo(); }, (object o) => { return Manager.TradeMenuManager.Instance.CanEditSellerMemo(); });

            DisturExpressCode = CreateDelegateCommand((object o) => { vieModel.DisturExpressCode(); }, (object o) => { return vieModel.CanExcute(); });

            ScanExpressCode = CreateDelegateCommand((object o) => { vieModel.ScanExpressCode(); }, (object o) => { return vieModel.CanExcute(); });

            BatchPrintAndSend = CreateDelegateCommand((object o) => { vieModel.BatchPrintAndSend(); }, (object o) => { return vieModel.CanExcute(); });

            // CanCopy also gates ExpressRange and AddTrade further down, so these three commands
            // always turn on and off together.
            CopyTradeCode = CreateDelegateCommand((object o) => { vieModel.CopyTradeCode(); }, (object o) => { return vieModel.CanCopy(); });

            MergeOrders = CreateDelegateCommand((object o) => { vieModel.MergeOrders(); }, (object o) => { return vieModel.CanMergeOrders(); });

            // ClearAllFilter, StoreSetting, ImportFromExcel, RefreshMainPage and EdtiDefTemplate
            // pass null instead of a predicate; how they are treated then rests on
            // CreateDelegateCommand.
            ClearAllFilter = CreateDelegateCommand((object o) => { vieModel.ClearAllFilter(); }, null);

            StoreSetting = CreateDelegateCommand((object o) => { vieModel.StoreSetting(); }, null);

            // Hang-up, cancel hang-up, delivery and re-delivery all query
            // TradeMenuManager.Instance, so their availability depends on that shared manager, not
            // on flags in the view model.
            HungUpOrders = CreateDelegateCommand((object o) => { vieModel.HungUpOrders(); }, (object o) => { return Manager.TradeMenuManager.Instance.CanHungupTrade(); });

            CancelHungUpOrders = CreateDelegateCommand((object o) => { vieModel.CancelHungUpOrders(); }, (object o) => { return Manager.TradeMenuManager.Instance.CanCancelHungupTrade(); });

            BtachSend = CreateDelegateCommand((object o) => { vieModel.BtachSend(); }, (object o) => { return Manager.TradeMenuManager.Instance.CanDeliveryTrade(); });

            BatchReDelivery = CreateDelegateCommand((object o) => { vieModel.BatchReDeliveryTrade(); }, (object o) => { return Manager.TradeMenuManager.Instance.CanReDeliveryTrade(); });

            CancelMergeOrders = CreateDelegateCommand((object o) => { vieModel.CancelMergeOrders(); }, (object o) => { return vieModel.canCancelMerge(); });

            BatchPrintSendBill = CreateDelegateCommand((object o) => { vieModel.BtachPrintSendBill(); }, (object o) => { return vieModel.CanExcute(); });

            BatchPrintExpressBill = CreateDelegateCommand((object o) => { vieModel.BtachPrintExpressBill(); }, (object o) => { return vieModel.CanExcute(); });

            ImportFromExcel = CreateDelegateCommand((object o) => { vieModel.ImportViaExcel(); }, null);

            // Export is gated by CanExport while ImportFromExcel above supplies no check, so
            // import can be offered in states where export is not.
            ExportFromExcel = CreateDelegateCommand((object o) => { vieModel.ExportViaExcel(); }, (object o) => { return vieModel.CanExport(); });

            CancelTaobaoBill = CreateDelegateCommand((object o) => { vieModel.CancelTaobaoeBill(); }, (object o) => { return vieModel.CanCancelTaobaoBill(); });

            RefreshMainPage = CreateDelegateCommand((object o) => { vieModel.RefreshMain(); }, null);

            ExpressRange = CreateDelegateCommand((object o) => { vieModel.CheckExpressRange(); }, (object o) => { return vieModel.CanCopy(); });

            AddTrade = CreateDelegateCommand((object o) => { vieModel.AddNewTrade(); }, (object o) => { return vieModel.CanCopy(); });

            EdtiDefTemplate = CreateDelegateCommand((object o) => { vieModel.EdtiDefTemplate(); }, null);
        }
    }
}
