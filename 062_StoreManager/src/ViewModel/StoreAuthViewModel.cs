/*
 * Drives the dialog that either adds a store or renews an existing store's authorization with an
 * authorization code. The constructor picks the mode from whether a store is given, wires the
 * commands, and opens the window with itself as DataContext. GetAuthCode creates a state token,
 * builds the authorization URL from configured settings and opens it in a browser window. The user
 * then types or pastes the code, and StoreAuth sends it with the same token to the store service.
 * Success becomes true only after StoreAuth gets past its input check.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using KdgjCommon.ViewModel;
using KdgjCommon;
using System.Windows;
using StoreManager.View;
using DormeRo;
using Service;
using PriteLio.Service.Store;
using IClient;
using Service.Mail;
using MyUICallProxy;
using KdgjControls.Message;

namespace StoreManager.ViewModel
{
    public class StoreAuthViewModel : NotifyObjectBase
    {
        public ICommand CmdGetAuthCode { get; set; }
        public ICommand CmdCopyAuthCode { get; set; }
        public ICommand CmdStoreAuth { get; set; }
        public ICommand CmdClose { get; set; }
        public ICommand CmdBuyApplication { get; set; }
        private string authCode;
        public string AuthCode
        {
            get { return authCode; }
            set { authCode = value; RaisePropertyChanged("AuthCode"); }
        }
        private StoreAuthWindow currentWindow;
        public bool Success { get; set; }
        private bool reAuth;
        /// <summary>
        /// Set by GetAuthCode and sent by StoreAuth; stays null if the user submits a code without
        /// first opening the authorization page from this dialog.
        /// </summary>
        private string State { get; set; }

        public StoreAuthViewModel(StoreDataVm store)
        {
            SelectedStore = store;
            // A null store means a new store is being added; any other store is re-authorized, and
            // this flag also picks the window title below.
            reAuth = store != null;
            Success = false;

            CmdGetAuthCode = new DelegateCommand<object>((t) => GetAuthCode(), true);
            CmdCopyAuthCode = new DelegateCommand<object>((t) => CopyAuthCode(), true);
            CmdStoreAuth = new DelegateCommand<object>((t) => StoreAuth(), true);
            CmdClose = new DelegateCommand<object>((t) => Close(), true);
            CmdBuyApplication = new DelegateCommand<Object>((t) => BuyApplication(), true);

            currentWindow = new StoreAuthWindow();
            if (reAuth)
            {
                currentWindow.Title = "授权";
            }
            else
            {
                currentWindow.Title = "添加";
            }
            // DataContext is set before the window is shown, so the command and AuthCode bindings
            // resolve against this instance.
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        private void GetAuthCode()
        {
            // The current tick count, as a string, becomes the state value placed both in the
            // authorization URL and in the later request.
            State = DateTime.Now.Ticks.ToString();
            string authUrl = GetAuthUrl(State);

            GetAuthCodeWindow win = new GetAuthCodeWindow();
            win.Navigate(authUrl);
            Utils.ShowDialog(win);
        }

        private void StoreAuth()
        {
            // Rejects null, empty and whitespace-only codes, such as the null left by a clipboard
            // paste that held no text.
            if (AuthCode == null || AuthCode.Trim().Length == 0)
            {
                MessageDialog.Show("请输入淘宝授权码。", ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            MyCall.ThreadInvoke(() =>
            {
                // Re-authorization also sends the store's ID and seller nickname so the service
                // can match the existing store; a new store needs only the boss ID, code and
                // state.
                if (reAuth)
                {//店铺重新授权
                    UpdateAuthorizationRequest req = new UpdateAuthorizationRequest();
                    req.bossId = ServiceUtil.Instance.BossID;
                    req.senderNick = SelectedStore.SellerNickname;
                    req.storeId = SelectedStore.ID;
                    req.code = AuthCode.Trim();
                    req.state = State;

                    IStoreMgr service = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
                    service.UpdateStoreAuthState(req);
                }
                else
                {
                    StoreAuthorizationRequest req = new StoreAuthorizationRequest();
                    req.bossId = ServiceUtil.Instance.BossID;
                    req.code = AuthCode.Trim();
                    req.state = State;

                    IStoreMgr service = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
                    long StoreId = service.RequstAuthStore(req);
                }
            });
            // Success lets the code that created this view model see, after the dialog closes,
            // that a code was submitted.
            Success = true;
            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
            Close();
        }

        private void BuyApplication()
        {
            // The order page URL comes from the same interface-URL lookup used for the
            // authorization URL, under the key applicationOrder.
            string url = DataHelper.Instance.InterfaceURL("applicationOrder");
            OrderApplicationWindow win = new OrderApplicationWindow();
            win.Navigate(url);
            Utils.ShowDialog(win);
        }

        private void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult is set to false before closing, so the modal window reports a
                // cancel on every close path.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

        private string GetAuthUrl(string state)
        {
            string url = DataHelper.Instance.InterfaceURL("VerifyAuthorize");
            // Without a configured URL template there is nothing to format, so a null or empty
            // value is returned as is.
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            string authorize = "";
            {
                string authorizeRand = "";
                // Percent-encodes each character by its low byte in uppercase hex without padding;
                // for example, 'A' (65) becomes %41 and a tab (9) becomes %9.
                foreach (char c in authorizeRand)
                {
                    byte b = (byte)c;
                    authorize += string.Format("%{0:X}", b);
                }
            }
            DataDescInfo[] items = DataHelper.Instance.GetDataDesc("StoreAuthorizationAppKey");
            string scope = authorize;
            string view = "web";
            string appkey = "";
            // The app key is the value of the entry named taobaoAppkey; if no entry matches, an
            // empty key goes into the URL.
            var info = items.ToList().Find(m => m.name == "taobaoAppkey");
            if (info != null)
            {
                appkey = info.value;
            }
            // The template's placeholders receive, in order, the app key, the state token, the
            // scope and the view mode web.
            url = string.Format(url, appkey, state, scope, view);
            return url;
        }

        private void CopyAuthCode()
        {
            // Reads only text-format clipboard data; anything else yields null, which StoreAuth
            // then rejects.
            AuthCode = Clipboard.GetData(DataFormats.Text) as string;
        }

        #region 店铺数据
        private StoreDataVm selectedStore;
        /// <summary>
        /// Plain property with no change notification, so the UI will not see a store assigned
        /// after the bindings are resolved.
        /// </summary>
        public StoreDataVm SelectedStore
        {
            get { return selectedStore; }
            set { selectedStore = value; }
        }
        #endregion
    }
}
