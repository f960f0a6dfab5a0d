/*
 * Runs the modal dialog for adding or editing an e-waybill account. The constructor copies the
 * given account, loads the express companies to offer, then builds and shows a window bound to
 * itself. Confirm validates the inputs, saves through the express service, and fills in the new ID
 * and the express name. In edit mode the password boxes hold a mask, and leaving it untouched
 * keeps the stored password.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using DevExpress.Xpf.Mvvm;
using EWaybillManager.Model;
using EWaybillManager.View;
using KdgjCommon;
using KdgjCommon.ViewModel;
using PriteLio.DbModel;
using PriteLio.Enums;
using IClient;
using Service;
using MyUICallProxy;
using KdgjControls.Message;

namespace EWaybillManager.ViewModel
{
    public class EWaybillAccountEditViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Mask put in both password boxes when editing, so the stored password is not shown.
        /// Confirm compares against it to detect an unchanged password.
        /// </summary>
        private const string initPassword = "******";
        private EWaybillAccountEditWindow currentWindow;

        public ICommand CmdConfirm { get; set; }
        public ICommand CmdClose { get; set; }
        /// <summary>
        /// Reset to false at the start of each Confirm and set true only after a save. The dialog
        /// always closes with DialogResult false, so this is the real outcome.
        /// </summary>
        public bool Success { get; set; }

        private bool isNew;
        public bool IsNew
        {
            get { return isNew; }
            set
            {
                isNew = value;
                RaisePropertyChanged("IsNew");
            }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                RaisePropertyChanged("Password");
            }
        }

        private string confirmPassword;
        public string ConfirmPassword
        {
            get { return confirmPassword; }
            set
            {
                confirmPassword = value;
                RaisePropertyChanged("ConfirmPassword");
            }
        }

        private EWayBillAccountWrap editAccount;
        public EWayBillAccountWrap EditAccount
        {
            get { return editAccount; }
            set
            {
                editAccount = value;
                RaisePropertyChanged("EditAccount");
                // Captures the stored password whenever an account is assigned, so Confirm can
                // restore it when the mask is left in place.
                if (editAccount != null)
                {
                    oldPassword = editAccount.Password;
                }
            }
        }

        private string oldPassword;

        private List<ExpressInfo> enableExpressList;
        private ExpressInfo selectedExpress;

        /// <summary>
        /// A null account means add mode. Edits go to a fresh wrap filled by CopyFrom, not to the
        /// passed object. Everything the window binds to is prepared before the window is shown.
        /// </summary>
        public EWaybillAccountEditViewModel(EWayBillAccountWrap account)
        {
            IsNew = (account == null);
            EWayBillAccountWrap wrap = new EWayBillAccountWrap();
            if (!IsNew)
            {
                wrap.CopyFrom(account);
            }
            EditAccount = wrap;

            CmdConfirm = new DelegateCommand<object>(t => Confirm(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            InitProcess();
            currentWindow = new EWaybillAccountEditWindow();
            currentWindow.DataContext = this;
            currentWindow.Title = IsNew ? ServiceUtil.Instance.GetString("Add") : ServiceUtil.Instance.GetString("Edit");

            Utils.ShowDialog(currentWindow);
        }

        /// <summary>
        /// Add mode offers every company that supplies e-waybills. Edit mode offers only the
        /// account's own company, preselected. The password fields are set through their backing
        /// fields before the window exists, so no change notice is needed.
        /// </summary>
        private void InitProcess()
        {
            var proxy = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            if (IsNew)
            {
                EnableExpressList = proxy.GetEnableSupplyEWayBillExpressInfo();
            }
            else
            {
                password = initPassword;
                confirmPassword = initPassword;
                SelectedExpress = proxy.GetExpressInfoByID(EditAccount.ExpressID);
                EnableExpressList = new List<ExpressInfo>();
                EnableExpressList.Add(SelectedExpress);
            }
        }


        public List<ExpressInfo> EnableExpressList
        {
            get { return enableExpressList; }
            set
            {
                enableExpressList = value;
                RaisePropertyChanged("EnableExpressList");
            }
        }

        public ExpressInfo SelectedExpress
        {
            get { return selectedExpress; }
            set
            {
                selectedExpress = value;
                RaisePropertyChanged("SelectedExpress");
            }
        }



        private void Confirm()
        {
            Success = false;
            if (IsNew)
            {
                // Only add mode takes the company from the selection; an edit keeps the ExpressID
                // copied from the account.
                if (selectedExpress == null)
                {
                    MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull", "快递公司"), ServiceUtil.Instance.GetString("Hint"));
                    return;
                }
                EditAccount.ExpressID = selectedExpress.ID;
            }
            // The checks run in order, and only the first failing one shows its hint; each failure
            // leaves the dialog open.
            if (EditAccount.Account == null || EditAccount.Account.Trim().Length == 0)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull", "帐号"), ServiceUtil.Instance.GetString("Hint"));
            }
            else if (Password == null || Password.Trim().Length == 0)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull", "密码"), ServiceUtil.Instance.GetString("Hint"));
            }
            else if (ConfirmPassword == null || ConfirmPassword.Trim().Length == 0)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull", "确认密码"), ServiceUtil.Instance.GetString("Hint"));
            }
            else if (Password.Trim() != ConfirmPassword.Trim())
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ConfirmPasswordInvalid"), ServiceUtil.Instance.GetString("Hint"));
                // Clears only the confirmation so the user must retype it.
                ConfirmPassword = null;
            }
            else
            {
                EditAccount.Account = EditAccount.Account.Trim();
                // Example: when editing, the user leaves both boxes as the mask, so the saved
                // password is oldPassword rather than the mask text.
                if (Password.Trim().Equals(initPassword))
                {
                    EditAccount.Password = oldPassword;
                }
                else
                {
                    EditAccount.Password = Password.Trim();
                }

                string expressName = "";
                // BossID is stamped from the current session on every save, whether add or edit.
                EditAccount.BossID = ServiceUtil.Instance.BossID;
                if (IsNew)
                {
                    // The id and expressName set inside the delegate are read after ThreadInvoke
                    // returns. The id is written back so the wrap carries the ID the service
                    // assigned.
                    long id = 0;
                    MyCall.ThreadInvoke(delegate()
                    {
                        var proxy = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
                        id = proxy.AddEWayBillAccount(EditAccount);
                        expressName = proxy.GetExpressNameByID(EditAccount.ExpressID);
                    });
                    EditAccount.ID = id;
                }
                else
                {
                    MyCall.ThreadInvoke(delegate()
                    {
                        var proxy = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
                        proxy.SetEWayBillAccount(EditAccount);
                        expressName = proxy.GetExpressNameByID(EditAccount.ExpressID);
                    });
                }
                // The name is looked up after the save, so it matches the saved ExpressID.
                EditAccount.ExpressName = expressName;
                Success = true;
                NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
                Close();
            }
        }

        /// <summary>
        /// Used by the close command and by a successful Confirm; DialogResult is false in both
        /// cases.
        /// </summary>
        private void Close()
        {
            if (currentWindow != null)
            {
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }
}
