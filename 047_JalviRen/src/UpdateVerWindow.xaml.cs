/*
 * Runs a chain of client upgrades: a download thread fetches each upgrade package in order, checks
 * its MD5 and hands it to a single-thread pool that unzips, validates, backs up, installs and
 * applies it. Each package's request names the previous package's target version as its source
 * version, so the packages form a chain from the local version. The two threads share
 * isDownloadThreadRuns. While the download thread runs, it owns the status label and progress bar.
 * Install failures wait for it to finish before showing their error. File or script failures after
 * the backup restore the backup through rollBack, and the finish button is enabled after the last
 * package or on any error.
 */
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Threading;
namespace JalviRen
{
    /// <summary>
    /// updateVerWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UpdateVerWindow : DXWindow
    {
        /// <summary>
        /// 文件系统的异常
        /// </summary>
        private class ReplaceException : System.ApplicationException, System.Runtime.Serialization.ISerializable
        {
            /// <summary>
            /// Negative error codes carried in errno; the constructor defaults errno to 0 before
            /// overwriting it with the caller's code.
            /// </summary>
            public static readonly long UNKONW_ERROR = -1;
            public static readonly long FILE_OPERATE_ERROR = -2;
            public static readonly long DIRECTORY_NOT_FOUND = -3;
            public long errno = 0;
            public string errmsg = string.Empty;

            /// <summary>
            /// Stores the code and message in public fields; the same message is also passed to the
            /// base constructor, so Message and errmsg hold the same text.
            /// </summary>
            public ReplaceException(long errno, string msg)
                : base(msg)
            {
                this.errmsg = msg;
                this.errno = errno;
            }

            public long getErrorCode()
            {
                return this.errno;
            }

            public string getErrMsg()
            {
                return this.errmsg;
            }

        }

        /// <summary>
        /// 备份的异常
        /// </summary>
        private class BackupException : System.ApplicationException, System.Runtime.Serialization.ISerializable
        {
            /// <summary>
            /// Error codes for backup and rollback failures; rollBack also uses this type when the
            /// backup cannot be copied back.
            /// </summary>
            public static readonly long UNKONW_ERROR = -1;
            public static readonly long FILE_OPERATE_ERROR = -2;
            public long errno = 0;
            public string errmsg = string.Empty;

            public BackupException(long errno, string msg)
                : base(msg)
            {
                this.errmsg = msg;
                this.errno = errno;
            }

            public long getErrorCode()
            {
                return this.errno;
            }

            public string getErrMsg()
            {
                return this.errmsg;
            }
        }
        /// <summary>
        /// Directories under the executable directory that are left untouched. Backup skips them
        /// when copying, a full install keeps them when emptying, and every copy excludes them.
        /// They are built once, when the class is first initialised.
        /// </summary>
        private static readonly string[] NO_NEED_REPALY_DIRS = {ApplicationConstants.instance().getExeFileDirectory()+"\\Lib",
                                                               ApplicationConstants.instance().getExeFileDirectory()+"\\zh-Hans"};
        private static readonly string[] NO_NEED_REPLAY_FILES = {ApplicationConstants.instance().getLocalProcessFileFullName(),
                                                         ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),
                                                         ApplicationConstants.instance().getRelatePdbFileForCSharp(),
                                                         ApplicationConstants.instance().getRalateManifestForCSharp(),                                                         
                                                         ApplicationConstants.instance().getExeFileDirectory()+"\\updatelog1",
                                                         ApplicationConstants.instance().getExeFileDirectory()+"\\updatelog2",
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
        /// <summary>
        /// User-facing status and error texts, shown in the progress label by setLabelMsg or passed
        /// to dealInstallError.
        /// </summary>
        private static readonly string DETECT_UNKONW_EXCEPTION = "系统异常";
        private static readonly string MESSAGE_TITLE_CAN_NOT_MODEFY_FILE = "更新错误";
        private static readonly string DOWNLOADING_QUERRY_MSG = "正在下载安装包，请稍候 ";
        private static readonly string DOWNLOAD_PACKAGE_ERROR = "下载安装包存在异常，请重启升级程序进行升级";
        private static readonly string DOWNLOAD_ERROR = "下载更新包失败";
        private static readonly string UNZIPING_PACKAGE = "正在解压升级包,请稍候";
        private static readonly string UNZIPING_PACKAGE_ERROR = "解压升级包失败";
        private static readonly string DETECT_ERROR_PACKAGE = "检测到错误升级包";
        private static readonly string CHECKING_PACKAGE = "正在校验升级包,请稍候";
        private static readonly string BACKUP_UER_DATA = "正在对用户数据进行备份，请稍后";
        private static readonly string INITIAL_PROGAMIN = "正在初始化用户程序，请稍后";
        private static readonly string CLEAN_TMP_FLIES = "正在清理临时文件，请稍后";
        private static readonly string INSTALL_SUCCESS = "新易通升级成功";
        private static readonly string INITIAL_DB = "正在初始化数据信息，请稍后";
        private static readonly string INITIAL_DB_ERROR = "数据库初始化失败";
        private static readonly string INSTALLING_PROGRAM = "正在安装文件，请稍后";
        private static readonly string DETECT_ERROR_VERSIONNO = "检测到错误版本号";
        private static readonly string FILES_OCUPPIED_BY_OTHER_PROGRAM = "新易通正在运行或相关文件被其他程序占用，请关闭新易通或重启电脑后重新升级";
        private static readonly string FILES_REPLACE_INIT_ERROR = "安装升级包服务初始化失败";
        private static readonly string INSTALL_FILE_ERROR = "安装文件失败";
        private static readonly string FILE_CANNOT_MODIFID = "无法完成对该文件的修改，请关闭新易通或关闭占用该文件的程序后重试";
        /// <summary>
        /// Subfolder of the unpacked package whose contents are copied over the executable
        /// directory.
        /// </summary>
        private static readonly string FILES_PACKED_FOLDER_NAME = "files";
        private static readonly string CONF_PATH = "update.xml";
        private static readonly string DALMETRA_EXE_FILE = "JalviRen.exe";
        /// <summary>
        /// Relative to the unpack root; checkPackage reads the version from this executable and
        /// requires it to equal the package's version_to.
        /// </summary>
        private static readonly string DALMETRA_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH = "files\\DalmetraClient.exe";
        private static readonly string DALMETRA_TMP_DIR_NAME = "download";
        private static readonly string DALMETRA_UPDATOR_TMP_DIR = "eupdator";//kdgj用户数据目录下用于暂时存储的目录
        private static readonly string DALMETRA_TMP_BACKUP_NAME = "backup";
        /// <summary>
        /// Install progress is reported in twelfths of this length, with integer division: 100 * 5
        /// / 12 gives 41.
        /// </summary>
        private static readonly int INSTALL_PROGRESS_LEN = 100;
        private static readonly int PROGRESS_MAX_VALUE = 100;
        /// <summary>
        /// dFileNum is set to i + 1 by the download loop, so 1 marks the first package in the
        /// chain; only that package triggers a backup.
        /// </summary>
        private static readonly int F_PACKAGE_DOWNLOAD_NUM = 1;
        /// <summary>
        /// 配置文件的结构
        /// </summary>
        private class CnfFileInfo
        {
            /// <summary>
            /// Parsed content of a package's update.xml, filled by checkPackage. The batch and
            /// query lists hold full paths under the unpack directory, and type is 1 only when
            /// version_from is present and matches the local version.
            /// </summary>
            private string _tVersion;
            private string _fVersion;
            private List<string> _beforeBatchs;
            private List<string> _afterBatchs;
            private List<string> _querris;
            private string _sqliteFilePath;
            private int _type;
            public string toVersion { get { return _tVersion; } set { _tVersion = value; } }
            public string fromVersion { get { return _fVersion; } set { _fVersion = value; } }
            public List<string> beforeBatchs { get { return _beforeBatchs; } set { _beforeBatchs = value; } }
            public List<string> afterBatchs { get { return _afterBatchs; } set { _afterBatchs = value; } }
            public List<string> querris { get { return _querris; } set { _querris = value; } }
            public string sqliteFilePath { get { return _sqliteFilePath; } set { _sqliteFilePath = value; } }
            public int type { get { return _type; } set { _type = value; } }
        }

        /// <summary>
        /// Packages to download, in chain order; the download loop walks this list by index.
        /// </summary>
        List<VersionInfo> _infoList = new List<VersionInfo>();
        /// <summary>
        /// Download and backup locations are both under the user data location and are set only by
        /// the list constructor.
        /// </summary>
        private string downloadDirectory = null;
        public string tmpUpdatorDirtory = ApplicationConstants.instance().getDALMETRAUserDataLocation()+"\\"+DALMETRA_UPDATOR_TMP_DIR;
        private string backupDirectory = null;

        /// <summary>
        /// Receives one install job per verified package from the download thread. The constructor
        /// starts it, and it is stopped after the last package's install or when a download fails.
        /// </summary>
        private SingleThreadPool threadPool = new SingleThreadPool();

        /// <summary>
        /// Shared between the download and install threads. While it is true, displayInfo drops
        /// install status updates and dealInstallError waits.
        /// </summary>
        private bool isDownloadThreadRuns = false;

        /// <summary>
        /// Builds only the UI; no download or install thread is started.
        /// </summary>
        public UpdateVerWindow()
        {
            InitializeComponent();
        }

        HttpDownloadord downloador = new HttpDownloadord();
        /// <summary>
        /// Starts the download thread before starting the pool, so install jobs may be submitted
        /// before the pool is running.
        /// </summary>
        public UpdateVerWindow(List<VersionInfo> infoList)
        {
            InitializeComponent();
            // The "start client" checkbox stays hidden until at least one package installs
            // successfully.
            this.needStartClient.Visibility = Visibility.Hidden;
            this._infoList = infoList;
            finishBtn.IsEnabled = false;
            this.downloadDirectory = ApplicationConstants.instance().getDALMETRAUserDataLocation() + "\\" + DALMETRA_TMP_DIR_NAME;
            this.backupDirectory = ApplicationConstants.instance().getDALMETRAUserDataLocation() + "\\" + DALMETRA_TMP_BACKUP_NAME;
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // it ends or Environment.Exit is called.
            Thread thd = new Thread(new ThreadStart(this.downloadThreadProc));
            thd.Start();
            this.threadPool.start();

        }

        /// <summary>
        /// Set only by the download thread when a download or MD5 check fails; downloadErrorMsg
        /// holds the text shown afterwards.
        /// </summary>
        bool isDownloadErrorHappens = false;
        string downloadErrorMsg = null;
        /// <summary>
        /// Handler for the finish button. If the checkbox is ticked it launches the client and
        /// shows any launch error, then closes the window.
        /// </summary>
        private void closeWinListener(object sender, RoutedEventArgs e)
        {
            if (true == this.needStartClient.IsChecked)
            {
                try
                {
                    ProgramExcutor.excute("DalmetraClient.exe", null, -1);
                }
                catch (ProgramExcutorException eProgram)
                {
                    SysUtil.display("启动新易通失败" + eProgram.errmsg);
                }
                catch (Exception ecpt)
                {
                    SysUtil.display("启动新易通失败" + ecpt.Message);
                }
            }
            this.Close();
            // Ends the whole process, including any download or install thread still running.
            Environment.Exit(0);
        }

        /// <summary>
        /// Runs on its own thread. For each package it posts "n/total" to the label, requests the
        /// download and polls until it completes or fails. It then verifies the MD5 and submits an
        /// install job, so an earlier package installs while later ones download. Either failure
        /// stops the loop.
        /// </summary>
        private void downloadThreadProc()
        {
            int allFileNum = this._infoList.Count;
            this.isDownloadThreadRuns = true;
            string lastToVersion = null;
            for (int i = 0; i < allFileNum; ++i)
            {
                // BeginInvoke queues the label update without waiting. For 3 packages the second
                // pass shows "2/3".
                this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<string>(this.setLabelMsg), DOWNLOADING_QUERRY_MSG + (i + 1) + "/" + (allFileNum));
                VersionInfo info = this._infoList[i];
                Dictionary<string, string> para = new Dictionary<string, string>();
                // The first request uses the locally installed version as fromVersion; later ones
                // use the previous package's toVersion, so the chain is A→B then B→C.
                if (null == lastToVersion)
                {
                    para.Add("fromVersion", VersionChecker.getLocalVersionStr());
                }
                else
                {
                    para.Add("fromVersion", lastToVersion);
                }
                lastToVersion = info.toVersion;
                para.Add("toVersion", info.toVersion);
                // The returned object is filled in while the transfer runs; the loop below reads
                // its flags and sizes.
                FileInfo file = this.downloador.startGetFile(info.packageUrl, para, info.packageMd5, this.downloadDirectory);
                // For 3 packages, i = 2 gives hasNext false and dFileNum 3. The install thread
                // reads these to decide on backup, the finish button and pool shutdown.
                file.hasNext = !(i == allFileNum - 1);
                file.dFileNum = i + 1;
                while (!file.isRecvErro && !file.isRecvComplete)
                {
                    // Invoke waits for the UI thread, so the progress bar is refreshed about every
                    // 500 ms with received versus total bytes.
                    this.ProgressBar.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<double, double>(this.setProgressBar), file.recvSize, file.fileSize);
                    System.Threading.Thread.Sleep(500);
                }
                if (file.isRecvErro)
                {
                    this.isDownloadErrorHappens = true;
                    this.downloadErrorMsg = DOWNLOAD_ERROR;
                    break;
                }
                // The hash of the stored file must equal the MD5 given in the version info; a
                // mismatch deletes the file and ends the chain.
                string md5OfFile = Md5Creator.getMd5SumForFile(file.storePath + "\\" + file.fileName);
                if (!md5OfFile.Equals(info.packageMd5))
                {
                    this.downloadErrorMsg = DOWNLOAD_PACKAGE_ERROR;
                    File.Delete(file.storePath + "\\" + file.fileName);
                    this.isDownloadErrorHappens = true;
                    SysUtil.display("升级包的实际校验值与从服务器获取的校验值不一样");
                    break;
                }
                // Only packages that passed the MD5 check reach the install pool.
                this.threadPool.submitItem(new InstallPackageThreadRunnable(this, file));
            }
            // Cleared before error handling so that install threads blocked in dealInstallError
            // can continue, and so that displayInfo updates the UI again.
            this.isDownloadThreadRuns = false;
            if (this.isDownloadErrorHappens)
            {
                // On a download error, pending installs are stopped, and this thread polls each
                // second until the pool stops running. Only then does it show the error, enable
                // finish and fill the bar.
                this.threadPool.stop();
                while (true == this.threadPool.isRunning())
                {
                    System.Threading.Thread.Sleep(1000);
                }
                this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<string>(this.setLabelMsg), this.downloadErrorMsg);
                this.finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<bool>(this.setFinishBtnEnable), true);
                this.ProgressBar.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<double, double>(this.setProgressBar), 100, 100);
            }
        }

        /// <summary>
        /// Scales len into the 0..100 range of the bar; a zero maximum, such as before the size is
        /// known, leaves the bar unchanged. Example: 512 of 2048 bytes gives 100 * 512 / 2048 = 25.
        /// </summary>
        private void setProgressBar(double len, double maxLen)
        {
            if(0.0 == maxLen) {
                return;
            }
            double x = PROGRESS_MAX_VALUE * len / maxLen;
            ProgressBar.Value = x;
        }

        private void setLabelMsg(string msg)
        {
            this.proLabel.Content = msg;
        }

        /// <summary>
        /// Shows the "start client" checkbox ticked by default, so closing via the finish button
        /// launches the client unless the user unticks it.
        /// </summary>
        private void setCheckBoxCanSee()
        {
            this.needStartClient.Visibility = Visibility.Visible;
            this.needStartClient.IsChecked = true;
        }

        private void setFinishBtnEnable(bool isEnable)
        {
            this.finishBtn.IsEnabled = isEnable;
        }

        /// <summary>
        /// 安装升级包的线程
        /// 1.校验合法性
        /// 2.备份
        /// 3.before执行
        /// 4.安装文件
        /// 5.执行sql脚本
        /// 6.after执行
        /// 7.回滚
        /// </summary>
        private void installPackageThreadProc(object obj)
        {
            // obj is the downloaded FileInfo submitted by the download thread; the package path is
            // built from its store path and file name.
            FileInfo tagetFile = (FileInfo)obj;
            string filePath = tagetFile.storePath + "\\" + tagetFile.fileName;
            try//严格按照1.校验合法性 2.备份 3.执行 4.安装文件 5.执行sql脚本 6.执行 7.回滚 8.清临时文件
            {
                // Progress steps below are 0, 8, 25, 33, 41, 58, 66, 75, 83 and 100 out of 100,
                // after integer division.
                displayInfo(UNZIPING_PACKAGE, 0, INSTALL_PROGRESS_LEN);

                FileCompress compressObj = new FileCompress(filePath);
                string unpackPath = compressObj.unZipFile();

                displayInfo(CHECKING_PACKAGE, INSTALL_PROGRESS_LEN / 12, INSTALL_PROGRESS_LEN);
                // Throws CheckFileException before anything on disk is changed, so that failure
                // needs no rollback.
                CnfFileInfo cnfFileInfo = checkPackage(unpackPath);

                displayInfo(BACKUP_UER_DATA, INSTALL_PROGRESS_LEN * 3 / 12, INSTALL_PROGRESS_LEN);
                // Only the first package is backed up, so a rollback after any later package
                // restores the state from before the whole chain.
                if (UpdateVerWindow.F_PACKAGE_DOWNLOAD_NUM == tagetFile.dFileNum)
                {
                    backup();

                }

                displayInfo(INITIAL_PROGAMIN, INSTALL_PROGRESS_LEN * 4 / 12, INSTALL_PROGRESS_LEN);
                // Paths were made absolute and checked to exist by checkPackage; each runs
                // synchronously in config order, and a failure raises ProgramExcutorException,
                // which triggers rollback.
                List<string> beforeBatchs = cnfFileInfo.beforeBatchs;
                foreach (string s in beforeBatchs)
                {
                    ProgramExcutor.syncExcute(s);
                }

                displayInfo(INSTALLING_PROGRAM, INSTALL_PROGRESS_LEN * 5 / 12, INSTALL_PROGRESS_LEN);
                string files = unpackPath + "\\" + FILES_PACKED_FOLDER_NAME;
                // A package without the files folder is treated as an install failure and rolled
                // back.
                if (!Directory.Exists(files))
                {
                    throw new ReplaceException(ReplaceException.DIRECTORY_NOT_FOUND, string.Empty);
                }
                // Type 1 (version_from present and matching) copies over the existing files; type
                // 0 first empties the executable directory except the excluded directories.
                replaceFiles(1 == cnfFileInfo.type, files);

                displayInfo(INITIAL_DB, INSTALL_PROGRESS_LEN * 7 / 12, INSTALL_PROGRESS_LEN);
                // SQL runs only when the config names a database location; the query file paths
                // from checkPackage are copied into a fresh list before execution.
                if (null != cnfFileInfo.sqliteFilePath && !cnfFileInfo.sqliteFilePath.Equals(""))
                {
                    List<string> queryrisObj = new List<string>();
                    foreach (string obj1Str in cnfFileInfo.querris)
                    {
                        queryrisObj.Add(obj1Str);
                    }
                    SQLiteExcutor.excute(cnfFileInfo.sqliteFilePath, queryrisObj);
                }

                displayInfo(INITIAL_DB, INSTALL_PROGRESS_LEN * 8 / 12, INSTALL_PROGRESS_LEN);
                List<string> afterBatchs = cnfFileInfo.afterBatchs;
                foreach (string s in afterBatchs)
                {
                    ProgramExcutor.syncExcute(s);
                }

                // Removing the unpacked folder is best effort: failures go only to the console and
                // do not fail the install.
                displayInfo(CLEAN_TMP_FLIES, INSTALL_PROGRESS_LEN * 9 / 12, INSTALL_PROGRESS_LEN);
                try
                {
                    FileOperation.emptyDirectory(unpackPath);
                    Directory.Delete(unpackPath);
                }
                catch (System.Exception ecpt)
                {
                    System.Console.WriteLine("caught ex " + ecpt.Message + ": " + ecpt.StackTrace);
                }
                displayInfo(CLEAN_TMP_FLIES, INSTALL_PROGRESS_LEN * 10 / 12, INSTALL_PROGRESS_LEN);

                displayInfo(INSTALL_SUCCESS, INSTALL_PROGRESS_LEN * 12 / 12, INSTALL_PROGRESS_LEN);
                // Only the last package in the chain enables the finish button on success.
                if (false == tagetFile.hasNext)
                {
                    this.finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<bool>(this.setFinishBtnEnable), true);
                }
                // The checkbox is shown after every successful package, not only the last.
                this.needStartClient.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action(this.setCheckBoxCanSee));
            }
            catch (CompressException compressEcpt)
            {
                // Unzip, validation, version and backup failures happen before any installed file
                // is changed, so these handlers report the error without rolling back.
                SysUtil.display("解压文件失败" + compressEcpt.getErrMsg());
                logerr(compressEcpt, "解压文件失败", compressEcpt.getErrMsg());
                dealInstallError(UNZIPING_PACKAGE_ERROR);
            }
            catch (CheckFileException checkEcpt)
            {
                logerr(checkEcpt, "验证升级包失败", checkEcpt.getErrMsg());
                dealInstallError(DETECT_ERROR_PACKAGE);
            }
            catch (VersionException verEcpt)
            {
                logerr(verEcpt, "检测到非法版本", verEcpt.getErrMsg());
                dealInstallError(DETECT_ERROR_VERSIONNO);
            }
            catch (BackupException bkEcpt)
            {
                // Backup failures are reported to the user as files being in use by another
                // program.
                logerr(bkEcpt, "备份用户程序失败", bkEcpt.getErrMsg());
                dealInstallError(FILES_OCUPPIED_BY_OTHER_PROGRAM);
            }
            catch (ProgramExcutorException progEcpt)
            {
                // A dialog and log entry are produced only for this error code, but rollback and
                // the error display happen for every ProgramExcutorException.
                if (ProgramExcutorException.EXCUTE_ERROR_EXCEPTION == progEcpt.errno)
                {
                    SysUtil.display("执行" + progEcpt.getErrMsg() + "失败");
                    logerr(progEcpt, "执行用户自定义程序失败", progEcpt.getErrMsg());
                }
                try
                {
                    // A rollback failure is only displayed; dealInstallError still runs, so the
                    // window always reaches its finished state.
                    rollBack();
                }
                catch (BackupException bkEcpt)
                {
                    SysUtil.display("系统回滚失败：" + bkEcpt.errmsg);
                }
                catch (System.Exception e)
                {
                    SysUtil.display("系统回滚失败：" + e.Message);
                }
                dealInstallError(FILES_REPLACE_INIT_ERROR);
            }
            catch (ReplaceException pEcpt)
            {
                SysUtil.display("安装文件失败" + pEcpt.errmsg);
                logerr(pEcpt, "安装文件失败", pEcpt.getErrMsg());
                try
                {
                    rollBack();
                }
                catch (BackupException bkEcpt)
                {
                    SysUtil.display("系统回滚失败：" + bkEcpt.errmsg);
                }
                catch (System.Exception e)
                {
                    SysUtil.display("系统回滚失败：" + e.Message);
                }
                dealInstallError(INSTALL_FILE_ERROR);
            }
            catch (SQLiteException sqlEcpt)
            {
                SysUtil.display("执行sql语句失败" + sqlEcpt.errmsg);
                logerr(sqlEcpt, "执行sql语句失败", sqlEcpt.getErrMsg());
                try
                {
                    rollBack();
                }
                catch (BackupException bkEcpt)
                {
                    SysUtil.display("系统回滚失败：" + bkEcpt.errmsg);
                }
                catch (System.Exception e)
                {
                    SysUtil.display("系统回滚失败：" + e.Message);
                }
                dealInstallError(INITIAL_DB_ERROR);
            }
            catch (Exception ecpt)
            {
                SysUtil.display("发现未知异常：" + ecpt.Message + ":" + ecpt.StackTrace);
                logerr(ecpt, "发现未知异常", ecpt.Message);
                try
                {
                    rollBack();
                }
                catch (BackupException bkEcpt)
                {
                    SysUtil.display("系统回滚失败：" + bkEcpt.errmsg);
                }
                catch (System.Exception e)
                {
                    SysUtil.display("系统回滚失败：" + e.Message);
                }
                // The unknown-error text shown in the label includes the exception message and
                // stack trace.
                dealInstallError(DETECT_UNKONW_EXCEPTION + ":" + ecpt.Message + ":" + ecpt.StackTrace);
            }
            finally
            {
                // Runs whether the install succeeded or failed: after the last package the pool is
                // stopped.
                if (false == tagetFile.hasNext)
                {
                    this.threadPool.stop();
                }
            }
        }

        private class InstallPackageThreadRunnable : ThreadItem
        {
            /// <summary>
            /// Adapter that lets the pool run installPackageThreadProc on the install thread with
            /// the stored FileInfo.
            /// </summary>
            private UpdateVerWindow pro = null;
            private object obj = null;
            public InstallPackageThreadRunnable(UpdateVerWindow program, object para)
            {
                this.pro = program;
                this.obj = para;
            }

            public void threadProc()
            {
                pro.installPackageThreadProc(this.obj);
            }
        }

        /// <summary>
        /// 用于调试打印正式包的流程之类的log
        /// </summary>
        private void logFormal(string msg)
        {
            Log.Instance.DebugLog(msg);
        }

        /// <summary>
        /// 用于调试记录log
        /// </summary>
        private void logerr(System.Exception e, string header, string msg)
        {
            // Writes "header: msg" to the debug log, then logs the exception itself.
            string nmsg = header + ": " + msg;
            Log.Instance.DebugLog(nmsg);
            Log.Instance.LogException(e);
        }

        /// <summary>
        /// 备份原来的kdgj目录下的文件
        /// </summary>
        private void backup()
        {
            // Clears any previous backup, then copies the executable directory into it, skipping
            // the excluded directories. Any failure is shown and rethrown as BackupException, with
            // the message kept only for file-operation errors.
            try
            {
                if (Directory.Exists(this.backupDirectory))
                {
                    FileOperation.emptyDirectory(this.backupDirectory);
                }
                FileOperation.copyFilesExceptSomeDirectory(ApplicationConstants.instance().getExeFileDirectory(), this.backupDirectory, NO_NEED_REPALY_DIRS);
            }
            catch (FileOperationException eObj)
            {
                SysUtil.display("备份失败:" + eObj.errmsg);
                throw new BackupException(BackupException.FILE_OPERATE_ERROR, eObj.errmsg);
            }
            catch (System.Exception eObj)
            {
                SysUtil.display("备份失败:" + eObj.Message);
                throw new BackupException(BackupException.UNKONW_ERROR, string.Empty);
            }
        }

        /// <summary>
        /// 将指定目录里面的文件按照一定的替换策略
        /// </summary>
        private void replaceFiles(bool replayStyle, string srcDirctory)
        {
            // Installs the package's files folder into the executable directory. A file that
            // cannot be deleted leads to a dialog and retries; every other failure becomes
            // ReplaceException.
            string dDirectory = ApplicationConstants.instance().getExeFileDirectory();
            try
            {
                // replayStyle false (full package) clears the target first, keeping the excluded
                // directories.
                if (!replayStyle)
                {
                    FileOperation.emptyDirectoryExceptSomeDir(dDirectory, NO_NEED_REPALY_DIRS);
                }
                FileOperation._copyFileForReplace(srcDirctory, dDirectory, NO_NEED_REPALY_DIRS);
            }
            catch (FileOperationException eObj)
            {
                // Only a file that cannot be deleted offers the user a retry; any other
                // file-operation error fails the install at once.
                if (FileOperationException.CAN_NOT_DELETE_FILE == eObj.getErrorCode())
                {
                    System.Action dlgNot = null;
                    int result = 0;
                    // Invoke runs the dialog on the UI thread and blocks this install thread until
                    // the user answers; the closure writes the answer into result.
                    Application.Current.Dispatcher.Invoke(new System.Action(
                        () =>
                        {
                            result = MsgWin.Show(eObj.getErrMsg() + ",请关闭使用该文件的相关程序后再执行升级操作", "新易通升级安装文件异常");
                        }));
                    // A result of 1 means retry. A successful copy breaks out with result still 1,
                    // so the check after the loop does not throw.
                    while (1 == result)
                    {
                        try
                        {
                            FileOperation._copyFileForReplace(srcDirctory, dDirectory, NO_NEED_REPALY_DIRS);
                            break;
                        }
                        catch (FileOperationException e1)
                        {
                            if (FileOperationException.CAN_NOT_DELETE_FILE == e1.getErrorCode())
                            {
                                // The same delegate is created once and reused for each further
                                // prompt; it shows the message of the first failure.
                                Application.Current.Dispatcher.Invoke(dlgNot ?? (dlgNot = (() =>
                                {
                                    result = MsgWin.Show(eObj.getErrMsg() + ",请关闭使用该文件的相关程序后再执行升级操作", "新易通升级安装文件异常");
                                })));
                            }
                            else
                            {
                                throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, e1.errmsg);
                            }
                        }
                    }
                    // Any answer other than 1 stops retrying and fails the install.
                    if (1 != result)
                    {
                        throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, eObj.errmsg);
                    }
                }
                else
                {
                    throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, eObj.errmsg);
                }
            }
            catch (System.Exception eObj)
            {
                System.Console.Out.WriteLine("caught exception " + eObj.StackTrace);
                throw new ReplaceException(ReplaceException.UNKONW_ERROR, string.Empty);
            }
        }

        private void replaceFiles(bool replayStyle, string srcDirctory, CnfFileInfo cnfFileInfo)
        {
            string dDirectory = ApplicationConstants.instance().getExeFileDirectory();
            try
            {
                if (!replayStyle)
                {
                    FileOperation.emptyDirectory(dDirectory, new string[] { ApplicationConstants.instance().getLocalProcessFileFullName() });
                }
                List<string> beforeBatchs = cnfFileInfo.beforeBatchs;
                List<string> afterBatchs = cnfFileInfo.afterBatchs;
                List<string> querris = cnfFileInfo.querris;
                int size = beforeBatchs.Count + afterBatchs.Count + querris.Count;
                string[] dirs = new string[size];
                int index = 0;
                foreach (string path in beforeBatchs)
                {
                    dirs[index++] = srcDirctory + "\\" + path;
                }
                foreach (string path in afterBatchs)
                {
                    dirs[index++] = srcDirctory + "\\" + path;
                }
                foreach (string path in querris)
                {
                    dirs[index++] = srcDirctory + "\\" + path;
                }
                FileOperation.copyFiles(srcDirctory, dDirectory, dirs);
            }
            catch (ReplaceException eObj)
            {
                throw new ReplaceException(UpdateVerWindow.BackupException.FILE_OPERATE_ERROR, eObj.errmsg);
            }
            catch (System.Exception)
            {
                throw new BackupException(UpdateVerWindow.BackupException.UNKONW_ERROR, string.Empty);
            }

        }

        /// <summary>
        /// 回滚
        /// </summary>
        private void rollBack()
        {
            // Copies the backup back over the executable directory; without a backup directory it
            // does nothing.
            try
            {
                if (Directory.Exists(this.backupDirectory))
                {
                    FileOperation.rollback(this.backupDirectory, ApplicationConstants.instance().getExeFileDirectory());
                }
            }
            catch (FileOperationException eObj)
            {
                // As in replaceFiles, an undeletable file prompts the user and retries while the
                // answer is 1.
                if (FileOperationException.CAN_NOT_DELETE_FILE == eObj.getErrorCode())
                {
                    System.Action dlgNot = null;
                    int result = 0;
                    Application.Current.Dispatcher.Invoke(new System.Action(
                        () =>
                        {
                            result = MsgWin.Show(eObj.getErrMsg() + ",请关闭使用该文件的相关程序后再执行升级操作", "新易通回滚异常");
                        }));
                    while (1 == result)
                    {
                        try
                        {
                            FileOperation.rollback(this.backupDirectory, ApplicationConstants.instance().getExeFileDirectory());
                            break;
                        }
                        catch (FileOperationException e1)
                        {
                            if (FileOperationException.CAN_NOT_DELETE_FILE == e1.getErrorCode())
                            {
                                Application.Current.Dispatcher.Invoke(dlgNot ?? (dlgNot = (() =>
                                {
                                    result = MsgWin.Show(eObj.getErrMsg() + ",请关闭使用该文件的相关程序后再执行升级操作", "新易通回滚异常");
                                })));
                            }
                            else
                            {
                                throw new BackupException(UpdateVerWindow.BackupException.FILE_OPERATE_ERROR, eObj.errmsg);
                            }
                        }
                    }
                    if (1 != result)
                    {
                        // Declining the retry raises ReplaceException, while other failures raise
                        // BackupException; callers catch both through System.Exception.
                        throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, eObj.errmsg);
                    }
                }
                else
                {
                    throw new BackupException(UpdateVerWindow.BackupException.FILE_OPERATE_ERROR, eObj.errmsg);
                }
            }
            catch (System.Exception)
            {
                throw new BackupException(UpdateVerWindow.BackupException.UNKONW_ERROR, string.Empty);
            }
        }

        /// <summary>
        /// 处理异常
        /// </summary>
        private void dealInstallError(string erroInfo)
        {
            // Waits until the download thread has ended, so its own label updates cannot overwrite
            // the error. It then shows the error, fills the bar and enables the finish button.
            while (true == this.isDownloadThreadRuns)
            {
                System.Threading.Thread.Sleep(1000);
            }
            this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<string>(this.setLabelMsg), erroInfo);
            this.ProgressBar.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<double, double>(this.setProgressBar), INSTALL_PROGRESS_LEN, INSTALL_PROGRESS_LEN);
            this.finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<bool>(this.setFinishBtnEnable), true);
        }

        private void updateUpdator(string packagePath)
        {

            string srcnewupdaterFile = packagePath + "\\files\\" + DALMETRA_EXE_FILE;
            if (false == File.Exists(srcnewupdaterFile))
            {
                return;
            }
            if (!Directory.Exists(this.tmpUpdatorDirtory))
            {
                Directory.CreateDirectory(this.tmpUpdatorDirtory);
            }
            string destFile = this.tmpUpdatorDirtory + "\\" + DALMETRA_EXE_FILE;
            if (File.Exists(destFile))
            {
                File.Delete(destFile);
            }
            File.Copy(srcnewupdaterFile, destFile);
        }

        /// <summary>
        /// Validates the unpacked package against update.xml in this order: the config exists,
        /// version_to is present and accepted, the packaged executable exists and its version
        /// equals version_to. Then version_from, if given, must match the local version. Each
        /// listed before, after and query file must exist. Any failure shows a message and throws
        /// CheckFileException.
        /// </summary>
        private CnfFileInfo checkPackage(string packagePath)
        {
            string cnfPathFile = packagePath + "\\" + CONF_PATH;
            CnfFileInfo cnfFileInfo = new CnfFileInfo();
            if (false == File.Exists(cnfPathFile))
            {
                SysUtil.display("升级包里不包含配置文件");
                throw new CheckFileException(CheckFileException.FILE_NOT_FOUND_ERROR);
            }
            XmlParser parser = new XmlParser(cnfPathFile);
            // Only the first value returned for package/version_to is used.
            List<string> versTo = parser.getConfig(new string[] { "package", "version_to" });
            if (versTo.Count == 0)
            {
                SysUtil.display("升级包的配置项无升级后的版本信息");
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }
            if (false == VersionChecker.isToVersionOk(versTo[0]))
            {
                SysUtil.display("升级包的配置项，升级后的版本低于了适用版本");
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }
            string exeFileOfNewPackage = packagePath + "\\" + DALMETRA_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH;
            if (false == File.Exists(exeFileOfNewPackage))//解压路径下的XXXvernoXXX.fea/files/DalmetraClient.exe
            {
                SysUtil.display("升级包的不存在新易通可执行文件" + DALMETRA_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH);
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }
            string versionFromOtherFile = VersionChecker.getVersionFromFile(exeFileOfNewPackage);
            // The version embedded in the packaged executable must equal version_to exactly, as a
            // string comparison.
            if (false == versionFromOtherFile.Equals(versTo[0]))
            {
                SysUtil.display("配置文件中的升级后版本与" + DALMETRA_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH + "中包含的版本不一样");
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }
            cnfFileInfo.toVersion = versTo[0];
            List<string> versFrom = parser.getConfig(new string[] { "package", "version_from" });
            int type = 0;
            // Without version_from the package is treated as full (type 0). With it, the trimmed
            // local version must equal it, and the package is incremental (type 1).
            if (versFrom.Count > 0)
            {
                string clientVer = VersionChecker.getLocalVersionStr();
                string fromVersion = versFrom[0];
                if (false == clientVer.Trim().Equals(fromVersion))
                {
                    SysUtil.display("适用版本和客户端实际版本不一致");
                    throw new CheckFileException(CheckFileException.VERSION_NOT_FIT);
                }
                cnfFileInfo.fromVersion = fromVersion;
                type = 1;
            }
            cnfFileInfo.type = type;
            List<string> retBatchs = new List<string>();
            List<string> before = parser.getConfig(new string[] { "package", "before", "app" });
            // Relative paths from the config are joined to the unpack root; the resulting full
            // paths are what the install steps run.
            foreach (string sPath in before)
            {
                string dSpath = packagePath + "\\" + sPath;
                if (false == File.Exists(dSpath))
                {
                    SysUtil.display("在升级包中无法找到配置选项before app里所指定的文件" + sPath);
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                retBatchs.Add(dSpath);
            }
            cnfFileInfo.beforeBatchs = retBatchs;
            List<string> retAfterBatchs = new List<string>();
            List<string> after = parser.getConfig(new string[] { "package", "after", "app" });
            foreach (string sPath in after)
            {
                string dSpath = packagePath + "\\" + sPath;
                if (false == File.Exists(dSpath))
                {
                    SysUtil.display("在升级包中无法找到配置选项after app里所指定的文件" + sPath);
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                retAfterBatchs.Add(dSpath);
            }
            cnfFileInfo.afterBatchs = retAfterBatchs;
            List<string> retQuerris = new List<string>();
            List<string> querris = parser.getConfig(new string[] { "package", "database", "query" });
            foreach (string sPath in querris)
            {
                string dSpath = packagePath + "\\" + sPath;
                if (false == File.Exists(dSpath))
                {
                    SysUtil.display("在升级包中无法找到配置选项database query里所指定的文件" + sPath);
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                retQuerris.Add(dSpath);
            }
            cnfFileInfo.querris = retQuerris;
            // Only the first dblocation value is kept; with none, sqliteFilePath stays null and
            // the SQL step is skipped.
            List<string> dbLocation = parser.getConfig(new string[] { "package", "database", "dblocation" });
            foreach (string strTmp in dbLocation)
            {
                cnfFileInfo.sqliteFilePath = strTmp;
                break;
            }

            return cnfFileInfo;
        }

        /// <summary>
        /// Updates label and progress only when the download thread is not running; while downloads
        /// continue, install progress is dropped so the download display is not overwritten.
        /// </summary>
        private void displayInfo(string info, double progressIndex, double progressLen)
        {
            if (false == this.isDownloadThreadRuns)
            {
                this.proLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<string>(this.setLabelMsg), info);
                this.finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action<double, double>(this.setProgressBar), progressIndex, progressLen);
            }
        }
    }
}
