/*
 * Backs a modal dialog that shows the local version and a history version and lets the user start
 * a rollback to the history version. The constructor wires the three commands, queries both
 * versions through the rollback client service, then creates the window with this object as its
 * data context and shows it, so the bindings find filled values. QueryVersion sets RollbackEnable
 * from jugeVersion and isOlderVersion, which compare dot-separated numeric versions after dropping
 * each one's first character. RollbackVersion asks the service to start the rollback and then
 * shows a success notice.
 */
using System;
using System.Text;
using KdgjCommon.ViewModel;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using System.Windows;
using MyUICallProxy;
using KdgjCommon;
using IClient;
using Service;
using KdgjControls.Message;

namespace MainWindow.Version
{
    public class VersionViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Created by the constructor and closed by CloseWindow.
        /// </summary>
        VersionWindow currentWindow = null;
       
        private string curVersion = null;
        private string hisVersion = null;
        private bool rollbackEnable = false;

        private ICommand _CmdQuery;
        public ICommand CmdQuery
        {
            set { _CmdQuery = value; }
            get { return _CmdQuery; }
        }


        private ICommand _CmdRollback;
        public ICommand CmdRollback
        {
            set { _CmdRollback = value; }
            get { return _CmdRollback; }
        }
        private ICommand _CmdClose;
        public ICommand CmdClose
        {
            set { _CmdClose = value; }
            get { return _CmdClose; }
        }
        public VersionViewModel()
        {
            this.CmdQuery = new DelegateCommand<object>(t => QueryVersion(), true);
            this.CmdRollback = new DelegateCommand<object>(t => RollbackVersion(), true);
            this.CmdClose = new DelegateCommand<object>(t => CloseWindow(), true);

            QueryVersion();

            currentWindow = new VersionWindow();
            currentWindow.DataContext = this;


            // Shown only after DataContext is set, so the first render already sees the queried
            // versions.
            Utils.ShowDialog(currentWindow);
        }

        public string CurVersion
        {
            get { return curVersion; }
            set
            {
                curVersion = value;
                RaisePropertyChanged("CurVersion");
            }
        }

        public string HisVersion
        {
            get { return hisVersion; }
            set
            {
                hisVersion = value;
                RaisePropertyChanged("HisVersion");
            }
        }

        public bool RollbackEnable
        {
            get { return rollbackEnable; }
            set
            {
                rollbackEnable = value;
                RaisePropertyChanged("RollbackEnable");
            }
        }


        private void QueryVersion()
        {
            string tmpCurVersion = null;
            string tmpHisVersion = null;
            // The service results go into locals inside the delegate; the bound properties are set
            // only after ThreadInvoke returns.
            MyCall.ThreadInvoke(delegate
            {
                IRollBackInterface service = ServiceMgr.Instance.GetClientService("IRollBackInterface") as IRollBackInterface;
                tmpCurVersion = service.getLocalVersion(); 
                tmpHisVersion = service.getHistoryVersion(); 
            });
            CurVersion = tmpCurVersion;
            HisVersion=tmpHisVersion;
           
            // A true result means no rollback, so HisVersion is cleared and the dialog shows no
            // history version.
            if (jugeVersion(CurVersion, HisVersion))
            {
                RollbackEnable = false;
                HisVersion = null;
            }
            else
            {
                RollbackEnable = true;
            }
             
        }

        
        /// <summary>
        /// Returns true when rollback is not allowed: empty history, a history with more parts than
        /// the current version, or a history that is not older. Example: current "V1.2.3", history
        /// "V1.2" gives "1.2.3" and "1.2"; 2 parts is not more than 3, and isOlderVersion finds 0
        /// &lt; 3 in the third part, so this returns false and rollback is allowed.
        /// </summary>
        private bool jugeVersion(string curver, string historyver)
        {
            if (string.IsNullOrEmpty(historyver))
            {
                //历史数据为空
                return true; //不能回滚
            }
            // The first character is treated as a prefix and dropped, e.g. "V1.2.3" becomes
            // "1.2.3".
            curver = curver.Substring(1);
            historyver = historyver.Substring(1);
            string[] versions = curver.Split('.');
            string[] hisversions = historyver.Split('.');
            if (hisversions.Length > versions.Length)
            {
                return true;
            }
            else
            {
                if (!isOlderVersion(historyver, curver))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the versions part by part from the left; a missing history part counts as 0.
        /// A part that fails to parse means not older.
        /// </summary>
        private bool isOlderVersion(string historyver, string curver)
        {
            string[] his = historyver.Split('.');
            string[] cur = curver.Split('.');
            try
            {
                // The loop runs over the current parts; a history with more parts is already
                // rejected by jugeVersion, so no history part goes unread. Example: history "1.2",
                // current "1.3" stops at the second part with 2 < 3 and returns true.
                for (int i = 0; i < cur.Length; i++)
                {
                    long h = i < his.Length ? long.Parse(his[i]) : 0;
                    long c = long.Parse(cur[i]);
                    if (h != c)
                    {
                        return h < c;
                    }
                }
            }
            catch (Exception)
            {
                // A non-numeric part counts as not older, which makes jugeVersion block rollback.
                return false;
            }
            // All parts equal means the same version, which is not older.
            return false;
        }


        private void RollbackVersion()
        {

            MyCall.ThreadInvoke(delegate
            {
                IRollBackInterface rollBackInterface = ServiceMgr.Instance.GetClientService("IRollBackInterface") as IRollBackInterface;
                rollBackInterface.startRollBackExe();
            });

            
            // The notice is shown once ThreadInvoke returns and does not depend on any result from
            // startRollBackExe.
            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));

        }
        private void CloseWindow()
        {
            if (currentWindow != null)
            {
                // Gives a false dialog result to whoever showed the window.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }
}
