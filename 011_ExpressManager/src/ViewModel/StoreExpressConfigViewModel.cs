/*
 * Lets the user edit each store's default courier in a modal window. InitProcess loads the enabled
 * couriers and the store default rows from IExpressMgr and converts each row to
 * StoreDefExpressWrap, which makes more service calls per row. It runs before the window is
 * created, so the window opens with data. Query reloads the same data, Save converts the edited
 * rows back and sends them to the service, and Close dismisses the window.
 */
using DevExpress.Xpf.Mvvm;
using ExpressManager.Model;
using ExpressManager.View;
using DalmetraCommon;
using DalmetraCommon.ViewModel;
using MyUICallProxy;
using PriteLio.DbModel;
using DormeRo;
using Service;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;

namespace ExpressManager.ViewModel
{
    public class StoreExpressConfigViewModel : NotifyObjectBase
    {
        StoreExpressConfigWindow currentWindow;

        public StoreExpressConfigViewModel()
        {
            CmdQuery = new DelegateCommand<object>((t) => Query(), true);
            CmdSave = new DelegateCommand<object>((t) => Save(), true);
            CmdClose = new DelegateCommand<object>((t) => Close(), true);
            // Data is loaded before the window exists, so the bindings find the lists already set.
            InitProcess(); 
            currentWindow = new StoreExpressConfigWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        private void InitProcess()
        {
            var mgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
            EnableExpressList = mgr.GetEnableExpressInfo();
            var defExpressList = mgr.GetStoreDefExpress();
            // Assigning through the property raises the change notification, so the bound grid
            // shows the new list after each reload.
            StoreDefExpressList = ExpressManager.Model.ListHelper.ToList(defExpressList);
        }
        
        /// <summary>
        /// 获取或设置 门店快递信息集合
        /// </summary>
        public List<StoreDefExpressWrap> StoreDefExpressList { get { return storeDefExpressList; } set { storeDefExpressList = value; RaisePropertyChanged("StoreDefExpressList"); } }
        public List<StoreDefExpressWrap> storeDefExpressList;
        /// <summary>
        /// 获取或设置 已启用快递信息集合
        /// </summary>
        public List<ExpressInfo> EnableExpressList { get { return enableExpressList; } set { enableExpressList = value; RaisePropertyChanged("EnableExpressList"); } }
        List<ExpressInfo> enableExpressList;
       
        #region Command
        /// <summary>
        /// 获取或设置 查询命令
        /// </summary>
        public ICommand CmdQuery { get; set; }
        /// <summary>
        /// 获取或设置 保存命令
        /// </summary>
        public ICommand CmdSave { get; set; }
        /// <summary>
        /// 获取或设置 关闭命令
        /// </summary>
        public ICommand CmdClose { get; set; }

        void Query()
        {
            // Query applies no filter; it reloads everything from the service.
            InitProcess();
        }
        void Save()
        {
            MyCall.ThreadInvoke(new SimpleCallFunc(() =>
            {
                // Binds to ListHelper's overload for lists of wrappers rather than LINQ's, so list
                // holds plain StoreDefExpress records.
                var list = StoreDefExpressList.ToList();
                var mgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
                mgr.SetStoreDefExpress(list);
            }));
            // The notice follows the ThreadInvoke call directly and does not depend on any result
            // from SetStoreDefExpress.
            DalmetraControls.Message.NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
        }

        void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult false marks the dialog as cancelled for the code that opened it.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
        #endregion
    }
}
