/*
 * Drives a modal dialog for entering one order and its product lines, then saves them through a
 * client service. The constructor copies an existing order or starts a blank one. It gives the
 * order and every copied line fresh IDs, preselects the buyer's region, and blocks in ShowDialog.
 * The add, edit, delete, clear and refresh-ID commands change the shared trade and
 * currentItemList. Confirm validates the input, packs a tuple and hands it to
 * TaskBackgroundService. Progress saves the tuple and stores resultSuc, and Complete then reads
 * resultSuc to notify the caller and close the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using OrderMainView.View.Other;
using PriteLio.DbModel;
using DormeRo;
using IClient;
using Service;
using DalmetraCommon;
using DalmetraCommon.Task;
using DalmetraControls.Message;
using IServer;
using DalmetraControls.Region;
using DalmetraCommon.ViewModel;
namespace OrderMainView.ViewModel.Other
{
    public class AddOneTradeVM:ViewModelWindow
    {
        /// <summary>
        /// Work done after window.ShowDialog() only runs once the dialog has closed, so all setup
        /// must come before it.
        /// </summary>
        public AddOneTradeVM(TradeFullInfoVm oneOrder,DataTransfer.ViewModel.UpdateSourceDelegate update)
        {
            updateinstatnce = update;
            CmdAddItem = new DelegateCommand(AddItem, true);
            CmdEditItem = new DelegateCommand(EditItem, true);
            CmdDelItem = new DelegateCommand(DelItem, true);
            CmdClear = new DelegateCommand(Clear, true);
            RefreshTradeID = new DelegateCommand(GetAnotherTradeID, true);
            if (oneOrder != null)
            {
                // Copies into the field-initialized trade instead of keeping oneOrder, so edits
                // here do not touch the caller's object; the copy is then stamped with this
                // class's MallID.
                trade.CopyFrom(oneOrder);
                trade.MallID = MallID;
            }
            else
            {
                trade = new TradeFullInfoVm();
                trade.BossID = ServiceUtil.Instance.BossID;
                trade.StoreID = 0;
                trade.MallID = MallID;
            }
            // Lines are copied into currentItemList because Confirm saves from that collection,
            // not from trade.itemList.
            if (trade.itemList != null && trade.itemList.Count > 0)
            {
                foreach (var one in trade.itemList)
                {
                    currentItemList.Add(one);
                }
            }
            // Runs after the lines are copied, so even an existing order gets a new order ID and
            // each copied line is re-pointed at it.
            GetNewID();
            window = new AddOneTrade();
            mol = window.RegionCtrl.DataContext as RegionCtrlViewModel;
            window.DataContext = this;
            //组合框预选项
            if (mol != null && oneOrder != null)
            {
                // Each region level is looked up using the names of the levels above it; a level
                // that is not found stays unselected, and the levels below are still tried.
                var provinceRegion = mol.GetParentRegion(oneOrder.BuyerProvince);
                if (provinceRegion != null) mol.SelectedProvince = new RegionVm { ID = provinceRegion.ID, Name = oneOrder.BuyerProvince };

                var cityRegion = mol.GetParentRegion(oneOrder.BuyerProvince, oneOrder.BuyerCity);
                if (cityRegion != null) mol.SelectedCity = new RegionVm { ID = cityRegion.ID, Name = oneOrder.BuyerCity };

                var areaRegion = mol.GetParentRegion(oneOrder.BuyerProvince, oneOrder.BuyerCity, oneOrder.BuyerArea);
                if (areaRegion != null) mol.SelectedArea = new RegionVm { ID = areaRegion.ID, Name = oneOrder.BuyerArea };
            }
            window.ShowDialog();
        }

        /// <summary>
        /// Stamped on every trade built here and passed again to SaveTradeFullInfos.
        /// </summary>
        private const long MallID = 100001;
        private AddOneTrade window;
        /// <summary>
        /// The region control's view model; Confirm reads the province, city and area from it, and
        /// Clear resets them.
        /// </summary>
        private RegionCtrlViewModel mol;
        private IExportAndImportConfig iExportAndImportConfig;
        /// <summary>
        /// Caller's callback, invoked with resultSuc only after a successful save.
        /// </summary>
        private DataTransfer.ViewModel.UpdateSourceDelegate updateinstatnce;
        public ICommand CmdAddItem { get; set; }
        public ICommand CmdEditItem { get; set; }
        public ICommand CmdDelItem { get; set; }
        public ICommand CmdClear { get; set; }
        public ICommand RefreshTradeID { get; set; }
        /// <summary>
        /// Initialized here because the constructor's copy branch writes into this instance.
        /// </summary>
        TradeFullInfoVm trade = new TradeFullInfoVm();
        public TradeFullInfoVm Trade
        {
            get
            {
                return trade;
            }
            set
            {
                trade = value;
                this.RaisePropertyChanged("Trade");
            }
        }
        ObservableCollection<TradeItemInfoVm> currentItemList = new ObservableCollection<TradeItemInfoVm>();

        /// <summary>
        /// 当前产品明细
        /// </summary>
        public ObservableCollection<TradeItemInfoVm> CurrentItemList
        {
            get
            {
                return currentItemList;
            }
            set
            {
                currentItemList = value;
                this.RaisePropertyChanged("CurrentItemList");
            }
        }
        /// <summary>
        /// The selected line that EditItem and DelItem act on.
        /// </summary>
        TradeItemInfoVm currentOrderItem;

        public TradeItemInfoVm CurrentOrderItem
        {
            get
            {
                return currentOrderItem;
            }
            set
            {
                currentOrderItem = value;
                this.RaisePropertyChanged("CurrentOrderItem");
            }
        }

        internal void AddItem()
        {
            TradeItemInfoVm one = new TradeItemInfoVm();
            one.TradeID = Trade.ID;
            one.ID = DalmetraCommon.Utils.GenerateId();
            one.BossID = Trade.BossID;
            // The line is kept only if its Number is above zero after this call; for example,
            // Number 0 leaves the list unchanged.
            new AddOrEditItemVM(one, Trade.StoreID);
            if (one.Number > 0)
            {
                CurrentItemList.Add(one);
            }
        }
        internal void EditItem()
        {
            // With no selection but a non-empty list, the first line is selected and edited, so
            // only an empty list reaches the message.
            if (CurrentItemList != null && CurrentItemList.Count > 0 && CurrentOrderItem == null)
            {
                CurrentOrderItem = CurrentItemList[0];
            }
            if (CurrentOrderItem == null)
            {
                MessageDialog.Show("请选择一条明细再编辑。");
                return;
            }

            new AddOrEditItemVM(CurrentOrderItem, Trade.StoreID);
        }
        internal void DelItem()
        {
            if (CurrentOrderItem == null)
            {
                MessageDialog.Show("请选择一条明细再删除。");
                return;
            }

            // The Contains check makes removal a no-op when the selected line is no longer in the
            // list.
            if (CurrentItemList.Contains(CurrentOrderItem))
                CurrentItemList.Remove(CurrentOrderItem);
        }
        /// <summary>
        /// Resets the buyer and payment fields and the region selectors; the product lines and IDs
        /// are left as they are.
        /// </summary>
        public void Clear()
        {
            if (Trade != null)
            {
                Trade.ActualPayment = 0;
                Trade.BuyerAddress = string.Empty;
                Trade.BuyerProvince = string.Empty;
                Trade.BuyerCity = string.Empty;
                Trade.BuyerArea = string.Empty;
                Trade.BuyerMessage = string.Empty;
                Trade.BuyerMobile = string.Empty;
                Trade.BuyerName = string.Empty;
                Trade.BuyerNickname = string.Empty;
                Trade.BuyerPhoneNumber = string.Empty;
                Trade.BuyerStreet = string.Empty;
                Trade.SellerMemo = string.Empty;
                Trade.BuyerStreet = string.Empty;
                mol.SelectedProvince = null;
                mol.SelectedArea = null;
                mol.SelectedCity = null;
            }

        }

        /// <summary>
        /// Each line gets its own new ID, but all lines share the order's new ID as TradeID, e.g.
        /// three lines end up with three new IDs and one common TradeID.
        /// </summary>
        private void GetNewID()
        {
            var orderID = DalmetraCommon.Utils.GenerateId();
            if (trade != null)
            {
                // OriginalTradeID becomes the new numeric ID in text form, so both IDs change
                // together.
                trade.OriginalTradeID = orderID.ToString();
                trade.ID = orderID;

            }
            if (currentItemList != null && currentItemList.Count > 0)
            {
                foreach (var item in currentItemList)
                {
                    item.ID = DalmetraCommon.Utils.GenerateId();
                    item.TradeID = orderID;
                }
            }

        }
        /// <summary>
        /// Gives the order a new ID and OriginalTradeID; existing lines get fresh IDs and point at it.
        /// </summary>
        private void GetAnotherTradeID()
        {
            GetNewID();
        }

        public override void Confirm()
        {
            // Region names are copied from the selectors first because the checks below test these
            // trade fields.
            Trade.BuyerProvince = mol.SelectedProvince != null ? mol.SelectedProvince.Name : "";
            Trade.BuyerCity = mol.SelectedCity != null ? mol.SelectedCity.Name : "";
            Trade.BuyerArea = mol.SelectedArea != null ? mol.SelectedArea.Name : "";
            // Only the first failing check shows its message, and nothing is saved until every
            // check passes.
            if (string.IsNullOrEmpty(Trade.BuyerProvince))
            {
                MessageDialog.Show("省份必选。");
            }
            else if (string.IsNullOrEmpty(Trade.BuyerCity))
            {
                MessageDialog.Show("城市必选。");
            }
            else if (string.IsNullOrEmpty(Trade.BuyerAddress))
            {
                MessageDialog.Show("详细地址必填。");
            }
            else if (string.IsNullOrEmpty(Trade.BuyerName))
            {
                MessageDialog.Show("买家姓名必填。");
            }
            else if (string.IsNullOrEmpty(Trade.BuyerMobile))
            {
                MessageDialog.Show("手机必填。");
            }
            else if (CurrentItemList == null || CurrentItemList.Count == 0)
            {
                MessageDialog.Show("必须添加至少一条产品明细。");
            }
            else
            {
                var tradeList = new List<PriteLio.DbModel.TradeInfo>();
                // Only the fields listed here reach the saved record, so any new trade field must
                // be added here too.
                var tradeInfo = new PriteLio.DbModel.TradeInfo()
                {
                    ID = Trade.ID,
                    OriginalTradeID = Trade.OriginalTradeID,
                    BossID = Trade.BossID,
                    BuyerName = Trade.BuyerName,
                    BuyerMobile = Trade.BuyerMobile,
                    BuyerPhoneNumber = Trade.BuyerPhoneNumber,
                    BuyerNickname = Trade.BuyerNickname,
                    BuyerProvince = Trade.BuyerProvince,
                    BuyerCity = Trade.BuyerCity,
                    BuyerArea = Trade.BuyerArea,
                    BuyerStreet = Trade.BuyerStreet,
                    ActualPayment = Trade.ActualPayment,
                    BuyerMessage = Trade.BuyerMessage,
                    SellerMemo = Trade.SellerMemo,
                    BuyerAddress = Trade.BuyerAddress,
                    MallID = Trade.MallID,
                };
                tradeList.Add(tradeInfo);

                var itemList = new List<TradeItemInfo>();
                if (CurrentItemList != null && CurrentItemList.Count > 0)
                {
                    foreach (var item in CurrentItemList)
                    {
                        // Each line view model is cast to its database type; the saved lines carry
                        // the TradeID assigned by GetNewID.
                        itemList.Add((TradeItemInfo)item);
                    }
                }
                // Progress casts its argument back to this exact tuple type, so the two must
                // match.
                var tag = new Tuple<List<TradeInfo>, List<TradeItemInfo>>(tradeList, itemList);
                TaskBackgroundService.Start(tag, Progress, Complete, true);
            }
        }
        private object Progress(object obj)
        {
            var infos = obj as Tuple<List<PriteLio.DbModel.TradeInfo>, List<PriteLio.DbModel.TradeItemInfo>>;
            Dictionary<string, string> r = new Dictionary<string, string>();
            // The service is fetched once and kept in the field for later saves.
            if (iExportAndImportConfig == null)
                iExportAndImportConfig = ServiceMgr.Instance.GetClientService("IExportAndImportConfig") as IExportAndImportConfig;
            // resultSuc is stored here for Complete to pass to the update callback.
            resultSuc = iExportAndImportConfig.SaveTradeFullInfos(infos, MallID, out r);
            return r;
        }
        private void Complete(object obj)
        {

            // Success means a null or empty dictionary, which is what Progress returns when
            // SaveTradeFullInfos reports no entries.
            var r = obj as Dictionary<string, string>;
            if (r == null || r.Count == 0)
            {
                NotifyDialog.Notify("添加成功！");
                if (updateinstatnce != null)
                {
                    updateinstatnce.Invoke(resultSuc);
                }
                Close();
            }
            else
                MessageDialog.Show("添加失败！请换个订单ID或稍后再试");
        }
        /// <summary>
        /// Closes the dialog, which lets the constructor's ShowDialog call return; it does nothing
        /// if no window exists.
        /// </summary>
        public override void Close()
        {
            if (window != null)
            {
                window.Close();
            }
        }
        PriteLio.Service.TradeClientInterfaceResult resultSuc;
    }
}
