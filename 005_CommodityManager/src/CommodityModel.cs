/*
 * Runs a commodity browsing window. It builds a CommodityViewWindow with itself as DataContext,
 * loads the operable stores and the commodities from client services, and opens edit dialogs on
 * double-click. QueryCommodity filters by CommodityName and SelectedStore, replaces
 * CommodityDataList, and flattens every commodity's SKUs into AllSKUDataList. A grid selection
 * sets SelectCommodity, whose setter filters AllSKUDataList into SKUDataList for the SKU grid.
 * Lists are replaced wholesale and announced through RaisePropertyChanged.
 */
using DevExpress.Xpf.Core;
using IClient;
using DalmetraCommon;
using MyUICallProxy;
using PriteLio.DbModel;
using PriteLio.Service.Commodity;
using DormeRo;
using Service;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DalmetraCommon.ViewModel;
using Message = DalmetraControls.Message;

namespace CommodityManager
{
    public class CommodityModel: NotifyObjectBase
    {
        /// <summary>
        /// Both services are looked up by name when the model is created; the "as" cast yields null
        /// if the returned object is not of the expected interface.
        /// </summary>
        IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
        ICommodityMgr commodityMgr = ServiceMgr.Instance.GetClientService("ICommodityMgr") as ICommodityMgr;

        public List<StoreDataVm> StoreList { get; set; }
        /// <summary>
        /// When no store is selected, the query uses store ID 0.
        /// </summary>
        public StoreDataVm SelectedStore { get; set; }
        /// <summary>
        /// When this is null, the query sends an empty string.
        /// </summary>
        public string CommodityName { get; set; }

        public ICommand CmdQueryCommodity { get; set; }
        public ICommand CmdModifyCommodity { get; set; }
        public ICommand CmdClose { get; set; }

        public List<CommodityDataVm> CommodityDataList { get; set; }
        /// <summary>
        /// This holds the SKUs of every commodity from the last query. The SelectCommodity setter
        /// iterates it, so QueryCommodity has to fill it before any non-null selection.
        /// </summary>
        public List<SKUDataVm> AllSKUDataList { get; set; }
        /// <summary>
        /// This holds only the SKUs of the current SelectCommodity and is rebuilt as a new list on
        /// each change.
        /// </summary>
        public List<SKUDataVm> SKUDataList { get; set; }

        private CommodityDataVm selectCommodity;

        public CommodityDataVm SelectCommodity
        {
            set
            {
                // A null selection empties the SKU list and clears the previous selectCommodity.
                if (value == null)
                {
                    selectCommodity = null;
                    SKUDataList = new List<SKUDataVm>();
                }
                else
                {
                    // Choosing the same item again returns early, so the SKU list is neither rebuilt
                    // nor re-announced.
                    if (selectCommodity != null && ReferenceEquals(selectCommodity, value))
                    {
                        return;
                    }
                    selectCommodity = value;
                    long commodityId = selectCommodity.ID;
                    SKUDataList = new List<SKUDataVm>();
                    // For example, with SKUs whose CommodityID values are 7, 7 and 9 and a
                    // selected ID of 7, SKUDataList receives the first two in their original
                    // order.
                    foreach (SKUDataVm item in AllSKUDataList)
                    {
                        if (item.CommodityID == commodityId)
                        {
                            SKUDataList.Add(item);
                        }
                    }
                }
                // Both the null branch and a new selection reach this notification; only
                // reselecting the same object skips it.
                RaisePropertyChanged("SKUDataList");
            }
            get { return selectCommodity; }
        }
        List<CommodityDataVm> tempLt = new List<CommodityDataVm>();

        private CommodityViewWindow currentWindow;

        public CommodityModel()
        {
            // Command parameters are ignored. The query command goes through the parameterless
            // QueryCommodity, which hands the work to MyCall.ThreadInvoke.
            CmdQueryCommodity = new DevExpress.Xpf.Core.Commands.DelegateCommand<object>((t) => QueryCommodity());
            CmdModifyCommodity = new DevExpress.Xpf.Core.Commands.DelegateCommand<object>((t) => ModifyCommodity());
            CmdClose = new DevExpress.Xpf.Core.Commands.DelegateCommand<object>((t) => Close());

            currentWindow = new CommodityViewWindow();
            currentWindow.Owner = System.Windows.Application.Current.MainWindow;
            currentWindow.DataContext = this;

            // A double-click on the commodity grid takes the same path as CmdModifyCommodity.
            currentWindow.commodityInfoGrid.MouseDoubleClick += new MouseButtonEventHandler(ModifyCommodity);
            currentWindow.commodityInfoGrid.SelectionChanged += new GridSelectionChangedEventHandler(SelectionChanged);
            currentWindow.skuCtl.skuInfoGrid.MouseDoubleClick += ModifySKU;
            // The order matters: stores are loaded, then the commodity sync runs, then the first
            // unfiltered query fills the lists. The window is shown afterwards from within the
            // constructor.
            MyCall.ThreadInvoke(() =>
            {
                QueryStore();
                InitComplete(null);
                QueryCommodity(false);
            });
            Utils.ShowDialog(currentWindow);
        }

        private object InitProcess(object param)
        {

            return null;
        }

        private void InitComplete(object param)
        {
            try
            {
                // Any exception from the sync is caught and discarded, so the startup sequence
                // still goes on to QueryCommodity.
                commodityMgr.SynCommodity();
            }
            catch (Exception)
            {

            }
        }

        private void SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            System.Collections.IList list = currentWindow.commodityInfoGrid.SelectedItems;
            // Only a single selected row updates SelectCommodity. With no rows or several rows,
            // the previous selection and SKU list stay as they are.
            if (list == null || list.Count == 0 || list.Count > 1)
            {
                return;
            }
            SelectCommodity = (CommodityDataVm)list[0];
        }

        void QueryStore()
        {
            // Each store becomes a StoreDataVm. Its type name, mall name and auth-state text are
            // resolved through separate storeMgr lookups per store.
            List<StoreInfo> storeInfos = storeMgr.GetAllOperableStoreInfo();
            List<StoreDataVm> tempLt = new List<StoreDataVm>();
            foreach (StoreInfo storeInfo in storeInfos)
            {
                var item = new StoreDataVm
                {
                    ID = storeInfo.ID,
                    Name = storeInfo.Name,
                    StoreType = storeMgr.GetStoreTypeNameByID(storeInfo.StoreTypeID),
                    MallID = storeInfo.MallID,
                    MallName = storeMgr.GetMallNameByID(storeInfo.MallID),
                    SellerNickname = storeInfo.Nickname,
                    AuthState = storeInfo.AuthState,
                    AuthStateString = storeMgr.GetAuthStateString(storeInfo.AuthState),
                    AuthOutOfDate = storeInfo.AuthOutOfDate,
                    PicURL = storeInfo.PicURL,
                    StartTime = storeInfo.StartTime,
                    ShowcaseCount = storeInfo.ShowcaseCount,
                    ShowcaseRemain = storeInfo.ShowcaseRemain,
                    Description = storeInfo.Description,
                    Bulletin = storeInfo.Bulletin,
                };
                tempLt.Add(item);
            }
            this.StoreList = tempLt;
            RaisePropertyChanged("StoreList");
        }

        void QueryCommodity(bool flag)
        {
            ICommodityMgr commodityMgr = ServiceMgr.Instance.GetClientService("ICommodityMgr") as ICommodityMgr;
            string commodityName = string.Empty;
            long storeId = 0;
            if (CommodityName != null)
            {
                commodityName = CommodityName;
            }

            if (SelectedStore != null)
            {
                storeId = SelectedStore.ID;
            }
            List<CommodityDatas> commodityDatas = commodityMgr.GetCommodityUIData(commodityName, storeId);

            // A null result returns early, which keeps the previous lists and raises no
            // notification.
            if (commodityDatas == null)
            {
                return;
            }

            // New list objects are created, and the SKUs of all commodities are concatenated in
            // result order.
            AllSKUDataList = new List<SKUDataVm>();
            CommodityDataList = new List<CommodityDataVm>();
            foreach (CommodityDatas item in commodityDatas)
            {
                AllSKUDataList.AddRange(ListHelper.ToList(item.SKUDatas));
                CommodityDataList.Add(item.data);
            }
            // Only CommodityDataList is announced here; SKUDataList is rebuilt the next time the
            // selection changes.
            RaisePropertyChanged("CommodityDataList");
        }

        private void QueryCommodity()
        {
            MyCall.ThreadInvoke(() =>
            {
                QueryCommodity(true);
            });
        }

        void ModifyCommodity(object sender, MouseButtonEventArgs e)
        {
            ModifyCommodity();
        }

        /// <summary>
        /// Entries are matched by ID, not by reference. The method returns the first position with
        /// the same ID, or -1 for a null or empty list, a null item, or no match. For example, with
        /// IDs 3, 5, 8 and an item with ID 5, it returns 1.
        /// </summary>
        private int IndexOf(List<CommodityDataVm> lt, CommodityDataVm item)
        {
            if (lt == null || lt.Count == 0 || item == null)
            {
                return -1;
            }
            for (int i = 0; i < lt.Count; i++)
            {
                if (item.ID == lt[i].ID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// This is the SKU counterpart of the commodity IndexOf, with the same ID matching and the
        /// same -1 cases.
        /// </summary>
        private int IndexOf(List<SKUDataVm> lt, SKUDataVm item)
        {
            if (lt == null || lt.Count == 0 || item == null)
            {
                return -1;
            }
            for (int i = 0; i < lt.Count; i++)
            {
                if (item.ID == lt[i].ID)
                {
                    return i;
                }
            }
            return -1;
        }

        private void ModifyCommodity()
        {
            System.Collections.IList list = currentWindow.commodityInfoGrid.SelectedItems;
            // With no selected row the user is told to choose data; with more than one row, to
            // choose a single item.
            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseData"));
                return;
            }
            if (list.Count > 1)
            {
                Message.MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"));
                return;
            }
            int index = IndexOf(CommodityDataList, (CommodityDataVm)list[0]);
            // The editor gets the whole list and a start index, so it can move between rows;
            // getCurrentIndex reports the row it ended on.
            View.CommodityEditWindow wnd = new View.CommodityEditWindow(CommodityDataList, index);
            wnd.Owner = System.Windows.Application.Current.MainWindow;
            Utils.ShowDialog(wnd);
            // Only a true dialog result moves the grid selection to the row the editor finished
            // on.
            if (wnd.DialogResult.Value)
            {
                index = wnd.getCurrentIndex();
                currentWindow.commodityInfoGrid.SelectedItem = CommodityDataList[index];
            }
        }


        private void ModifySKU(object sender, MouseButtonEventArgs e)
        {
            ModifySKU();
        }

        private void ModifySKU()
        {
            // This follows the same steps as ModifyCommodity, but works on the SKU grid and
            // SKUDataList.
            System.Collections.IList list = currentWindow.skuCtl.skuInfoGrid.SelectedItems;
            if (list == null || list.Count == 0)
            {
                Message.MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseData"));
                return;
            }
            if (list.Count > 1)
            {
                Message.MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"));
                return;
            }
            int index = IndexOf(SKUDataList, (SKUDataVm)list[0]);
            View.SKUInfoEditWindow wnd = new View.SKUInfoEditWindow(SKUDataList, index);
            wnd.Owner = System.Windows.Application.Current.MainWindow;
            Utils.ShowDialog(wnd);
            if (wnd.DialogResult.Value)
            {
                index = wnd.getCurrentIndex();
                currentWindow.skuCtl.skuInfoGrid.SelectedItem = SKUDataList[index];
            }
        }

        private void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult is set to false before Close, so whoever shows the window sees a
                // negative result.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

    }
}
