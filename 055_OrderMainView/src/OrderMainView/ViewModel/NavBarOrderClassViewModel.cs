/*
 * Holds the list of class bands for a navigation bar and tracks the current one. Assigning a
 * different, non-null band stores it, raises a change notification and then calls
 * TradeMainManager.Instance.OnCurTradeClassBandChanged. Null or the same band is ignored, so once
 * a band is set the current band can never go back to null.
 */
using System.Collections.Generic;
using PriteLio;
using IClient;
using Service;
using DalmetraCommon.ViewModel;
using DalmetraCommon.Task;
using PriteLio.Service;
using PriteLio.Enums;
using DalmetraControls.Message;
using SylaNor;
using DalmetraCommon.Log;
using System.Windows;
using PriteLio.DbModel;
using OrderMainView.Model;
using DevExpress.Xpf.Ribbon;
using OrderMainView.View.Set;

namespace OrderMainView.ViewModel
{
    public class NavBarOrderClassViewModel : ViewModelBase
    {
        private TradeClassBand _currentTradeClassBand = null;
        public TradeClassBand CurrentTradeClassBand
        {
            get { return _currentTradeClassBand; }
            set
            {
                if (_currentTradeClassBand != value && value != null)
                {
                    _currentTradeClassBand = value;
                    RaisePropertyChanged("CurrentTradeClassBand");
                    TradeMainManager.Instance.OnCurTradeClassBandChanged();
                }
            }
        }
        public NavBarOrderClassViewModel()
        {
            TradeClassBandList = new List<TradeClassBand>();
        }
        List<TradeClassBand> _tradeClassBandList;
        public List<TradeClassBand> TradeClassBandList
        {
            get => _tradeClassBandList; 
            // Only this class can replace the list, so outside code can change its contents but
            // cannot swap in another list.
            private set => _tradeClassBandList = value;
        }

    }
}
