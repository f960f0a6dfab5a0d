/*
 * Drives the store management main window. The constructor wires the commands, reads the boss
 * flag, creates the window, fills the grid through QueryStore and then shows the window through
 * KdgjCommon.Utils.ShowDialog. QueryStore turns each operable StoreInfo into a StoreDataVm row and
 * resolves the type, mall and authorisation text through the store manager. The add and
 * re-authorise commands reload the grid only when the authorisation view model reports Success.
 * Grouping sends the grid's selected stores to AddStoreRemarkVM, whose RefreshUI callback copies
 * the new remarks into the rows and refreshes the navigation bar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteLio;
using PriteLio.DbModel;
using KdgjCommon.ViewModel;
using System.Windows.Input;
using DevExpress.Xpf.Mvvm;
using StoreManager.View;
using KdgjControls.Message;
using KdgjControls.Dialog;
using Service;
using IClient;
using DormeRo;
using DevExpress.Xpf.Grid;

namespace StoreManager.ViewModel
{
    public class StoreMainViewModel : NotifyObjectBase
    {
        private StoreMainWindow currentWindow;

        public ICommand CmdQueryStore { get; set; }
        public ICommand CmdAddStore { get; set; }
        public ICommand CmdReAuthStore { get; set; }
        public ICommand CmdShowDetails { get; set; }
        public ICommand CmdEmployeeStoreConfig { get; set; }
        public ICommand CmdClose { get; set; }
        public ICommand CmdRemark { get; set; }


        /// <summary>
        /// This is a single row bound from the view; null means nothing is selected, and
        /// ReAuthStore and ShowDetails refuse to run in that case.
        /// </summary>
        public StoreDataVm SelectedStore { get; set; }

        private List<StoreDataVm> storeList; 
        public List<StoreDataVm> StoreList
        {
            get
            {
                return storeList;
            }
            set
            {
                storeList = value;
                RaisePropertyChanged("StoreList");
            }
        }

        /// <summary>
        /// Keeps the raw records from the last QueryStore, so ShowStoreGroup can map grid rows back
        /// to StoreInfo objects by ID.
        /// </summary>
        private List<StoreInfo> storeInfoList = new List<StoreInfo>();  
        public bool IsBoss { get; set; }

        private IStoreMgr _storeMgr = null;
        public StoreMainViewModel()
        {
            this.CmdQueryStore = new DelegateCommand<object>(t => QueryStore(), true);
            this.CmdAddStore = new DelegateCommand<object>(t => AddStore(), true);
            this.CmdReAuthStore = new DelegateCommand<object>(t => ReAuthStore(), true);
            this.CmdShowDetails = new DelegateCommand<object>(t => ShowDetails(), true);
            this.CmdEmployeeStoreConfig = new DelegateCommand<object>(t => EmployeeStoreConfig(), true);
            this.CmdClose = new DelegateCommand<object>(t => Close(), true);
            this.CmdRemark = new DelegateCommand<object>(t => ShowStoreGroup(), true);

            this.IsBoss = ServiceUtil.Instance.IsBossLogin;

            this.currentWindow = new StoreMainWindow();
            this.currentWindow.DataContext = this;

            // The grid is filled before the window is shown.
            this.QueryStore();
            KdgjCommon.Utils.ShowDialog(this.currentWindow);
        }

        private void QueryStore()
        {
            // The store manager is looked up again on every query, and ShowStoreGroup later passes
            // this same instance on.
            this._storeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;

            storeInfoList = _storeMgr.GetAllOperableStoreInfo();
            var source = new List<StoreDataVm>();
            StoreDataVm vm;
            foreach (var item in storeInfoList)
            {
                // Most fields are copied as they are; the store type, mall name and authorisation
                // text each take a separate lookup call per store.
                vm = new StoreDataVm()
                {
                    ID = item.ID,
                    Name = item.Name,
                    StoreType = _storeMgr.GetStoreTypeNameByID(item.StoreTypeID),
                    MallID = item.MallID,
                    MallName = _storeMgr.GetMallNameByID(item.MallID),
                    SellerNickname = item.Nickname,
                    AuthState = item.AuthState,
                    AuthStateString = _storeMgr.GetAuthStateString(item.AuthState),
                    AuthOutOfDate = item.AuthOutOfDate,
                    PicURL = item.PicURL,
                    StartTime = item.StartTime,
                    ShowcaseCount = item.ShowcaseCount,
                    ShowcaseRemain = item.ShowcaseRemain,
                    Description = item.Description,
                    Bulletin = item.Bulletin,
                    Remark = item.Remark
                };
                source.Add(vm);
            }
            StoreList = source;

        }

        private void AddStore()
        {
            var myModel = new StoreAuthViewModel(null);
            // Success is read as soon as the constructor returns, and only a successful
            // authorisation reloads the grid.
            if (myModel.Success)
            {
                QueryStore();
            }
        }

        private void ReAuthStore()
        {
            if (this.SelectedStore == null)
            {
                // The message and title are localised strings looked up by key.
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"), ServiceUtil.Instance.GetString("Hint"));
                return;
            }

            var _model = new StoreAuthViewModel(SelectedStore);

            if (_model.Success)
            {
                QueryStore();
            }
        }

        private void ShowDetails()
        {
            if (this.SelectedStore == null)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"), ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            var myModel = new StoreDetailViewModel(SelectedStore);
        }

        private void EmployeeStoreConfig()
        {
            var myModel = new EmployeeStoreConfigViewModel();
        }

        private void ShowStoreGroup()
        {
            var storeTable = currentWindow.stroreTable;
            // This uses the grid's multi-row selection, not SelectedStore, so several stores can
            // be grouped at once.
            if (storeTable.View.SelectedRows != null && storeTable.View.SelectedRows.Count > 0)
            {
                List<StoreDataVm> selectedStores = storeTable.View.SelectedRows.Cast<StoreDataVm>().ToList();
                // A deferred query, so it is enumerated again for each Contains check in the
                // filter below.
                IEnumerable<Int64> storeIds = selectedStores.Select(f => f.ID);
                var selectStoreInfos = new List<StoreInfo>();
                // Without loaded store records, no grouping dialog opens.
                if (storeInfoList != null && storeInfoList.Count > 0)
                {
                    selectStoreInfos = storeInfoList.Where(f => storeIds.Contains(f.ID)).ToList();
                    // The dialog receives the original StoreInfo objects, the shared store manager
                    // and RefreshUI to call after the remarks change.
                    var mymodel = new AddStoreRemarkVM(selectStoreInfos, _storeMgr, RefreshUI);
                }
            }
        }

        private void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult is set to false before the window is closed.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

        private void RefreshUI(List<StoreInfo> stores)
        {
            // A nested match by ID: with 50 rows and 3 changed stores, 150 comparisons are made.
            foreach (StoreDataVm item in StoreList)
            {
                foreach (var s in stores)
                {
                    if (item.ID == s.ID)
                    {
                        // Rows are updated in place; StoreList is not reassigned, so no StoreList
                        // change notification is raised.
                        item.Remark = s.Remark;
                    }
                }
            }
            // Dispatcher.Invoke runs the navigation bar refresh synchronously on the window's UI
            // thread.
            currentWindow.Dispatcher.Invoke(new Action(() =>OrderMainView.TradeMainManager.Instance.ChangeStoreNavBar()));
        }
    }
}
