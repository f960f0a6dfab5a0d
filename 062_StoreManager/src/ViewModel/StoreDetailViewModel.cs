/*
 * Opens the detail window for one store, with this view model as DataContext so the window binds
 * to SelectedStore and the close command.
 */
using KdgjCommon.ViewModel;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using DormeRo;
using StoreManager.View;
using KdgjCommon;
using System.Windows;

namespace StoreManager.ViewModel
{
    class StoreDetailViewModel : NotifyObjectBase
    {
        public ICommand CmdClose { get; set; }

        public StoreDetailViewModel(StoreDataVm store)
        {
            SelectedStore = store;
            CmdClose = new DelegateCommand<object>((t) => Close(), true);

            // The window is created and shown from the constructor, after SelectedStore and
            // CmdClose are set so its bindings find them.
            currentWindow = new StoreDetailWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        private StoreDetailWindow currentWindow;

        private void Close()
        {
            if (currentWindow != null)
            {
                // DialogResult is set to false before Close, so the dialog always reports a
                // cancelled result.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

        private StoreDataVm selectedStore;
        /// <summary>
        /// Raises no change notification, so a store assigned after the window opens will not
        /// update its bindings.
        /// </summary>
        public StoreDataVm SelectedStore
        {
            get { return selectedStore; }
            set { selectedStore = value; }
        }
    }
}
