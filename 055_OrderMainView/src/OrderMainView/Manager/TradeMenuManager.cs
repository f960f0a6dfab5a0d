/*
 * Holds the trade view's menu lists and the handlers and enable checks behind them. A
 * private-constructor singleton loads four menu lists from the menu config service by key when it
 * is created. Click handlers map a menu KeyName to a UI-service request or to constructing a
 * batch-edit view model, passing TradeMainManager's update callback and the current order
 * selection. The Can* methods decide command availability from the current trade status band in
 * RootViewModel. OnAppExit saves both grid layouts and unregisters a store change event.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using System.Windows;

namespace OrderMainView.Manager
{
    public class TradeMenuManager
    {
        private IClient.IUIConfigService iUITableConfigService = Service.ServiceMgr.Instance.GetClientService("IUIConfigService") as IClient.IUIConfigService;

        private IClient.IMenuDefaultConfig iMenuDefaultConfig = Service.ServiceMgr.Instance.GetClientService("IMenuDefaultConfig") as IClient.IMenuDefaultConfig;

        /// <summary>
        /// Backing field for the lazily created single instance; creation is not locked.
        /// </summary>
        private static TradeMenuManager instanse = null;

        public static TradeMenuManager Instance
        {
            get
            {
                if (instanse == null)
                {
                    instanse = new TradeMenuManager();
                }
                return instanse;
            }
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        public List<MenuDefaultConfig> TradeMenuListRightMouse { get; private set; }

        /// <summary>
        /// 右键菜单 订单行
        /// </summary>
        public List<MenuDefaultConfig> DetailMenuListRightMouse { get; private set; }

        /// <summary>
        /// 批量修改菜单
        /// </summary>
        public List<MenuDefaultConfig> BatchModifyMenuList { get; private set; }

        /// <summary>
        /// 配置菜单
        /// </summary>
        public List<MenuDefaultConfig> ExpressConfigMenuList { get; private set; }

        /// <summary>
        /// Private, so Instance is the only way to obtain the manager; construction loads the menus
        /// immediately.
        /// </summary>
        private TradeMenuManager()
        {
            Init();
        }

        /// <summary>
        /// Loads the right-click, order-line right-click, express-config and batch-modify menus by
        /// their config keys; the service fields are initialized before this runs.
        /// </summary>
        public void Init()
        {
            TradeMenuListRightMouse = iMenuDefaultConfig.GetMenuDefaultConfigList("TradeContextMenu");
            DetailMenuListRightMouse = iMenuDefaultConfig.GetMenuDefaultConfigList("TradeItemContextMenu");
            ExpressConfigMenuList = iMenuDefaultConfig.GetMenuDefaultConfigList("TradeExpressConfigMenu");
            BatchModifyMenuList = iMenuDefaultConfig.GetMenuDefaultConfigList("TradeBatchModifyMenu");
        }

        /// <summary>
        /// Requests the UI service registered as "StoreMainViewModel"; the returned object is not
        /// used further here.
        /// </summary>
        public void StoreSetting()
        {
            object obj = Service.ServiceMgr.Instance.GetUIService("StoreMainViewModel");
        }

        /// <summary>
        /// Requests the UI service registered as "StoreAddressModel"; the returned object is not
        /// used further here.
        /// </summary>
        public void SendAdressSetting()
        {
            object obj = Service.ServiceMgr.Instance.GetUIService("StoreAddressModel");
        }

        /// <summary>
        /// Maps the two express-config keys to UI-service requests; a null menu or any other key
        /// does nothing.
        /// </summary>
        public void OnExpressConfigMenuClick(MenuDefaultConfig menu)
        {
            if (menu == null)
            {
                return;
            }
            else if (menu.KeyName == "Default_Express_Company")
            {

                object obj = Service.ServiceMgr.Instance.GetUIService("StoreExpressConfigViewModel");
            }
            else if (menu.KeyName == "Active_Express_Company")
            {
                object obj = Service.ServiceMgr.Instance.GetUIService("ExpressCompanyConfigViewModel");
            }
        }

        public void OnConfigEnableExpressCompany()
        {
            object obj = Service.ServiceMgr.Instance.GetUIService("ExpressCompanyConfigViewModel");
        }

        /// <summary>
        /// Each batch key constructs its edit view model with
        /// TradeMainManager.Instance.UpdateTradeFullInfo as callback and the currently selected
        /// orders; the instance is not stored here.
        /// </summary>
        public void OnBatchModifyMenuClick(MenuDefaultConfig menu)
        {
            if (menu == null)
            {
                return;
            }
            else if (menu.KeyName == "Batch_Modify_Seller_Memo")
            {
                new OrderMainView.ViewModel.BatchEditSellerMemoVM(new ViewModel.EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), OrderMainView.ViewModel.RootViewModel.Instance.GetSelectOrders());
            }
            else if (menu.KeyName == "Batch_Modify_Express")
            {
                ViewModel.BatchEditExpresssVM act = new ViewModel.BatchEditExpresssVM(new ViewModel.EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), OrderMainView.ViewModel.RootViewModel.Instance.GetSelectOrders());
            }
            else if (menu.KeyName == "Batch_Modify_Receive_Info")
            {
                new OrderMainView.ViewModel.BatchEditAadressVM(new ViewModel.EidtTradeCallBackHandler(TradeMainManager.Instance.UpdateTradeFullInfo), OrderMainView.ViewModel.RootViewModel.Instance.GetSelectOrders());
            }
        }

        public void OnAppExit()
        {
            // Layouts are saved under fixed keys, one for the main order grid and one for the
            // order-item grid.
            DevGridConfig.DevGridLayoutManager.SaveGridLayout("OrderMainTable", TradeMainManager.Instance.GetTradeMainGridControl());
            DevGridConfig.DevGridLayoutManager.SaveGridLayout("OrderItemTable", TradeMainManager.Instance.GetTradeDetailGridControl());
            TradeMainManager.Instance.UnregisterStroeChangeEvent();
        }

        /// <summary>
        /// True only when a status band is selected and its Type is 发货失败.
        /// </summary>
        public bool CanReDeliveryTrade()
        {
            if (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand != null && OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.发货失败)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when a band is selected and its Type is one of five bands: 已打印发货单, 已打印快递单,
        /// 未打印, 都已打印 or 待发货.
        /// </summary>
        public bool CanDeliveryTrade()
        {
            if (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand != null && (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.已打印发货单 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.已打印快递单 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.未打印 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.都已打印 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.待发货))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when a band is selected and its Type is one of eight listed bands; 挂起订单 is not
        /// among them.
        /// </summary>
        public bool CanHungupTrade()
        {
            if (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand != null && (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.发货失败 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.待发货 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.都已打印 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.退款中 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.未打印 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.已标记发货 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.已打印发货单 || OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.已打印快递单))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Seller memo editing is enabled regardless of the current band.
        /// </summary>
        public bool CanEditSellerMemo()
        {
            return true;
        }

        /// <summary>
        /// True only in the 挂起订单 band, the one band CanHungupTrade leaves out.
        /// </summary>
        public bool CanCancelHungupTrade()
        {
            if (OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand != null && OrderMainView.ViewModel.RootViewModel.Instance.TradeClassNavVm.CurrentTradeClassBand.Type == Model.Enum.EnumTradeStatusBands.挂起订单)
            {
                return true;
            }
            return false;
        }
    }
}
