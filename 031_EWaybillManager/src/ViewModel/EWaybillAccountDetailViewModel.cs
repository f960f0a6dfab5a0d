/*
 * Shows a dialog of e-waybill account details for one store at a time. The store list loads first,
 * choosing a store fetches that store's accounts in the background, and choosing an account fills
 * its address list. The window is created before any data loads because the account selection
 * handler queues its work on the window's Dispatcher. Loading and refreshing follow the same
 * pattern: a background function's return value goes to a completion method that replaces both
 * bound collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using IClient;
using Service;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using KdgjControls.Message;
using EWaybillManager.View;
using DormeRo;
using KdgjCommon.Task;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using KdgjCommon;

namespace EWaybillManager.ViewModel
{
    public class EWaybillAccountDetailViewModel : KdgjCommon.ViewModel.NotifyObjectBase
    {
        /// <summary>
        /// Resolved by name with an 'as' cast, so it is null when the registered service is not an
        /// IExpressMgr; the address lookup, the account load and the refresh in this class all go
        /// through it.
        /// </summary>
        readonly IExpressMgr _iExpressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        readonly EWaybillAccountDetailWindow _currentWindow;
        private ObservableCollection<AddressInfoVm> _addressInfoCollection = new ObservableCollection<AddressInfoVm>();
        private ObservableCollection<UserEWayBillInfoVm> _userEWayBillInfoCollection = new ObservableCollection<UserEWayBillInfoVm>();
        private ObservableCollection<StoreInfoVm> _storeInfos = new ObservableCollection<StoreInfoVm>();
        /// <summary>
        /// Assigned straight to the field, so this placeholder does not trigger an account load;
        /// only the setter does that.
        /// </summary>
        private StoreInfoVm _currentStore = new StoreInfoVm();
        public EWaybillAccountDetailViewModel()
        {
            CmdUpdate = new DelegateCommand<object>(t => UpdateAccountInfo(), true);
            // The window must exist before any store is selected, since the SelectedAccountInfo
            // setter queues work on its Dispatcher.
            _currentWindow = new EWaybillAccountDetailWindow { DataContext = this };
            try
            {
                // Choosing the first store goes through the CurrentStore setter, which starts the
                // account load; with no stores, no load starts.
                InitStoreList();
                if (StoreInfos != null && StoreInfos.Count > 0)
                {
                    this.CurrentStore = StoreInfos[0];
                }
            }
            catch (Exception)
            {
                // An exception from loading stores or from starting the account load ends up here,
                // and the window still opens with whatever data was filled before the failure.
                MessageDialog.Show("数据初始化失败", "提示");
            }
            finally
            {
                // Runs whether or not initialization failed, so the dialog opens in both cases.
                Utils.ShowDialog(_currentWindow);
            }

        }

        public ObservableCollection<AddressInfoVm> AddressInfoCollection { get { return _addressInfoCollection; } set { _addressInfoCollection = value; } }

        private UserEWayBillInfoVm _selectedAccountInfo;
        public UserEWayBillInfoVm SelectedAccountInfo
        {
            get
            {
                return _selectedAccountInfo;
            }
            set
            {
                _selectedAccountInfo = value;
                this.RaisePropertyChanged("SelectedAccountInfo");
                if (value != null)
                {
                    // The address load is queued on the window's dispatcher, so it runs after the
                    // setter returns rather than inside it.
                    _currentWindow.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Cleared first, so an account with a blank AddressIdUnits ends up with an
                        // empty address list.
                        AddressInfoCollection.Clear();

                        string str = value.AddressIdUnits;
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            // AddressIdUnits holds address ids separated by semicolons: "12;34"
                            // becomes the ids "12" and "34", and a trailing semicolon adds an
                            // empty id.
                            string[] start = str.Split(';');
                            List<string> idList = start.ToList();
                            List<DormeRo.AddressInfoVm> vos = DormeRo.ListHelper.ToList(_iExpressMgr.GetAddressList(idList));
                            foreach (var item in vos)
                            {
                                AddressInfoCollection.Add(item);
                            }
                        }
                    }));
                }
            }
        }
        public ObservableCollection<UserEWayBillInfoVm> UserEWayBillInfoCollection { get { return _userEWayBillInfoCollection; } set { _userEWayBillInfoCollection = value; } }
        public ICommand CmdUpdate { get; set; }
        public ObservableCollection<StoreInfoVm> StoreInfos { get { return _storeInfos; } }

        public StoreInfoVm CurrentStore
        {
            get { return _currentStore; }
            set
            {
                _currentStore = value;
                this.RaisePropertyChanged("CurrentStore");
                // Setting null leaves the account list as it was; any other store triggers a fresh
                // background load.
                if (value != null)
                {
                    InitAccountInfo();
                }
            }
        }

        private void InitStoreList()
        {
            IStoreMgr iStroeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
            // If the store service is missing or returns null, StoreInfos keeps its current
            // contents.
            if (iStroeMgr != null)
            {
                List<StoreInfoVm> _storeList = ListHelper.ToList(iStroeMgr.GetAllOperableStoreInfo());
                if (_storeList != null)
                {
                    StoreInfos.Clear();
                    foreach (var item in _storeList)
                    {
                        StoreInfo _store = (StoreInfo)item;
                        StoreInfos.Add(_store);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化账号信息
        /// </summary>
        private void InitAccountInfo()
        {
            // InitProcess is the work function and SynComplete the completion handler, so either
            // account data or an error text flows from the first to the second.
            TaskBackgroundService.Start(null, InitProcess, SynComplete, true);
        }

        private object InitProcess(object param)
        {
            try
            {
                // Queries with the BossID, ID, TerraceType and IDInMall of whichever store is
                // current when the work runs.
                return ListHelper.ToList(_iExpressMgr.GetAccountInfo(CurrentStore.BossID, CurrentStore.ID, CurrentStore.TerraceType, CurrentStore.IDInMall));
            }
            catch (Exception ex)
            {
                // Returning the message instead of throwing lets SynComplete tell a failure apart
                // by its type.
                return ex.Message;
            }
        }

        private void SynComplete(object param)
        {
            // A list replaces the accounts and clears the addresses, which belonged to an account
            // from the previous load; a string is shown as an error; null or any other value is
            // ignored.
            if (param != null && param is List<UserEWayBillInfoVm>)
            {
                List<UserEWayBillInfoVm> listModel = param as List<UserEWayBillInfoVm>;
                UserEWayBillInfoCollection.Clear();
                AddressInfoCollection.Clear();
                foreach (var item in listModel)
                {
                    UserEWayBillInfoCollection.Add(item);
                }
            }
            else if (param is string)
            {
                MessageDialog.Show(((string)param), "提示");
            }
        }

        private void UpdateComplete(object param)
        {
            // Any value other than a UserEWayBillInfoVm list, including null, counts as a failed
            // refresh and leaves both collections untouched.
            List<UserEWayBillInfoVm> listvm = param as List<UserEWayBillInfoVm>;
            string tip = "";
            if (listvm != null)
            {
                UserEWayBillInfoCollection.Clear();
                AddressInfoCollection.Clear();
                foreach (var item in listvm)
                {
                    UserEWayBillInfoCollection.Add(item);
                }
                tip = "数据更新成功";
                NotifyDialog.Notify("提示", tip);
            }
            else
            {
                tip = "数据更新失败";
                MessageDialog.Show(tip,"提示");
            }
        }

        private void UpdateAccountInfo()
        {
            // Same background pattern as InitAccountInfo, but SynProcess asks the service to
            // refresh the accounts and UpdateComplete reports success or failure.
            TaskBackgroundService.Start(null, SynProcess, UpdateComplete, true);
        }

        private object SynProcess(object param)
        {
            // Unlike InitProcess, this has no catch, so a service exception is not turned into a
            // message here.
            List<UserEWayBillInfoVm> listvm = ListHelper.ToList(_iExpressMgr.RefreshAccountInfo(CurrentStore.BossID, CurrentStore.ID, CurrentStore.TerraceType, CurrentStore.IDInMall));
            return listvm;
        }
    }
}
