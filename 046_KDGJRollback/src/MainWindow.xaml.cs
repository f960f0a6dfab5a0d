/*
 * Runs a rollback that copies backed-up program files from the per-user data folder back into the
 * executable's directory, showing progress in a window. The constructor may ask for confirmation,
 * builds the UI, disables the finish button and starts rollBackProc on a separate thread. That
 * thread stops KdgjClient, copies the backup, refreshes JalviRen.exe from the data folder, empties
 * the backup, and posts every UI change through the controls' Dispatchers. Its finally block
 * always re-enables the finish button, whose handler can start the client before exiting the
 * process.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Diagnostics;
using System.Threading;
using DevExpress.Xpf.Core;

namespace KDGJRollback
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : DXWindow
    {
        /// <summary>
        /// Subfolder name under getKDGJUserDataLocation() that holds the files to restore.
        /// </summary>
        private static readonly string KDGJ_TMP_BACKUP_NAME = "backup";

        /// <summary>
        /// Passed by replaceFiles to FileOperation._copyFileForReplace together with the backup and
        /// exe directories. It is evaluated once when the type is first used, which also forces
        /// ApplicationConstants to initialize.
        /// </summary>
        private static readonly String[] NO_NEED_REPALY_DIRS = new String[]{
            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans"
        };

        private static readonly String[] NO_NEED_REPLAY_FILES=new String[]{
            ApplicationConstants.instance().getLocalProcessFileFullName(),
            ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),
            ApplicationConstants.instance().getRelatePdbFileForCSharp(),
            ApplicationConstants.instance().getRalateManifestForCSharp(),

            ApplicationConstants.instance().getExeFileDirectory()+"\\ICSharpCode.SharpZipLib.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\System.Data.SQLite.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\Newtonsoft.Json.dll",

            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\ICSharpCode.SharpZipLib.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\System.Data.SQLite.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\Newtonsoft.Json.dll",

            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\DevExpress\\DevExpress.Data.v13.2.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\DevExpress\\DevExpress.Printing.v13.2.Core.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\Lib\\DevExpress\\DevExpress.Xpf.Core.v13.2.dll",
            
            ApplicationConstants.instance().getExeFileDirectory()+"\\DevExpress.Data.v13.2.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\DevExpress.Printing.v13.2.Core.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\DevExpress.Xpf.Core.v13.2.dll",


            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Data.v13.2.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Printing.v13.2.Core.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Xpf.Core.v13.2.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Xpf.Core.v13.2.resources.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Printing.v13.2.Core.resources.dll",
            ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans\\DevExpress.Data.v13.2.resources.dll"
        };

        private static readonly string ROLLBACK_FAIL = "系统回滚失败";
        private static readonly string ROLLBACK_OK   = "系统回滚成功";

        public MainWindow()
        {
            // WItem sets way to 1 for the -w option; any run where it is 0 asks for confirmation
            // first.
            if (0 == UsrInfoConstants.way)
            {
                // Invoke is synchronous, so construction pauses until the user answers; any answer
                // other than OK ends the process with code 0 before any files are touched.
                Application.Current.Dispatcher.Invoke(new Action(delegate
                {
                    MessageBoxResult result = DevExpress.Xpf.Core.DXMessageBox.Show("确认回滚到上一版本?", "新易通版本回滚提示", MessageBoxButton.OKCancel);
                    if (MessageBoxResult.OK != result)
                    {
                        Environment.Exit(0);
                    }
                }));
            }
            InitializeComponent();
            // Stays disabled until the worker's finally block posts setCloseButtonAvailable.
            this.finishBtn.IsEnabled = false;
            Thread rollBackThread = new Thread(rollBackProc);
            rollBackThread.Start();
            // Enables SysUtil.display, which the worker uses to show errors.
            UsrInfoConstants.isDebuging = true;
        }
        private void rollBackProc()
        {
            try
            {
                // Client processes are ended first; KillProcess swallows its own failures, so the
                // rollback continues regardless.
                KillProcess("KdgjClient");
                String backupDirctory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\" + KDGJ_TMP_BACKUP_NAME;
                // With no backup folder there is nothing to restore, and the result is reported as
                // success; the finally block still runs after this return.
                if (!Directory.Exists(backupDirctory))
                {
                    // Worker threads cannot touch WPF controls directly, so updates are queued to
                    // the control's Dispatcher at SystemIdle priority.
                    this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                       new Action<string>(setLabelMsg), ROLLBACK_OK);
                    return;
                }
                replaceFiles(backupDirctory);
                // JalviRen.exe is replaced only when both the data-folder copy and the
                // program-folder file exist. Clearing read-only first lets File.Delete succeed on
                // a protected file.
                String jalviRenInUserDirctory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\eupdator\\JalviRen.exe";
                if (File.Exists(jalviRenInUserDirctory))
                {
                    String client = ApplicationConstants.instance().getExeFileDirectory() + "\\JalviRen.exe";
                    if (File.Exists(client))
                    {
                        var fileInfo = new FileInfo(client);
                        fileInfo.IsReadOnly = false;
                        File.Delete(client);
                        File.Copy(jalviRenInUserDirctory, client);
                    }
                }
                // Reached only after copying succeeded; any exception skips this step and leaves
                // the backup in place.
                FileOperation.emptyDirectory(backupDirctory);
                this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                  new Action<string>(setLabelMsg), ROLLBACK_OK);                
            }
            catch (Exception e)
            {
                // Shown only while isDebuging is true; the label then reports failure.
                SysUtil.display( e.Message);
                this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                 new Action<string>(setLabelMsg), ROLLBACK_FAIL);
            }
            finally
            {
                // Runs on success, on failure and after the early return, so the progress bar
                // always hides and the finish button always becomes usable.
                this.ProgressBar.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                 new Action(setProgressBarHide));
                this.finishBtn.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, 
                     new Action(setCloseButtonAvailable));
            }            
        }

        /// <summary>
        /// Copies from the backup into the exe directory and folds every failure into
        /// ReplaceException. A FileOperationException keeps its errmsg with code -2, and anything
        /// else gives code -1 with its Message.
        /// </summary>
        private void replaceFiles(String srcDirctory)
        {
            var curentDirctory = ApplicationConstants.instance().getExeFileDirectory();
            try
            {
                FileOperation._copyFileForReplace(srcDirctory, curentDirctory, NO_NEED_REPALY_DIRS);
            }
            catch (FileOperationException e)
            {
                throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, e.errmsg);
            }
            catch (Exception e)
            {
                Console.Out.WriteLine("caught exception " + e.StackTrace);
                throw new ReplaceException(ReplaceException.UNKONW_ERROR, e.Message);
            }
        }

        private class ReplaceException : ApplicationException, System.Runtime.Serialization.ISerializable
        {
            public static readonly long UNKONW_ERROR = -1;
            public static readonly long FILE_OPERATE_ERROR = -2;
            public static readonly long DIRECTORY_NOT_FOUND = -3;

            public long errno = -0;
            public string errmsg = string.Empty;

            public ReplaceException(long errno, String msg)
                :base(msg)
            {
                this.errmsg = msg;
                this.errno = errno;
            }

            public long getErrorCode()
            {
                return errno;
            }

            public String getErrMsg()
            {
                return errmsg;
            }
        }

        private void setCloseButtonAvailable()
        {
            this.finishBtn.IsEnabled = true;
        }

        private void setProgressBarHide()
        {
            this.ProgressBar.Visibility = Visibility.Hidden;
        }

        private void setLabelMsg(String msg)
        {
            this.proLabel.Content = msg;
        }

        /// <summary>
        /// If the checkbox is ticked, starts KdgjClient.exe without waiting (timeout -1). The
        /// relative name is resolved against the current working directory, and launch errors are
        /// shown. The process then exits even if other threads are still running.
        /// </summary>
        private void closeWinListener(object sender, RoutedEventArgs e)
        {
            if (true == this.needStartClient.IsChecked)
            {
                try
                {
                    ProgramExcutor.excute("KdgjClient.exe", null, -1);
                }
                catch(ProgramExcutorException pe)
                {
                    SysUtil.display("启动新易通失败"+pe.errmsg);
                }
                catch (Exception exc)
                {
                    SysUtil.display("启动新易通失败" + exc.Message);
                }
            }
            this.Close();
            Environment.Exit(0);
        }

        /// <summary>
        /// Names are matched without the .exe extension. The try wraps the whole loop, so the first
        /// Kill that throws ends the loop, and the error is only written to the console.
        /// </summary>
        public void KillProcess(string processName)
        {
            try
            {
                Process[] myproc = Process.GetProcessesByName(processName);
                foreach (Process item in myproc)
                {
                    item.Kill();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("caught ex" + e.Message);
            }
        }
    }
}
