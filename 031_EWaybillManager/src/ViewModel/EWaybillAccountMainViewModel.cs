/*
 * Lists all e-waybill accounts in a modal window and lets the user add, modify or delete them
 * through commands. Accounts load before the window is created, so the grid has data from the
 * start. AccountList is a plain List, so adding and deleting build a new list and assign it, which
 * raises a change notification; modifying instead copies the edited values into the existing
 * wrapper. Adding and modifying hand the editing to EWaybillAccountEditViewModel and read its
 * Success and EditAccount once its constructor returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using DevExpress.Xpf.Mvvm;
using KdgjControls.Message;
using DevExpress.Xpf.Grid;
using KdgjCommon;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using IClient;
using EWaybillManager.View;
using System.Windows;
using DevExpress.Xpf.Core;
using Service;
using MyUICallProxy;
using EWaybillManager.Model;

namespace EWaybillManager.ViewModel
{
    public class EWaybillAccountMainViewModel : KdgjCommon.ViewModel.NotifyObjectBase
    {
        EWaybillAccountMainWindow currentWindow;

        private List<EWayBillAccountWrap> accountList;
        public ICommand CmdQueryAccount { get; set; }
        public ICommand CmdAddAccount { get; set; }
        public ICommand CmdModifyAccount { get; set; }
        public ICommand CmdDeleteAccount { get; set; }
        public ICommand CmdClose { get; set; }

        public List<EWayBillAccountWrap> AccountList
        {
            get
            {
                return accountList;
            }
            set
            {
                accountList = value;
                this.RaisePropertyChanged("AccountList");
            }
        }

        public EWayBillAccountWrap SelectedAccount { get; set; }

        public EWaybillAccountMainViewModel()
        {
            CmdQueryAccount = new DelegateCommand<object>(t => QueryAccount(), true);
            CmdAddAccount = new DelegateCommand<object>(t => AddAccount(), true);
            CmdModifyAccount = new DelegateCommand<object>(t => ModifyAccount(), true);
            CmdDeleteAccount = new DelegateCommand<object>(t => DeleteAccount(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            // Called before the window exists; QueryAccount does not touch the window.
            QueryAccount();

            currentWindow = new EWaybillAccountMainWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        private void QueryAccount()
        {
            IExpressMgr iExpressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            // Fetches every account without a filter and converts the result to wrappers through
            // ListHelper.ToList.
            List<EWayBillAccount> accountList = iExpressMgr.GetAllEWayBillAccount();
            AccountList = ListHelper.ToList(accountList);
        }

        private void AddAccount()
        {
            EWaybillAccountEditViewModel vm = new EWaybillAccountEditViewModel(null);
            if (vm.Success)
            {
                EWayBillAccountWrap nAccont = vm.EditAccount;
                List<EWayBillAccountWrap> accountList = new List<EWayBillAccountWrap>();
                // Builds a new list holding the old entries plus the new account, then assigns it
                // so that the setter raises a change notification.
                accountList.AddRange(AccountList);
                accountList.Add(nAccont);
                AccountList = accountList;
            }
        }

        public void ModifyAccount()
        {
            // Requires exactly one selected grid row; zero or several selected rows, or no
            // SelectedAccount, show a prompt and stop.
            if (SelectedAccount == null || currentWindow.accountGrid.SelectedItems.Count != 1)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"));
                return;
            }
            EWayBillAccountWrap account = SelectedAccount;
            EWaybillAccountEditViewModel vm = new EWaybillAccountEditViewModel(account);
            if (vm.Success)
            {
                EWayBillAccountWrap keepAccount = vm.EditAccount;
                // The edits land in the same wrapper object that AccountList holds, so the list
                // reference is not replaced here.
                account.CopyFrom(keepAccount);
            }
        }

        private void DeleteAccount()
        {
            if (SelectedAccount == null)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseData"), ServiceUtil.Instance.GetString("Hint"));
                return;
            }

            MessageBoxResult result = MessageDialog.Show(ServiceUtil.Instance.GetString("DeleteEnsure"), ServiceUtil.Instance.GetString("Ask"),
                                   MessageBoxButton.YesNo);
            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            List<long> idList = new List<long>();
            // Takes ids from every selected grid row, so several accounts can be deleted at once,
            // whereas modifying needs exactly one.
            foreach (EWayBillAccountWrap t in currentWindow.accountGrid.SelectedItems)
            {
                idList.Add(t.ID);
            }

            // The service delete goes through MyCall.ThreadInvoke; the lines after it remove the
            // same ids from the local list.
            MyCall.ThreadInvoke(() =>
    {
        IExpressMgr iExpress = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        iExpress.DeleteEWayBillAccount(idList);
    });
            List<EWayBillAccountWrap> nList = new List<EWayBillAccountWrap>();
            nList.AddRange(AccountList);

            foreach (long id in idList)
            {
                // An id that is not in the list makes Find return null, and Remove(null) then
                // leaves the list unchanged.
                nList.Remove(nList.Find(t => t.ID == id));
            }
            AccountList = nList;
            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
        }

        private void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult is set to false before closing, so closing through this command
                // reports no success.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }
}
