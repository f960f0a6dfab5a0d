/*
 * Synchronises the region, express-reach and delivery-range tables on a BackgroundWorker and
 * reports progress through the bound ResultMsg. The constructor wires the worker and shows the
 * window; Confirm starts a sync and Close shuts the window.
 */
using System.Collections.Generic;
using System.ComponentModel;
using KdgjCommon.ViewModel;
using IClient;
using Service;
using ExpressManager.View;

namespace ExpressManager.ViewModel
{
    public class UpdateExpressVM : ViewModelWindow
    {
        private UpdateExpressWindow window;

        public UpdateExpressVM()
        {
            // Initial status text, shown before any sync has started.
            resultMsg = "未启动更新";
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            window = new UpdateExpressWindow();
            window.DataContext = this;
            window.ShowDialog();
        }

        private string resultMsg;
        public string ResultMsg
        {
            get { return resultMsg; }
            set
            {
                resultMsg = value;
                this.RaisePropertyChanged("ResultMsg");
            }
        }

        private BackgroundWorker worker = null;

        IRegionService iRegion = null;
        IDBSynInfo iDBSynInfo = null;

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Services are resolved on the worker's first run and reused by later runs.
            if (iRegion == null)
                iRegion = ServiceMgr.Instance.GetClientService("IRegionService") as IClient.IRegionService;

            if (iDBSynInfo == null)
                iDBSynInfo = ServiceMgr.Instance.GetClientService("IDBSynInfo") as IDBSynInfo;

            // Tables sync one at a time in this fixed order, and ResultMsg is updated before each
            // step; the final message is set only if all three calls return.
            ResultMsg = "正在更新区域数据...";
            iDBSynInfo.SyncTable(new List<string>(){"RegionInfo"});

            ResultMsg = "正在更新快递可达数据...";
            iDBSynInfo.SyncTable(new List<string>(){"ExpressArrive"});

            ResultMsg = "正在更新派送范围数据...";
            iDBSynInfo.SyncTable(new List<string>(){"ExpressRange"});
            
            ResultMsg = "更新完成！";
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from DoWork arrives here, and its message replaces the last progress
            // text.
            if (e.Error != null)
                ResultMsg = e.Error.Message;
        }




        public override void Confirm()
        {
            // IsBusy prevents a second start while a sync is running, since RunWorkerAsync throws
            // on a busy worker.
            if (!worker.IsBusy)
                worker.RunWorkerAsync(ResultMsg);
        }

        public override void Close()
        {
            if (null != window)
            {
                window.Close();
            }
        }


    }
}
