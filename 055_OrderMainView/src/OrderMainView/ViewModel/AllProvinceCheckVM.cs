/*
 * Shows a modal province picker and reports the chosen provinces through a callback. The
 * constructor loads every province from the region service into OrderSource and opens the window
 * itself, so it does not return until the window closes. Confirm collects the list box selection,
 * closes the dialog and then invokes the callback. Close shuts the window without calling it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IClient;
using KdgjCommon.ViewModel;
using PriteLio.DbModel;
using OrderMainView.Windows;
using Service;
using System.Windows;

namespace OrderMainView.ViewModel
{
    public class AllProvinceCheckVM : ViewModelBase
    {
        private IRegionService iRegionService;
        private AllProvinceCheckWindow window;
        public delegate void GetSelectedProvinceDelegate(List<RegionInfo> regionList);

        private GetSelectedProvinceDelegate dela;


        public AllProvinceCheckVM(GetSelectedProvinceDelegate dele)
        {
            this.dela = dele;
            Commands = new AllProvinceCheckCommands(this);
            iRegionService = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
            orderSource = new ObservableCollection<RegionInfo>(iRegionService.GetAllProvince());
              
            window = new AllProvinceCheckWindow();
            window.DataContext = this;
            // ShowDialog blocks here, so Confirm and Close run while the constructor has not yet
            // returned.
            window.ShowDialog();

        }

        private ObservableCollection<RegionInfo> orderSource;

        public ObservableCollection<RegionInfo> OrderSource
        {
            get { return orderSource; }
            set { orderSource = value; RaisePropertyChanged("OrderSource"); }
        }

        internal void Confirm()
        {

           // Read before closing, while the list box still holds the selection. An empty selection
           // still reaches the callback as an empty list.
           var selectedItems = window.ProvinceListBox.SelectedItems.Cast<RegionInfo>().ToList();
            CloseWindow(true);

            if (dela != null)
            {
                dela.Invoke(selectedItems);
            }
        }

        internal void Close()
        {
            CloseWindow(false);
        }

        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                window.DialogResult = isConfirm;
                window.Close();
            }
        }
    }
}
