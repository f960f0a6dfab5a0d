/*
 * View model for a dialog that refreshes local region and courier coverage data. The constructor
 * wires a reusable BackgroundWorker, then creates the window and shows it modally, so construction
 * returns only after the window closes. Confirm starts the worker unless it is already running.
 * The worker resolves the services on first use and syncs three tables one after another, updating
 * ResultMsg before each. The completion handler only reports errors.
 */
using System.Collections.Generic;
using System.ComponentModel;


using KdgjCommon.ViewModel;
using System.Windows;

using PriteLio.Service;
using KDGJTools.Message;
using DormeRo;
using IClient;
using Service;

namespace OrderMainView.ViewModel.EditExpress
{
    public class UpdateExpressVM : ViewModelWindow
    {
        private View.EditExpress.UpdateExpressWindow window;
        private string resultMsg;

        /// <summary>
        /// A single worker is kept, so the update can run again after an earlier run finishes.
        /// </summary>
        private BackgroundWorker worker = null;

        private IRegionService iRegion = null;
        private IDBSynInfo iDBSynInfo = null;


        public UpdateExpressVM()
        {
            this.resultMsg = "未启动更新";
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            window = new View.EditExpress.UpdateExpressWindow();
            window.DataContext = this;
            window.ShowDialog();
        }

        /// <summary>
        /// 操作结果
        /// </summary>
        public string ResultMsg
        {
            get { return resultMsg; }
            set
            {
                resultMsg = value;
                this.RaisePropertyChanged("ResultMsg");
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Services are fetched lazily on the worker thread and cached for later runs.
            if (iRegion == null)
                iRegion = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;

            if (iDBSynInfo == null)
                iDBSynInfo = ServiceMgr.Instance.GetClientService("IDBSynInfo") as IDBSynInfo;

            ResultMsg = "正在更新区域数据...";
            // The tables sync in sequence. An exception stops the remaining syncs and reaches
            // worker_RunWorkerCompleted as e.Error, so "更新完成！" is never set.
            iDBSynInfo.SyncTable(new List<string>() { "RegionInfo" });
            ResultMsg = "正在更新快递可达数据...";
            iDBSynInfo.SyncTable(new List<string>() { "ExpressArrive" });
            ResultMsg = "正在更新派送范围数据...";
            iDBSynInfo.SyncTable(new List<string>() { "ExpressRange" });
            ResultMsg = "更新完成！";
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only failures change the message. On success the text set at the end of DoWork
            // stays.
            if (e.Error != null)
                ResultMsg = "更新失败：" + e.Error.Message;
        }

        public override void Confirm()
        {
            // The IsBusy guard skips a confirm while an update runs, because RunWorkerAsync throws
            // on a busy worker.
            if (!worker.IsBusy)
                worker.RunWorkerAsync(this.ResultMsg);
            
        }

        public override void Close()
        {
            if (this.window != null)
            {
                this.window.Close();
            }
        }
    }
}
