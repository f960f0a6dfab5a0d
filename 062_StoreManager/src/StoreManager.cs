/*
 * Creates the store management view models on request; each view model's constructor builds and
 * shows its own window, so nothing else is needed here.
 */
using System.Windows;
using System.Windows.Controls;
using StoreManager.ViewModel;

namespace StoreManager
{
    public class StoreManager
    {
        /// <summary>
        /// 新版店铺管理主页
        /// </summary>
        public void StoreMainWindow()
        {
            // The instance is not kept, because StoreMainViewModel's constructor creates the main
            // window, loads the store list and shows the window as a dialog.
            StoreMainViewModel veiwmodel = new StoreMainViewModel();
        }
        /// <summary>
        /// 员工店铺配置
        /// </summary>
        public void EmployeeStoreConfig()
        {
            // The view model is created and then dropped; whatever it shows is handled inside
            // EmployeeStoreConfigViewModel.
            EmployeeStoreConfigViewModel veiwmodel = new EmployeeStoreConfigViewModel();
        }
    }
}
