/*
 * Shows a modal dialog of regions and which couriers can or cannot deliver there. Loading runs
 * through TaskBackgroundService: InitProgress fetches the region range data and the enabled
 * couriers, and InitComplete passes them to LoadDataSource, which refills DataSouce and
 * ExpressList and selects the first courier. Selecting a region through CurrentRegion refills
 * RangeSouce from IRegionService. Selecting a region or courier calls RefrehDesc to show the
 * matching delivery texts. After the config or update dialog, the same load runs again.
 */
using DevExpress.Xpf.Mvvm;
using ExpressManager.View;
using IClient;
using DalmetraCommon.Task;
using DalmetraCommon.ViewModel;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using Service;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace ExpressManager.ViewModel
{
    public class ExpressRangeViewModel : ViewModelWindow
    {
        ExpressRangeWwindow window;
        IRegionService iRegion = null;
        IExpressMgr iExpressMgr = null;
        public ExpressRangeViewModel()
        {
            // The load starts before the window is created; because LoadDataSource refills the
            // existing collections instead of replacing them, the window shows the data whenever
            // it arrives.
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
            ExpressConfig = new DelegateCommand(ShowConfigWindow, true);
            window = new ExpressRangeWwindow();
            window.DataContext = this;
            // ShowDialog blocks until the window closes, so the constructor returns only
            // afterward.
            window.ShowDialog();
        }
        /// <summary>
        /// Enabled couriers from the latest load, written by InitProgress and passed to
        /// GetExpressRangeByRegionID on every region selection.
        /// </summary>
        List<ExpressInfo> EnableExpressList = new List<ExpressInfo>();
        ObservableCollection<ExpressRegionData> dataSouce = new ObservableCollection<ExpressRegionData>();

        /// <summary>
        /// This setter and those of RangeSouce and ExpressList raise no change notification, so
        /// these lists are kept current by clearing and refilling the same instances.
        /// </summary>
        public ObservableCollection<ExpressRegionData> DataSouce
        {
            get { return dataSouce; }
            set { dataSouce = value; }
        }

        ObservableCollection<ExpressRangeData> rangeSouce = new ObservableCollection<ExpressRangeData>();

        public ObservableCollection<ExpressRangeData> RangeSouce
        {
            get { return rangeSouce; }
            set { rangeSouce = value; }
        }

        ObservableCollection<PriteLio.DbModel.ExpressInfo> expressList = new ObservableCollection<ExpressInfo>();

        public ObservableCollection<ExpressInfo> ExpressList
        {
            get { return expressList; }
            set { expressList = value; }
        }

        ExpressRegionData currentRegion;

        public ExpressRegionData CurrentRegion
        {
            get { return currentRegion; }
            set
            {
                currentRegion = value;
                // Old ranges are cleared even when the selection becomes null; the description
                // texts are then left as they were, because RefrehDesc only runs for a non-null
                // region.
                RangeSouce.Clear();
                if (currentRegion != null)
                {
                    long regionID = 0;
                    // Region IDs are strings; a non-numeric ID leaves regionID at 0, and that 0 is
                    // still passed to the service.
                    long.TryParse(currentRegion.Region.ID, out regionID);
                    var list = iRegion.GetExpressRangeByRegionID(regionID, EnableExpressList);
                    if (list != null && list.Count > 0)
                    {
                        foreach (var item in list)
                        {
                            RangeSouce.Add(item);
                        }
                    }
                    // Runs after the new ranges are added, since RefrehDesc searches RangeSouce.
                    RefrehDesc();
                }
            }
        }

        private string canArriveDec;

        public string CanArriveDec
        {
            get { return canArriveDec; }
            set
            {
                canArriveDec = value;
                RaisePropertyChanged("CanArriveDec");
            }
        }

        private string canNotArriveDec;

        public string CanNotArriveDec
        {
            get { return canNotArriveDec; }
            set
            {
                canNotArriveDec = value;
                RaisePropertyChanged("CanNotArriveDec");
            }
        }

        ExpressInfo currentExpress;

        public ExpressInfo CurrentExpress
        {
            get { return currentExpress; }
            set
            {
                currentExpress = value;
                RaisePropertyChanged("CurrentExpress");
                // Changing courier only searches the ranges already loaded for the current region;
                // no service call is made.
                RefrehDesc();
            }
        }

        #region DataLoad
        /// <summary>
        /// Background work: resolves the two services on first use, fetches all region range data
        /// and the enabled couriers, and returns both as a tuple for InitComplete. It also writes
        /// EnableExpressList directly, which CurrentRegion reads later.
        /// </summary>
        private object InitProgress(object obj)
        {
            Tuple<List<ExpressRegionData>, List<ExpressInfo>> tuple = null;
            List<ExpressRegionData> list = new List<ExpressRegionData>();
            if (iRegion == null)
            {
                iRegion = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
            }
            // The empty list created above is replaced by the service result, which may be null;
            // LoadDataSource skips a null list.
            list = iRegion.GetAllExpressRanges();
            if (iExpressMgr == null) iExpressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            EnableExpressList = iExpressMgr.GetEnableExpressInfo();
            tuple = new Tuple<List<ExpressRegionData>, List<ExpressInfo>>(list, EnableExpressList);
            return tuple;
        }

        private void InitComplete(object obj)
        {
            // If the result is not this tuple type, as gives null and LoadDataSource changes
            // nothing.
            Tuple<List<ExpressRegionData>, List<ExpressInfo>> tuple = obj as Tuple<List<ExpressRegionData>, List<ExpressInfo>>;
            LoadDataSource(tuple);
        }

        void ShowConfigWindow()
        {
            // The config view model is constructed first, then the data is loaded again so the
            // lists reflect any changes made there.
            ExpressCompanyConfigViewModel vm = new ExpressCompanyConfigViewModel();
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
        }

        public override void Confirm()
        {
            // Same pattern as ShowConfigWindow: the update view model is constructed first, then
            // the data is reloaded.
            UpdateExpressVM vm = new UpdateExpressVM();
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
        }

        /// <summary>
        /// 刷新可到达与不可到达处描述
        /// </summary>
        void RefrehDesc()
        {
            // A description needs a courier with a positive ID; otherwise both texts show the
            // placeholder.
            if (CurrentExpress != null && CurrentExpress.ID > 0)
            {
                // For courier ID 3, the first range in RangeSouce whose ExpressID is 3 supplies
                // both texts; with no such range, both texts get the placeholder.
                var ret = RangeSouce.FirstOrDefault(s => s.Range.ExpressID == CurrentExpress.ID);
                if (ret != null)
                {
                    CanArriveDec = ret.Range != null ? ret.Range.CanArriveDesc : "";
                    CanNotArriveDec = ret.Range != null ? ret.Range.CanNotArriveDesc : "";
                }
                else
                {
                    CanNotArriveDec = CanArriveDec = "暂无信息";
                }
            }
            else
            {
                CanNotArriveDec = CanArriveDec = "暂无信息";
            }
        }

        void LoadDataSource(Tuple<List<ExpressRegionData>, List<ExpressInfo>> tuple)
        {
            if (tuple != null)
            {
                var list1 = tuple.Item1;
                var list2 = tuple.Item2;
                // A null or empty result keeps the previous contents instead of clearing them, and
                // the same holds for the courier list.
                if (list1 != null && list1.Count > 0)
                {
                    this.DataSouce.Clear();
                    list1.ForEach(d => { this.DataSouce.Add(d); });
                }
                if (list2 != null && list2.Count > 0)
                {
                    this.ExpressList.Clear();
                    list2.ForEach(d => { this.ExpressList.Add(d); });
                    // After every load the first courier becomes current, which runs RefrehDesc
                    // against whatever ranges the selected region already has.
                    CurrentExpress = ExpressList[0];
                }
            }
        }
        #endregion

        public override void Close()
        {
            // Overrides the base close action to shut the dialog that this view model created.
            if (window != null) window.Close();
        }

        #region Comand

        /// <summary>
        /// Bound command that opens the courier config dialog and then reloads the data.
        /// </summary>
        public ICommand ExpressConfig { get; set; }

        #endregion
    }
}
