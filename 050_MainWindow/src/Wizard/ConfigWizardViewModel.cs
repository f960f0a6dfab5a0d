/*
 * Drives a setup wizard dialog with four steps (stores, express companies, print templates, order
 * download), each enabled only when the step before it has data. The constructor wires one command
 * per step, runs the checks, then creates the window bound to this object and shows it. The checks
 * cascade: InitExpressEnable counts operable stores and, if there are any, calls
 * InitTemplateEnable, which counts enabled express companies and, if there are any, calls
 * InitOrderEnable, which looks for a template config holding at least one template and refreshes
 * the order count. Each Open method shows that step's panel, opens the step's screen through
 * ServiceMgr, then reruns the cascade from that step, so the counts and enabled flags follow what
 * the user changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KdgjCommon.ViewModel;
using System.Windows.Input;
using System.Windows;
using DevExpress.Xpf.Mvvm;
using Service;
using PriteLio.DbModel;
using IClient;
using KdgjCommon;
using KdgjControls.Message;

namespace MainWindow.Wizard
{
    public class ConfigWizardViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Created in the constructor after the checks have run, and closed by Close.
        /// </summary>
        ConfigWizardWindow currentWindow = null;

        /// <summary>
        /// The enable flags gate the later steps; all start false until the checks set them.
        /// </summary>
        private bool expressEnable = false;
        private bool templateEnable = false;
        private bool orderEnable = false;
        private ICommand _CmdStore;
        public ICommand CmdStore
        {
            set { _CmdStore = value; }
            get { return _CmdStore; }
        }

        private ICommand _CmdExpress;
        public ICommand CmdExpress
        {
            set { _CmdExpress = value; }
            get { return _CmdExpress; }
        }

        private ICommand _CmdTemplate;
        public ICommand CmdTemplate
        {
            set { _CmdTemplate = value; }
            get { return _CmdTemplate; }
        }

        private ICommand _CmdOrder;
        public ICommand CmdOrder
        {
            set { _CmdOrder = value; }
            get { return _CmdOrder; }
        }


        public ConfigWizardViewModel()
        {
            this.CmdStore = new DelegateCommand<object>(t => OpenStore(), true);
            this.CmdExpress = new DelegateCommand<object>(t => OpenExpress(), true);
            this.CmdTemplate = new DelegateCommand<object>(t => OpenTemplate(), true);
            this.CmdOrder = new DelegateCommand<object>(t=> OpenOrder(),true);
            InitProcess();
            currentWindow = new ConfigWizardWindow();
            currentWindow.DataContext = this;


            Utils.ShowDialog(currentWindow);
        }

        public bool ExpressEnable
        {
            get { return expressEnable; }
            set
            {
                expressEnable = value;
                RaisePropertyChanged("ExpressEnable");
            }
        }

        public bool TemplateEnable
        {
            get { return templateEnable; }
            set
            {
                templateEnable = value;
                RaisePropertyChanged("TemplateEnable");
            }
        }

        public bool OrderEnable
        {
            get { return orderEnable; }
            set
            {
                orderEnable = value;
                RaisePropertyChanged("OrderEnable");

            }
        }

        /// <summary>
        /// These setters raise no change notification, so the view reads the values the initial
        /// checks set before the window was created.
        /// </summary>
        private bool storeIsChecked = false;
        public bool StoreIsChecked
        {
            set { storeIsChecked = value; }
            get { return storeIsChecked; }
        }

        private bool comTemplateIsChecked = false;
        public bool ComTemplateIsChecked
        {
            set { comTemplateIsChecked = value; }
            get { return comTemplateIsChecked; }
        }

        private bool templateIsChecked = false;
        public bool TemplateIsChecked
        {
            set { templateIsChecked = value; }
            get { return templateIsChecked; }
        }

        private bool synOrderIsChecked = false;
        public bool SynOrderIsChecked
        {
            set { synOrderIsChecked = value; }
            get { return synOrderIsChecked; }
        }


        /// <summary>
        /// The Open methods keep exactly one of these four panels visible; all start collapsed.
        /// </summary>
        private Visibility storeVisibility = Visibility.Collapsed;

        public Visibility StoreVisibility
        {
            set { storeVisibility = value; RaisePropertyChanged("StoreVisibility"); }
            get { return storeVisibility; }
        }


        private Visibility commExpressVisibility = Visibility.Collapsed;

        public Visibility CommExpressVisibility
        {
            set { commExpressVisibility = value; RaisePropertyChanged("CommExpressVisibility"); }
            get { return commExpressVisibility; }
        }


        private Visibility expressVisibility = Visibility.Collapsed;

        public Visibility ExpressVisibility
        {
            set { expressVisibility = value; RaisePropertyChanged("ExpressVisibility"); }
            get { return expressVisibility; }
        }

        private Visibility synOrderVisibility = Visibility.Collapsed;

        public Visibility SynOrderVisibility
        {
            set { synOrderVisibility = value; RaisePropertyChanged("SynOrderVisibility"); }
            get { return synOrderVisibility; }
        }

        /// <summary>
        /// Counts are stored as strings and wrapped in a message by the getter, e.g. "3" reads as
        /// "已配置3个店铺"; the setter notifies under this property's name, so the formatted text
        /// refreshes.
        /// </summary>
        private String storeInformation = "0";
        public String StoreInformation
        {
            set { storeInformation = value; RaisePropertyChanged("StoreInformation"); }
            get { return String.Format("已配置{0}个店铺",storeInformation); }
        }

        private String expressInformation = "0";
        public String ExpressInformation
        {
            set { expressInformation = value; RaisePropertyChanged("ExpressInformation"); }
            get { return String.Format("已配置{0}个快递公司",expressInformation); }
        }

        private String templateInfo = "0";

        public String TemplateInfo
        {
            set { templateInfo = value; RaisePropertyChanged("TemplateInfo"); }
            get { return String.Format("已配置{0}个快递模板", templateInfo); }
        }

        private String synOrderInfo ="0";

        public String SynOrderInfo
        {
            set { synOrderInfo = value; RaisePropertyChanged("SynOrderInfo"); }
            get { return String.Format("已下载{0}个订单",synOrderInfo); }
        }
        
        /// <summary>
        /// A failure at any level of the cascade is caught here and shown after the localized
        /// failure text; flags set before the failure keep their values. The Open methods call the
        /// checks directly, outside this handler.
        /// </summary>
        private void InitProcess()
        {
            try
            {
                InitExpressEnable();
            }
            catch (Exception e)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("OperateFail") + e.Message);
            }
        }


        private void InitExpressEnable()
        {
            IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
            List<StoreInfo> storeList = storeMgr.GetAllOperableStoreInfo();
            // Set even when the count is zero, so the store step always shows a figure.
            this.StoreInformation = storeList.Count.ToString();
            ExpressEnable = storeList.Count > 0;
            if (ExpressEnable)
            {
                this.StoreIsChecked = true;
                InitTemplateEnable();
            }
            else
            {
                // With no stores the later steps are disabled without asking their services, so
                // their counts keep whatever values they had before.
                TemplateEnable = false;
                OrderEnable = false;
            }

        }

        private void InitTemplateEnable()
        {
            IExpressMgr expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            List<ExpressInfo> expressList = expressMgr.GetEnableExpressInfo();
            this.ExpressInformation = expressList.Count.ToString();
            TemplateEnable = expressList.Count > 0;
            // The express step's checked mark follows whether any express company is enabled.
            ComTemplateIsChecked = TemplateEnable;
            if (TemplateEnable)
            {
              
                InitOrderEnable();
         
               
            }
            else
            {
                OrderEnable = false;
            }

        }


       private void InitOrderEnable()
       {
           IPrintTemplateService printTemplateService = 
               ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
           // Passed by reference and starting at 0; its value after the call is not used here.
           long geliUintID = 0;
            var printTemplateList =  printTemplateService.GetExpressTemplateConfig(2,ref geliUintID);
            // This counts template configs, not templates, while OrderEnable needs a config whose
            // TemplateList is non-empty. Example: 3 configs that each have an empty TemplateList
            // show "已配置3个快递模板" yet leave OrderEnable false.
            this.TemplateInfo = printTemplateList.Count.ToString();

            var result = false;
            foreach (var item in printTemplateList)
            {
                if (item.TemplateList.Count > 0)
                {
                    result = true;
                    break;
                }
            }
            this.TemplateIsChecked = result; 

            OrderEnable = result;
            // The order count is refreshed even when no template is found.
            RefreshOrderCount();
            
       }

       private void RefreshOrderCount()
       {
           ITradeHandleService tradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
           long tradeCount = tradeHandleService.GetAllTradeCount();
           this.SynOrderInfo= tradeCount.ToString();
       }
       
       private void OpenStore()
       {
            StoreVisibility = Visibility.Visible;
           CommExpressVisibility = Visibility.Collapsed;
           ExpressVisibility = Visibility.Collapsed;
           SynOrderVisibility = Visibility.Collapsed;

           // The result of GetUIService is discarded; once it returns, the store check reruns
           // along with every step after it.
           ServiceMgr.Instance.GetUIService("StoreMainViewModel");
           InitExpressEnable();
        }

        private void OpenExpress()
        {
            StoreVisibility = Visibility.Collapsed;
            CommExpressVisibility = Visibility.Visible;
            ExpressVisibility = Visibility.Collapsed;
            SynOrderVisibility = Visibility.Collapsed;

            // The express check reruns here, along with the template and order steps after it.
            ServiceMgr.Instance.GetUIService("ExpressCompanyConfigViewModel");
            InitTemplateEnable();
        }

        private void OpenTemplate()
        {
            StoreVisibility = Visibility.Collapsed;
            CommExpressVisibility = Visibility.Collapsed;
            ExpressVisibility = Visibility.Visible;
            SynOrderVisibility = Visibility.Collapsed;
            
            // Rerunning from the template check also refreshes the order count.
            ServiceMgr.Instance.GetUIService("DefPrinterTemplateWindowViewModel");
            InitOrderEnable();
        }

        private void OpenOrder()
        {
            StoreVisibility = Visibility.Collapsed;
            CommExpressVisibility = Visibility.Collapsed;
            ExpressVisibility = Visibility.Collapsed;
            SynOrderVisibility = Visibility.Visible;

            ServiceMgr.Instance.GetUIService("OrderSynViewModel");
            RefreshOrderCount();

        }

      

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
