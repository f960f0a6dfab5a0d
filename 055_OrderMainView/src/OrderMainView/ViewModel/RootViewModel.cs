/*
 * Supplies one shared root view model for the order screen, created lazily through Instance. It
 * owns the main order view model and two navigation view models, wraps them in one container per
 * module, and hands itself to TradeMainManager. Totals and the selected and highlighted order
 * lists are all read from the shared TradeMainVm. A logout event clears the cached instance, so
 * the next Instance read builds a fresh one with new child view models.
 */
using DataTransfer.View;
using DataTransfer.ViewModel;
using DalmetraCommon;
using DalmetraCommon.ViewModel;
using DalmetraControls;
using DormeRo;
using OrderMainView.Model;
using OrderMainView.ViewModel.BatchPrintSend;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace OrderMainView.ViewModel
{
    public class RootViewModel : ViewModelBase
    {
        List<ViewModelContainerBase> viewModelCollection;
        Dictionary<Modules, object> modulesCollection;

        /// <summary>
        /// Field initializers run before the constructor body, so both containers receive these
        /// instances and share the same TradeMainVm.
        /// </summary>
        public MainOrderViewModel TradeMainVm = new MainOrderViewModel();
        public NavBarOrderClassViewModel TradeClassNavVm = new NavBarOrderClassViewModel();
        public NavBarStoreViewModel StoreNavVm = new NavBarStoreViewModel();

        public List<ViewModelContainerBase> ViewModelCollection
        {
            get { return viewModelCollection; }
            private set { viewModelCollection = value; }
        }

        public Dictionary<Modules, object> ModulesCollection
        {
            get { return modulesCollection; }
            private set { modulesCollection = value; }
        }


        #region 单例模式

        /// <summary>
        /// Null until the first Instance read, and null again after logout.
        /// </summary>
        static RootViewModel rootViewModel = null;
        public static RootViewModel Instance
        {
            get
            {
                if (rootViewModel == null)
                {
                    rootViewModel = new RootViewModel();
                }
                return rootViewModel;
            }
        }
         
        private RootViewModel()
        {
            ViewModelCollection = new List<ViewModelContainerBase>();
            ViewModelCollection.Add(new OrderNavModelContainer(Modules.订单, TradeMainVm, TradeClassNavVm));
            ViewModelCollection.Add(new StoreNavModelContainer(Modules.店铺, TradeMainVm, StoreNavVm));

            // Runs inside the constructor, so rootViewModel is still null here; Instance assigns
            // it only after this constructor returns.
            TradeMainManager.Instance.Init(this);
            Utils.LogoutEvent += new EventHandler<EventArgs>(Utils_LogoutEvent);
        }

        void Utils_LogoutEvent(object sender, EventArgs e)
        {
            // Unsubscribing stops the static event from holding the dropped instance and makes
            // this handler run only once.
            Utils.LogoutEvent -= new EventHandler<EventArgs>(Utils_LogoutEvent);
            rootViewModel = null;
        }

        #endregion

        #region 订单统计

        /// <summary>
        /// 刷新统计信息
        /// </summary>
        public void RefreshTotal()
        {
            List<TradeFullInfoVm> tradeInfoList = this.TradeMainVm.GetVisualTradeFullInfo();
            // Reset first, so a null or empty list shows zero instead of the previous totals.
            this.TradeMainVm.TotalMoney = "0";
            this.TradeMainVm.TotalTrade = "0";
            if (tradeInfoList != null && tradeInfoList.Count > 0)
            {
                // Example: ActualPayment values 1999 and 501 sum to 2500; divided by 100.0 that
                // gives 25, shown as "25.00", and TotalTrade becomes "2".
                double totalMoney = tradeInfoList.Sum(s => s.ActualPayment) / 100.0;

                this.TradeMainVm.TotalMoney = totalMoney.ToString("0.00");
                this.TradeMainVm.TotalTrade = tradeInfoList.Count.ToString();
            }
        }

        /// <summary>
        /// 获取选中订单
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<TradeFullInfoVm> GetSelectOrders()
        {
            return TradeMainVm.GetCheckedTradeFullInfo();
        }

        /// <summary>
        /// 获取高亮订单
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<TradeFullInfoVm> GetHightLightOrders()
        {
            return TradeMainVm.HightLightOrders;

        }

        #endregion
    }
}
