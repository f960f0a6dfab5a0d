/*
 * Looks up trades matching free-text query input and, when one is selected, loads the waybill
 * trace events for its express company ID and express code. Query fills TradeFullInfoCollection,
 * and the SelectedTradeInfo setter queues QueryTraceInformation, which fills TraceInfoCollection.
 * The two share the traceQueryEnabled flag, so selection changes caused by Query's own reload
 * trigger no trace lookups.
 */
using System.Collections.Generic;
using System.Windows.Input;
using IClient;
using KdgjCommon;
using KdgjCommon.ViewModel;
using Service;
using PriteLio.Service;
using System.Collections.ObjectModel;
using PriteLio.Service.Express;
using ExpressManager.View;
using DormeRo;
using PriteLio.DbModel;
using DevExpress.Xpf.Mvvm;
using MyUICallProxy;

namespace ExpressManager.ViewModel
{
    public class WaybillTraceViewModel : NotifyObjectBase
    {
        private WaybillTraceWindow currentWindow;

        private string queryCondition;

        private TradeFullInfoVm selectedTradeInfo;

        private ObservableCollection<TradeFullInfoVm> tradeFullInfoCollection = new ObservableCollection<TradeFullInfoVm>();


        private ObservableCollection<WaybillTraceInfo> traceInfoCollection = new ObservableCollection<WaybillTraceInfo>();


        public ICommand CmdQuery { get; set; }


        public WaybillTraceViewModel()
        {
            CmdQuery = new DelegateCommand<object>(t => Query(), true);

            currentWindow = new WaybillTraceWindow();
            // The DataContext goes on the inner waybillTraceView, not on the window itself, so
            // that view's bindings resolve against this object.
            currentWindow.waybillTraceView.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        public string QueryCondition
        {
            get { return queryCondition; }
            set
            {
                queryCondition = value;
                RaisePropertyChanged("QueryCondition");
            }
        }

        public ObservableCollection<TradeFullInfoVm> TradeFullInfoCollection
        {
            get { return tradeFullInfoCollection; }
            set
            {
                tradeFullInfoCollection = value;
                RaisePropertyChanged("TradeFullInfoCollection");
            }
        }

        public TradeFullInfoVm SelectedTradeInfo
        {
            get { return selectedTradeInfo; }
            set
            {
                selectedTradeInfo = value;
                RaisePropertyChanged("SelectedTradeInfo");
                // A null selection queues no lookup.
                if (null != value)
                {
                    // Queued on the window's dispatcher rather than run inline, so the grid
                    // finishes its selection change first. The traceQueryEnabled value is captured
                    // now, which is why Query can suppress lookups that are queued while it runs.
                    currentWindow.Dispatcher.BeginInvoke(new QueryTraceInformationDelegate(QueryTraceInformation),
                                                        selectedTradeInfo, traceQueryEnabled);
                }
            }
        }

        public ObservableCollection<WaybillTraceInfo> TraceInfoCollection
        {
            get { return traceInfoCollection; }
            set
            {
                traceInfoCollection = value;
                RaisePropertyChanged("TraceInfoCollection");
            }
        }

        /// <summary>
        /// False only while Query runs; each queued call carries the value it had when it was
        /// queued.
        /// </summary>
        private bool traceQueryEnabled = true;
        private delegate void QueryTraceInformationDelegate(TradeFullInfoVm vm,bool traceQueryEnabled);


        /// <summary>
        /// The parameter hides the field, so the decision uses the queued value. When allowed, it
        /// clears the trace list, fetches the events through ThreadInvoke and adds them one by one,
        /// so the bound grid sees each addition.
        /// </summary>
        private void QueryTraceInformation(TradeFullInfoVm vm, bool traceQueryEnabled)
        {
            if (traceQueryEnabled)
            {
                TraceInfoCollection.Clear();
                List<WaybillTraceInfo> list = null;
                MyCall.ThreadInvoke(delegate()
                {
                    IClient.IExpressMgr dllClient = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
                    list = dllClient.GetWaybillTraceInfo(vm.ExpressCompanyID, vm.ExpressCode);
                });

                foreach (WaybillTraceInfo info in list)
                {
                    TraceInfoCollection.Add(info);
                }
            }
        }

        public void Query()
        {
            // Lookups queued from here until the flag is restored carry false and are skipped.
            traceQueryEnabled = false;

            // Items are added to the existing collections rather than replacing them, so the
            // bindings keep the same instances.
            TradeFullInfoCollection.Clear();
            TraceInfoCollection.Clear();

            List<TradeFullInfo> list = null;
            MyCall.ThreadInvoke(delegate()
            {
                IClient.IExpressMgr dllClient = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
                list = dllClient.GetTradeFullInfo(queryCondition);
            });

            // Each TradeFullInfo is cast to TradeFullInfoVm for display.
            foreach (TradeFullInfo info in list)
            {
                TradeFullInfoCollection.Add((TradeFullInfoVm)info);
            }


            // Resetting the selection leaves no trade chosen after the reload.
            SelectedTradeInfo = null;

            traceQueryEnabled = true;


        }
    }
}
