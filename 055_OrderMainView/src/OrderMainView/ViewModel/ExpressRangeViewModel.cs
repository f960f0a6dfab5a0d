/*
 * Shows which enabled express companies can or cannot deliver to the buyer's region, using the
 * first trade passed in. The constructor copies that trade's province, city, area and region ID,
 * starts a background load and then shows the window modally. InitProgress fetches the enabled
 * express list and, when a region ID is present, the delivery range data for that region.
 * InitComplete hands the result to LoadDataSource, which refills both collections and selects the
 * first express. The CurrentExpress setter then fills the arrive and not-arrive descriptions from
 * the matching range entry. The config command and Confirm rerun the same load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IClient;
using KdgjCommon.Task;
using KdgjCommon.ViewModel;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using DormeRo;
using OrderMainView.View.EditExpress;
using OrderMainView.ViewModel.EditExpress;
using Service;

namespace OrderMainView.ViewModel
{
    /// <summary>
    /// 编辑时选择快递公司ViewModel
    /// </summary>
    public class ExpressRangeViewModel : ViewModelWindow
    {
        private ExpressRangeWindow window;

        /// <summary>
        /// When this stays null or empty, InitProgress skips the range lookup, so DataSouce
        /// receives no rows.
        /// </summary>
        private string currentRegionID = null;
        private IRegionService iRegion = null;
        private IExpressMgr iExpressMgr = null;
        private List<ExpressInfo> enableExpressList = new List<ExpressInfo>();

        private string canArriveDec;
        private string canNotArriveDec;
        private ObservableCollection<ExpressRangeData> dataSouce = new ObservableCollection<ExpressRangeData>();

        public ObservableCollection<ExpressRangeData> DataSouce
        {
            get { return dataSouce; }
            set
            {
                dataSouce = value;
            }
        }

        private ObservableCollection<ExpressInfo> expressList = new ObservableCollection<ExpressInfo>();

        public ObservableCollection<ExpressInfo> ExpressList
        {
            get { return expressList; }
            set { expressList = value; }
        }

        /// <summary>
        /// Only the first trade's buyer address and region are used. A null or empty list leaves
        /// the region ID null. ShowDialog blocks this constructor until the window closes.
        /// </summary>
        public ExpressRangeViewModel(IList<TradeFullInfoVm> list)
        {
            if (list != null && list.Count > 0)
            {
                this.Province = list[0].BuyerProvince;
                this.City = list[0].BuyerCity;
                this.Area = list[0].BuyerArea;
                this.currentRegionID = list[0].RegionID;
            }
            // The load is started before the window is created and shown.
            TaskBackgroundService.Start(null,InitProgress,InitComplete,true);
            //加载快递配置按钮
            ExpressConfig = new DevExpress.Xpf.Mvvm.DelegateCommand(this.ShowConfigWindow, true);
            window = new ExpressRangeWindow();
            window.DataContext = this;
            window.ShowDialog();
        }

        /// <summary>
        /// Both services are fetched on first use and kept in fields, so later reloads reuse them.
        /// The result is a tuple of the range list and the enabled express list. The range list is
        /// empty when there is no region ID.
        /// </summary>
        private object InitProgress(object obj)
        {
            Tuple<List<ExpressRangeData>, List<ExpressInfo>> result = null;
            List<ExpressRangeData> rangeList = new List<ExpressRangeData>();
            if (iExpressMgr == null)
                iExpressMgr = Service.ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            enableExpressList= iExpressMgr.GetEnableExpressInfo();
            if (!string.IsNullOrEmpty(this.currentRegionID))
            {
                if (iRegion == null)
                    iRegion = Service.ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
                long parsRegionID = 0;
                // If parsing fails, TryParse leaves the ID at 0, and 0 is passed to the range
                // lookup.
                long.TryParse(this.currentRegionID,out parsRegionID);
                rangeList = iRegion.GetExpressRangeByRegionID(parsRegionID, enableExpressList);
            }
            result = new Tuple<List<ExpressRangeData>, List<ExpressInfo>>(rangeList, enableExpressList);
           return result;
        }

        private void InitComplete(object obj)
        {
            // If the result is not this tuple type, the cast yields null and LoadDataSource does
            // nothing.
            var expressData = obj as Tuple<List<ExpressRangeData>, List<ExpressInfo>>;
            LoadDataSource(expressData);
        }

        public string Province
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }

        public string Area
        {
            get;
            set;
        }

        public string CanArriveDec
        {
            get { return canArriveDec; }
            set
            {
                canArriveDec = value;
                RaisePropertyChanged("CanArriveDec");
            }
        }

        public string CanNotArriveDec
        {
            get { return canNotArriveDec; }
            set
            {
                canNotArriveDec = value;
                RaisePropertyChanged("CanNotArriveDec");
            }
        }

        private ExpressInfo currentExpress = null;

        /// <summary>
        /// For example, selecting an express with ID 5 finds the DataSouce row whose
        /// Range.ExpressID is 5 and copies its two descriptions. A null express, an ID of 0 or
        /// below, or no matching row sets both descriptions to the same fixed placeholder text.
        /// </summary>
        public ExpressInfo CurrentExpress
        {
            get { return currentExpress; }
            set
            {
                currentExpress = value;
                if (currentExpress != null && currentExpress.ID > 0)
                {
                    ExpressRangeData expressData = DataSouce.FirstOrDefault(s => s.Range.ExpressID == currentExpress.ID);
                    if (expressData != null)
                    {
                        this.CanArriveDec = expressData.Range != null ? expressData.Range.CanArriveDesc : "";
                        this.CanNotArriveDec = expressData.Range != null ? expressData.Range.CanNotArriveDesc : "";
                    }
                    else
                    {
                        this.CanNotArriveDec = this.CanArriveDec = "暂无信息";
                    }
                }
                else
                {
                    this.CanNotArriveDec = this.CanArriveDec = "暂无信息";
                }
                // This is raised only after both descriptions have been updated.
                RaisePropertyChanged("CurrentExpress");
            }
        }

        private ICommand expressConfig;

        public ICommand ExpressConfig
        {
            get { return expressConfig; }
            set { expressConfig = value; }
        }

        /// <summary>
        /// Requests the config UI service by name, then reruns the background load, which refreshes
        /// both lists.
        /// </summary>
        private void ShowConfigWindow()
        {
            ServiceMgr.Instance.GetUIService("ExpressCompanyConfigViewModel");
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
        }

        /// <summary>
        /// Reruns the same background load as the constructor.
        /// </summary>
        public override void Confirm()
        {
            UpdateExpressVM updateVM = new UpdateExpressVM();
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
        }

        /// <summary>
        /// An empty or null list leaves its collection as it was rather than clearing it. For
        /// example, with no range rows and three express entries, DataSouce keeps its old rows and
        /// ExpressList is replaced by the three entries.
        /// </summary>
        private void LoadDataSource(Tuple<List<ExpressRangeData>, List<ExpressInfo>> tuple)
        {
            if (tuple != null)
            {
                var expressData = tuple.Item1;
                var expressInfoList = tuple.Item2;
                if (expressData != null && expressData.Count > 0)
                {
                    this.DataSouce.Clear();
                    expressData.ForEach(d =>
                    {
                        // Each range row is stamped with the buyer address taken in the
                        // constructor.
                        d.Province = Province;
                        d.City = City;
                        d.Area = Area;
                        this.DataSouce.Add(d);
                    });
                }
                if (expressInfoList != null && expressInfoList.Count > 0)
                {
                    this.ExpressList.Clear();
                    expressInfoList.ForEach(d =>
                    {
                        this.ExpressList.Add(d);
                    });
                    // This runs after DataSouce is refilled, so the setter's lookup sees the new
                    // range rows.
                    this.CurrentExpress = this.ExpressList[0];
                }
            }
        }

        /// <summary>
        /// Closing the window ends the ShowDialog call in the constructor.
        /// </summary>
        public override void Close()
        {
            if (window != null)
                window.Close();
        }

    }

}
