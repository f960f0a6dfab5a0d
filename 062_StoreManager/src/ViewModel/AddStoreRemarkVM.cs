/*
 * Dialog model that writes one remark text onto a list of stores. The constructor keeps its
 * inputs, creates the window with itself as data context and blocks in ShowDialog, so Confirm and
 * Close are driven from the open dialog. Confirm rejects blank text and otherwise runs the save
 * through the background task service. Each store gets the remark and is updated through the store
 * manager, then the refresh callback receives the list. On completion a notice is shown and the
 * window closes.
 */
using System;
using System.Collections.Generic;
using IClient;
using KdgjCommon;
using KdgjCommon.Task;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using PriteLio.DbModel;
using PriteLio.Service;
using StoreManager.View;

namespace StoreManager.ViewModel
{
    public class AddStoreRemarkVM : ViewModelWindow
    {
        private readonly AddStoreRemark _window;
        private readonly List<StoreInfo> _storeList;
        private readonly IStoreMgr _storeMgr;
        private readonly Action<List<StoreInfo>> _refreshUIHandler = null;
        public AddStoreRemarkVM(List<StoreInfo> storeList, IStoreMgr storeMgr, Action<List<StoreInfo>> refreshUIHandler)
        {
            _storeList = storeList;
            _storeMgr = storeMgr;
            _refreshUIHandler += refreshUIHandler;
            _window = new AddStoreRemark { DataContext = this };
            // ShowDialog blocks, so the constructor returns only after the dialog has closed.
            _window.ShowDialog();
        }
        private string newGoupName;
        public string NewGoupName
        {
            get { return newGoupName; }
            set
            {
                newGoupName = value;
                RaisePropertyChanged("NewGoupName");
            }
        }

        public override void Confirm()
        {
            if (!string.IsNullOrWhiteSpace(NewGoupName))
            {
                // SavePreogress does the work and SaveComplete runs afterwards; the refresh
                // callback is invoked inside the work step, not the completion step.
                TaskBackgroundService.Start(null, SavePreogress, SaveComplete);
            }
            else
            {
                MessageDialog.Show("备注名称不能为空！");
            }
        }

        public override void Close()
        {
            if (_window != null)
                _window.Close();
        }

        private object SavePreogress(object obj)
        {
            // With a null or empty list or no manager nothing is written, yet SaveComplete still
            // shows the success notice.
            if (_storeList != null && _storeList.Count > 0 && _storeMgr != null)
            {
                foreach (var storeInfo in _storeList)
                {
                    // The caller's StoreInfo objects are changed in place, so the list handed to
                    // the refresh callback already carries the new remark.
                    storeInfo.Remark = newGoupName;
                    _storeMgr.UpdateStoreRemark(storeInfo);
                }
                if (_refreshUIHandler != null)
                {
                    _refreshUIHandler(_storeList);
                }
            }
            return null;
        }
        private void SaveComplete(object obj)
        {
            NotifyDialog.Notify("保存成功！");
            Close();
        }
    }
}
