/*
 * Runs a software update inside a WPF window. A background thread downloads each package in
 * `_infoList` in order, checks its MD5 and queues it on `threadPool`. An install job then unzips
 * the package, validates its `update.xml`, backs up the executable directory, runs the pre-install
 * programs, copies the files, runs the SQL files, runs the post-install programs and cleans up.
 * Any failure after the backup triggers a rollback. The two threads coordinate through the
 * `isDownloadThreadRuns` and `isDownloadErrorHappens` flags. All label, progress-bar and button
 * changes go through each control's Dispatcher, and the finish button is enabled only when the
 * work is done or has failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;

using JalviRen;
namespace JalneVel
{
    /// <summary>
    /// Progress.xaml 的交互逻辑
    /// </summary>
    public partial class Progress : Window
    {
        /// <summary>
        /// Denominator for the install stage steps: displayInfo receives fractions such as 100 * 5
        /// / 12 = 41 (integer division) against this length, and setProgressBar rescales them to
        /// PROGRESS_MAX_VALUE.
        /// </summary>
        private static readonly int INSTALL_PROGRESS_LEN = 100;
        private static readonly int PROGRESS_MAX_VALUE = 100;
        /// <summary>
        /// Paths kept out of both the backup copy and the full-update wipe: the running process
        /// file, its pdb, its manifest and three library files next to the executable. They are
        /// built once, at type initialisation, from ApplicationConstants.
        /// </summary>
        private static readonly String[] NO_NEED_REPLAY_FILES = {
                                                                   ApplicationConstants.instance().getLocalProcessFileFullName(),
                                                                   ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),
                                                                   ApplicationConstants.instance().getRelatePdbFileForCSharp(),
                                                                   ApplicationConstants.instance().getRalateManifestForCSharp(),
                                                                   ApplicationConstants.instance().getExeFileDirectory()+"\\"+"ICSharpCode.SharpZipLib.dll",
                                                                   ApplicationConstants.instance().getExeFileDirectory()+"\\"+"System.Data.SQLite.dll",
                                                                   ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Newtonsoft.Json.dll" };
       
        /// <summary>
        /// Status and error texts shown in msgLabel; each catch block in installPackageThreadProc
        /// reports exactly one of them through dealInstallError.
        /// </summary>
        private static readonly String DETECT_UNKONW_EXCEPTION = "系统异常";
        private static readonly String MESSAGE_TITLE_CAN_NOT_MODEFY_FILE = "更新错误";
        private static readonly String DOWNLOADING_QUERRY_MSG = "正在下载安装包，请稍候 ";
        private static readonly String DOWNLOAD_PACKAGE_ERROR = "下载安装包存在异常，请重启升级程序进行升级";
        private static readonly String DOWNLOAD_ERROR = "下载更新包失败";
        private static readonly String UNZIPING_PACKAGE = "正在解压升级包,请稍候";
        private static readonly String UNZIPING_PACKAGE_ERROR = "解压升级包失败";
        private static readonly String DETECT_ERROR_PACKAGE = "检测到错误升级包";
        private static readonly String CHECKING_PACKAGE = "正在校验升级包,请稍候";
        private static readonly String INITIAL_PROGAMIN = "正在初始化用户程序，请稍后";
        private static readonly String CLEAN_TMP_FLIES = "正在清理临时文件，请稍后";
        private static readonly String INSTALL_SUCCESS = "^.^快递管家成功升级^.^";
        private static readonly String INITIAL_DB = "正在初始化数据信息，请稍后";
        private static readonly String INITIAL_DB_ERROR = "数据库初始化失败";
        private static readonly String INSTALLING_PROGRAM = "正在安装文件，请稍后";
        private static readonly String DETECT_ERROR_VERSIONNO = "检测到错误版本号";
        private static readonly String FILES_OCUPPIED_BY_OTHER_PROGRAM = "快递管家正在运行或相关文件被其他程序占用，请关闭快递管家或重启电脑后重新升级";
        private static readonly String FILES_REPLACE_INIT_ERROR = "安装升级包服务初始化失败";
        private static readonly String INSTALL_FILE_ERROR = "安装文件失败";
        private static readonly String FILE_CANNOT_MODIFID = "无法完成对该文件的修改，请关闭快递管家或关闭占用该文件的程序后重试";
        /// <summary>
        /// Paths relative to the root of an unzipped package: the config file, the client
        /// executable whose embedded version is compared with version_to, and the folder whose
        /// contents are copied over the install.
        /// </summary>
        private static readonly String CONF_PATH = "update.xml";
        private static readonly String KDGJ_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH = "files\\KdgjClient.exe";
        /// <summary>
        /// Folder names created under the user data location for downloaded packages and for the
        /// pre-install backup.
        /// </summary>
        private static readonly String KDGJ_TMP_DIR_NAME = "download";
        private static readonly String KDGJ_TMP_BACKUP_NAME = "backup";
        private static readonly String FILES_PACKED_FOLDER_NAME = "files";

        /// <summary>
        /// Performs the HTTP package downloads; startGetFile returns a FileInfo whose receive flags
        /// and sizes the download loop polls.
        /// </summary>
        HttpDownloadord downloador = new HttpDownloadord();
        /// <summary>
        /// Packages to install, processed strictly in list order; the download loop stops at the
        /// first failed one.
        /// </summary>
        List<VersionInfo> _infoList = new List<VersionInfo>();
        /// <summary>
        /// Not read or locked anywhere in this class.
        /// </summary>
        Object tidLock = new Object();
        String downloadDirectory = null;
        String backupDirectory = null;
        /// <summary>
        /// Written by the download thread and read by the install jobs: while it is true,
        /// displayInfo stays silent and dealInstallError waits, so download progress owns the label
        /// and the bar.
        /// </summary>
        Boolean isDownloadThreadRuns = false;
        /// <summary>
        /// Set, together with downloadErrorMsg, just before the download loop breaks; it selects
        /// the error path at the end of downloadThreadProc.
        /// </summary>
        Boolean isDownloadErrorHappens = false;
        String downloadErrorMsg = null;
        /// <summary>
        /// Queue that runs the InstallPackageThreadRunnable jobs; it is started in each constructor
        /// and stopped by the finish button or by a download error.
        /// </summary>
        SingleThreadPool threadPool = new SingleThreadPool();

        #region  runable class
        /// <summary>
        /// Adapts one install job to the ThreadItem interface, so that the pool's call to
        /// threadProc ends up in installPackageThreadProc with the downloaded FileInfo boxed as an
        /// object.
        /// </summary>
        class InstallPackageThreadRunnable : ThreadItem
        {
            Progress pro = null;
            Object obj = null;
            public InstallPackageThreadRunnable(Progress program, Object para)
            {
                pro = program;
                obj = para;
            }
            public void threadProc()
            {
                pro.installPackageThreadProc(obj);
            }
        }
       
        #endregion

        #region class CnfFileInfo
        /// <summary>
        /// Result of checkPackage. Every script and query path is already absolute and known to
        /// exist. type is 0 for a full update (no version_from) and 1 for an incremental one, and
        /// sqliteFilePath is null when the config has no dblocation.
        /// </summary>
        class CnfFileInfo
        {
            //系统版本号
            private String _toVersion;

            //系统原始版本号
            private String _fromVersion;

            //升级前的backs
            private List<String> _beforeBatchs;

            //升级后的backs
            private List<String> _afterBatchs;

            //升级的sql
            private List<String> _querris;

            //升级后数据库文件路径
            private String _sqliteFilePath;

            //覆盖的方式 0:全量 ,1:增量
            private int _type;

            public String toVersion
            {
                get { return _toVersion; }
                set { _toVersion = value; }
            }

            public String fromVersion
            {
                get { return _fromVersion; }
                set { _fromVersion = value; }
            }

            public List<String> beforeBatchs
            {
                get { return _beforeBatchs; }
                set { _beforeBatchs = value; }
            }

            public List<String> afterBatchs
            {
                get { return _afterBatchs; }
                set { _afterBatchs = value; }
            }

            public List<String> querris
            {
                get { return _querris; }
                set { _querris = value; }
            }

            public String sqliteFilePath
            {
                get { return _sqliteFilePath; }
                set { _sqliteFilePath = value; }
            }

            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
        }
        #endregion

        #region  exception
        /// <summary>
        /// Raised for failures while copying package files. DIRECTORY_NOT_FOUND is used when the
        /// package lacks its files folder; every error code is negative.
        /// </summary>
        class ReplaceException : System.ApplicationException, System.Runtime.Serialization.ISerializable
        {
            public static readonly long UNKONW_ERROR = -1;
            public static readonly long FILE_OPERATE_ERROR = -2;
            public static readonly long DIRECTORY_NOT_FOUND = -3;

            public Int64 errno = 0;
            public String errmsg = string.Empty;

            public ReplaceException(long errno, String msg)
                : base(msg)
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

        /// <summary>
        /// Raised when backing up or rolling back the executable directory fails.
        /// installPackageThreadProc answers it by attempting rollBack and reporting the files as
        /// occupied.
        /// </summary>
        class BackupException : System.ApplicationException, System.Runtime.Serialization.ISerializable
        {
            public static readonly long UNKONW_ERROR = -1;
            public static readonly long FILE_OPERATE_ERROR = -2;

            public Int64 errno = 0;
            public String errmsg = string.Empty;

            public BackupException(long errno, String msg)
                : base(msg)
            {
                this.errmsg = msg;
                this.errno = errno;
            }

            /// <summary>
            /// 获得错误码
            /// </summary>
            /// <returns></returns>
            public long getErrorCode()
            {
                return errno;
            }

            /// <summary>
            /// 获取错误描述
            /// </summary>
            /// <returns></returns>
            public String getErrMsg()
            {
                return errmsg;
            }
        }
        #endregion

        /// <summary>
        /// Creates the window without starting any download, so nothing is processed until work is
        /// submitted to the already started pool.
        /// </summary>
        public Progress()
        {
            InitializeComponent();
            progress.Maximum = PROGRESS_MAX_VALUE;
            finishBtn.IsEnabled = false;

            downloadDirectory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\" + KDGJ_TMP_DIR_NAME;
            backupDirectory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\" + KDGJ_TMP_BACKUP_NAME;

            threadPool.start();
        }

        /// <summary>
        /// Stores the version list, then starts the download thread and the install pool. The
        /// finish button stays disabled until downloadThreadProc or an install job enables it.
        /// </summary>
        public Progress(List<VersionInfo> infoList)
        {
            _infoList = infoList;
            InitializeComponent();
            finishBtn.IsEnabled = false;

            downloadDirectory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\" + KDGJ_TMP_DIR_NAME;
            backupDirectory = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\" + KDGJ_TMP_BACKUP_NAME;

            Thread thread = new Thread(this.downloadThreadProc);
            thread.Start();

            threadPool.start();
        }

        /// <summary>
        /// Downloads the packages one by one and queues each verified package for installation, so
        /// installing package i can overlap with downloading package i+1. On the first receive
        /// error or MD5 mismatch it stops the loop, waits for the pool to stop and shows the error
        /// with a full bar and an enabled finish button.
        /// </summary>
        private void downloadThreadProc()
        {
            int size = _infoList.Count;
            isDownloadThreadRuns = true;

            for (int i = 0; i < size; ++i)
            {
                // BeginInvoke is asynchronous, so the label shows the counter as "(i+1)/size", for
                // example "2/3" while the second of three packages downloads.
                msgLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                    new Action<String>(setLabelMsg), DOWNLOADING_QUERRY_MSG + (i + 1) + "/" + size);

                VersionInfo info = _infoList[i];
                System.Collections.Generic.IDictionary<String, String> dic = new 
                    Dictionary<string, string>();
                // The server request carries the currently installed version and the target
                // version of this package.
                dic.Add("fromVersion", VersionChecker.getLocalVersionStr());
                dic.Add("toVersion", info.toVersion);

                FileInfo fileInfo = downloador.startGetFile(info.packageUrl, dic, info.packageMd5, downloadDirectory);
                while (!fileInfo.isRecvErro && !fileInfo.isRecvComplete)
                {
                    // Invoke blocks until the UI thread has drawn the bar; with recvSize 512 and
                    // fileSize 2048, setProgressBar shows 100 * 512 / 2048 = 25.
                    progress.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                        new Action<Double, Double>(setProgressBar), fileInfo.recvSize, fileInfo.fileSize);

                    Thread.Sleep(500);
                }

                if (fileInfo.isRecvErro)
                {
                    isDownloadErrorHappens = true;
                    downloadErrorMsg = DOWNLOAD_ERROR;
                    break;
                }

                ///////check file integrity
                String rMd5 = Md5Creator.getMd5SumForFile(fileInfo.storePath + "\\" + fileInfo.fileName);
                if (!rMd5.Equals(info.packageMd5))
                {
                    downloadErrorMsg = DOWNLOAD_PACKAGE_ERROR;
                    File.Delete(fileInfo.storePath + "\\" + fileInfo.fileName);
                    isDownloadErrorHappens = true;
                    break;
                }

                // Only packages that passed the checksum are queued, and they are queued in list
                // order.
                threadPool.submitItem(new InstallPackageThreadRunnable(this, fileInfo));

            }

            // Cleared before the error check, so that install jobs waiting in dealInstallError can
            // continue and displayInfo updates the UI again.
            isDownloadThreadRuns = false;

            // Remaining queued installs are abandoned: the loop waits, polling once per second,
            // until the pool reports that it no longer runs, and only then shows the download
            // error, so a late install message cannot overwrite it.
            if (isDownloadErrorHappens)
            {
                threadPool.stop();
                while (threadPool.isRunning())
                {
                    Thread.Sleep(1000);
                }

                msgLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                    new Action<String>(setLabelMsg), downloadErrorMsg);

                finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                    new Action<Boolean>(setFinishBtnEnable), true);

                progress.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                    new Action<Double, Double>(setProgressBar), 100, 100);
            }

        }

        /// <summary>
        /// Validates an unzipped package and builds its CnfFileInfo. It throws CheckFileException
        /// when the config, the client executable or any listed script or query file is missing, or
        /// when a version check fails.
        /// </summary>
        private CnfFileInfo checkPackage(String packagePath)
        {
            String cnfPath = packagePath + "\\" + CONF_PATH;
            CnfFileInfo cnfFile= new CnfFileInfo();

            if (!File.Exists(cnfPath))
            {
                throw new CheckFileException(CheckFileException.FILE_NOT_FOUND_ERROR);
            }

            XmlParser xmlParser = new XmlParser(cnfPath);
            List<String> list = xmlParser.getConfig("package", "version_to");
            // Without version_to the package has no target version and is rejected.
            if (0 == list.Count)
            {
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }

            ///check to version
            if (!VersionChecker.isToVersionOk(list[0]))
            {
                throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
            }
            else
            {
                String strFiletPath = packagePath + "\\" + KDGJ_EXCUTE_FILE_IN_UPDATE_PACKAGE_PATH;
                if (!File.Exists(strFiletPath))
                {
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                // Besides passing isToVersionOk, the executable shipped in the package must report
                // exactly the declared target version, which catches a mislabelled package.
                String strVersion = VersionChecker.getVersionFromFile(strFiletPath);
                if (!strVersion.Equals(list[0]))
                {
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
            }

            cnfFile.toVersion = list[0];
            
            //check from version, if exit, then to check local Version
            //0:全量覆盖 ,1:更新

            list = xmlParser.getConfig("package", "version_from");
            // version_from is optional: if it is absent the update is full (type 0); if present it
            // must equal the trimmed local version, so local "1.2 " matches "1.2", and the update
            // becomes incremental (type 1).
            int type = 0;

            if (0 < list.Count)
            {
                String localVersion = VersionChecker.getLocalVersionStr();
                String fromVersion = list[0];
                if (!localVersion.Trim().Equals(fromVersion))
                {
                    throw new CheckFileException(CheckFileException.VERSION_NOT_FIT);
                }
                cnfFile.fromVersion = fromVersion;
                type = 1;
            }

            cnfFile.type = type;

            List<String> pathList = new List<String>();
            // Before-scripts, after-scripts and query files are listed relative to the package
            // root and resolved to absolute paths; one missing file rejects the whole package.
            List<String> befores = xmlParser.getConfig("package", "before", "app");
            foreach (String path in befores)
            {
                String pathItem = packagePath + "\\" + path;
                if (!File.Exists(pathItem))
                {
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                pathList.Add(pathItem);
            }
            cnfFile.beforeBatchs = pathList;

            List<String> pathList1 = new List<String>();
            List<String> afters = xmlParser.getConfig("package", "after", "app");
            foreach (String path in afters)
            {
                String pathItem = packagePath + "\\" + path;
                if (!File.Exists(pathItem))
                {
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                pathList1.Add(pathItem);
            }
            cnfFile.afterBatchs = pathList1;

            List<String> pathList2 = new List<String>();
            List<String> querries = xmlParser.getConfig("package", "database", "query");
            foreach (String path in querries)
            {
                String pathItem = packagePath + "\\" + path;
                if (!File.Exists(pathItem))
                {
                    throw new CheckFileException(CheckFileException.PACKAGE_ERROR);
                }
                pathList2.Add(pathItem);
            }
            cnfFile.querris = pathList2;

           
            //process sqlite database

            List<String> sqliteFilePathList = xmlParser.getConfig("package", "database", "dblocation");
            // Only the first dblocation entry is used; with none, sqliteFilePath stays null and
            // the database step is skipped.
            foreach (String sqliteFilePath in sqliteFilePathList)
            {
                cnfFile.sqliteFilePath = sqliteFilePath;
                break;
            }
           
            return cnfFile;
        }

        /// <summary>
        /// Snapshots the executable directory into backupDirectory, first emptying any earlier
        /// backup so that rollBack cannot restore stale files. It wraps every failure in a
        /// BackupException.
        /// </summary>
        private void backup()
        {
            try
            {
                //if exit, empty all
                if (Directory.Exists(backupDirectory))
                {
                    FileOperation.emptyDirectory(backupDirectory);
                }

                // The updater's own files in NO_NEED_REPLAY_FILES are left out of the copy, so a
                // rollback never writes them back.
                FileOperation.copyFiles(ApplicationConstants.instance().getExeFileDirectory(), backupDirectory, NO_NEED_REPLAY_FILES);
            }
            catch (FileOperationException fe)
            {
                throw new BackupException(BackupException.FILE_OPERATE_ERROR, fe.errmsg);
            }
            catch (Exception e)
            {
                throw new BackupException(BackupException.UNKONW_ERROR, String.Empty);
            }
        }

        /// <summary>
        /// Restores the executable directory from the backup if the backup directory exists. Like
        /// backup, it converts every failure into a BackupException, which can escape from the
        /// catch block that called it.
        /// </summary>
        private void rollBack()
        {
            try
            {
                if (Directory.Exists(backupDirectory))
                {
                    FileOperation.rollback(backupDirectory,
                        ApplicationConstants.instance().getExeFileDirectory());
                }
            }
            catch (FileOperationException fe)
            {
                throw new BackupException(BackupException.FILE_OPERATE_ERROR, fe.errmsg);
            }
            catch (Exception e)
            {
                throw new BackupException(BackupException.UNKONW_ERROR, String.Empty);
            }
        }

        //替换更新文件
        private void replaceFiles(Boolean replayStyle, string srcDirctory, CnfFileInfo cnfFileInfo)
        {
            //根目录
            String expandDirectory = ApplicationConstants.instance().getExeFileDirectory();
            
            // Installs package files while skipping the scripts and query files, whose relative
            // paths are re-rooted under srcDirctory. An unknown failure is rethrown as a
            // BackupException, which installPackageThreadProc also answers with a rollback.
            try
            {
                //如果是全量更新，则清空原目录里的所有文件
                if (!replayStyle)
                {
                    // A full update (replayStyle false) first wipes the install directory, keeping
                    // only the running process file.
                    FileOperation.emptyDirectory(expandDirectory, 
                        ApplicationConstants.instance().getLocalProcessFileFullName());
                }

                List<String> befores = cnfFileInfo.beforeBatchs;
                List<String> afters = cnfFileInfo.afterBatchs;
                List<String> querris = cnfFileInfo.querris;
                // One exclusion slot per script and query path: with 2 before-scripts, 1
                // after-script and 3 queries the array holds 6 entries, filled in that order.
                int size = befores.Count + afters.Count + querris.Count;
                String[] noNeedReplayFilesAdd1 = new String[size];
                int i = 0;
                foreach (String path in befores)
                {
                    noNeedReplayFilesAdd1[i++] = srcDirctory + "\\" + path;
                }

                foreach (String path in afters)
                {
                    noNeedReplayFilesAdd1[i++] = srcDirctory + "\\" + path;
                }

                foreach (String path in querris)
                {
                    noNeedReplayFilesAdd1[i++] = srcDirctory + "\\" + path;
                }

                FileOperation.copyFiles(srcDirctory, expandDirectory, noNeedReplayFilesAdd1);
            }
            //文件修改异常
            catch (ReplaceException re)
            {
                throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, re.errmsg);
            }
            //未知异常
            catch (Exception e)
            {
                throw new BackupException(BackupException.UNKONW_ERROR, String.Empty);
            }
        }

        //替换更新文件
        private void replaceFiles(Boolean replayStyle, string srcDirctory)
        {
            // Copies the package's files folder over the executable directory; replayStyle true
            // means incremental, so existing files not in the package survive. All failures
            // surface as ReplaceException with FILE_OPERATE_ERROR or UNKONW_ERROR.
            String expandDirectory = ApplicationConstants.instance().getExeFileDirectory();
            
            try
            {
                //如果是全量更新，则清空原目录里的所有文件
                if (!replayStyle)
                {
                    // A full update clears the directory first but keeps NO_NEED_REPLAY_FILES, so
                    // the running updater and the libraries it lists are not deleted.
                    FileOperation.emptyDirectory(expandDirectory, NO_NEED_REPLAY_FILES);
                }

                FileOperation.copyFiles(srcDirctory, expandDirectory);
            }
            //文件修改异常
            catch (ReplaceException re)
            {
                throw new ReplaceException(ReplaceException.FILE_OPERATE_ERROR, re.errmsg);
            }
            //未知异常
            catch (Exception e)
            {
                throw new ReplaceException(ReplaceException.UNKONW_ERROR, String.Empty);
            }
        }

        //安装程序线程函数
        private void installPackageThreadProc(Object obj)
        {
            // Install job for one downloaded package. Its stages advance the bar in twelfths of
            // INSTALL_PROGRESS_LEN, and the exception type chooses both the message and whether a
            // rollback is attempted.
            FileInfo info = (FileInfo)obj;
            String filePath = info.storePath + "\\" + info.fileName;
            
            try
            {
                // The bar starts at 0 and then moves to 100*1/12 = 8, 3/12 = 25, 4/12 = 33, 5/12 =
                // 41, 7/12 = 58, 8/12 = 66, 9/12 = 75, 10/12 = 83 and 12/12 = 100, with integer
                // division.
                displayInfo(UNZIPING_PACKAGE, 0, INSTALL_PROGRESS_LEN);
                
                //解压升级包
                FileCompress fileCompress = new FileCompress(filePath);
                String packagePath = fileCompress.unZipFile();

                //验证升级包
                displayInfo(CHECKING_PACKAGE, INSTALL_PROGRESS_LEN * 1 / 12, INSTALL_PROGRESS_LEN);
                //get and check cnf
                CnfFileInfo cnfFile = checkPackage(packagePath);

                //备份原来的进程
                displayInfo(INITIAL_PROGAMIN, INSTALL_PROGRESS_LEN * 3 / 12, INSTALL_PROGRESS_LEN);
                // The backup must come after checkPackage and before anything changes the install
                // directory; rollBack depends on it.
                backup();

                displayInfo(INITIAL_PROGAMIN, INSTALL_PROGRESS_LEN * 4 / 12, INSTALL_PROGRESS_LEN);
                //运行升级前的脚本
                List<String> beforeCmds = cnfFile.beforeBatchs;
                foreach (String cmd in beforeCmds)
                {
                    // Each before-script is run synchronously and in config order, so the next
                    // stage does not start until it ends.
                    ProgramExcutor.syncExcute(cmd);
                }

                //释放更新文件
                displayInfo(INSTALLING_PROGRAM, INSTALL_PROGRESS_LEN * 5 / 12, INSTALL_PROGRESS_LEN);
                //用升级包中的文件替换本地原来的文件
                String filesDirectory = packagePath + "\\" + FILES_PACKED_FOLDER_NAME;
                // A package without the files folder counts as a replace failure and is rolled
                // back.
                if (!Directory.Exists(filesDirectory))
                {
                    throw new ReplaceException(ReplaceException.DIRECTORY_NOT_FOUND, String.Empty);
                }
                // A config type of 1 (version_from present) selects an incremental copy; otherwise
                // the directory is wiped first.
                replaceFiles(1 == cnfFile.type, filesDirectory);

                displayInfo(INITIAL_DB, INSTALL_PROGRESS_LEN * 7 / 12, INSTALL_PROGRESS_LEN);
                //执行数据库查询
                if (cnfFile.sqliteFilePath!=null && !cnfFile.sqliteFilePath.Equals(""))
                {
                    // The query file paths are copied into a new list before being passed,
                    // together with the database path, to SQLiteExcutor.
                    List<String> querrilist = new List<String>();
                    foreach (String filename in cnfFile.querris)
                    {
                        querrilist.Add(filename);
                    }
                    SQLiteExcutor.excute(cnfFile.sqliteFilePath, querrilist);
                }

                displayInfo(INITIAL_DB, INSTALL_PROGRESS_LEN * 8 / 12, INSTALL_PROGRESS_LEN);
                //运行升级后的业务脚本
                List<String> afterCmds = cnfFile.afterBatchs;
                foreach (String cmd in afterCmds)
                {
                    ProgramExcutor.syncExcute(cmd);
                }

                //清理各种文件夹
                displayInfo(CLEAN_TMP_FLIES, INSTALL_PROGRESS_LEN * 9 / 12, INSTALL_PROGRESS_LEN);
                // Cleanup failures are only written to the console and never fail an update that
                // has already been installed.
                try
                {
                    FileOperation.emptyDirectory(packagePath);
                    Directory.Delete(packagePath);
                }
                catch (Exception e)
                {
                    Console.WriteLine("caught ex " + e.Message + ": " + e.StackTrace);
                }

                displayInfo(CLEAN_TMP_FLIES, INSTALL_PROGRESS_LEN * 10 / 12, INSTALL_PROGRESS_LEN);
                // The backup is emptied only after a successful install; the directory itself is
                // left in place.
                try
                {
                    FileOperation.emptyDirectory(backupDirectory);
                }
                catch (Exception e)
                {
                    Console.WriteLine("caught ex " + e.Message + ": " + e.StackTrace);
                }

                displayInfo(INSTALL_SUCCESS, INSTALL_PROGRESS_LEN * 12/ 12, INSTALL_PROGRESS_LEN);
                // The finish button is enabled only when the download has ended and no further
                // install is queued, so a multi-package update stays locked until its last
                // package.
                if (!isDownloadThreadRuns && 0 == threadPool.getWaitingTaskNum())
                {
                    finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                      new Action<Boolean>(setFinishBtnEnable), true);
                }
            }
            //解压文件失败
            catch (CompressException ce)
            {
                // These three failures all happen before backup(), so nothing was changed and no
                // rollback is attempted.
                dealInstallError(UNZIPING_PACKAGE_ERROR);
            }
            //检查包
            catch (CheckFileException ex)
            {
                dealInstallError(DETECT_ERROR_PACKAGE);
            }
                //错误的版本号
            catch (VersionException e)
            {
                dealInstallError(DETECT_ERROR_VERSIONNO);
            }
            catch (BackupException e)
            {
                // From here on files may already have been changed. Each handler attempts rollBack
                // and uses finally so the error is still shown if the rollback itself throws.
                try
                {
                    rollBack();
                }
                finally
                {
                    dealInstallError(FILES_OCUPPIED_BY_OTHER_PROGRAM);
                }
            }
            catch (ProgramExcutorException ee)
            {
                try
                {
                    rollBack();
                }
                finally
                {
                    dealInstallError(FILES_REPLACE_INIT_ERROR);
                }
            }
            catch (ReplaceException ee)
            {
                try
                {
                    rollBack();
                }
                finally
                {
                    dealInstallError(INSTALL_FILE_ERROR);
                }
            }
            catch (SQLiteException se)
            {
                try
                {
                    rollBack();
                }
                finally
                {
                    dealInstallError(INITIAL_DB_ERROR);
                }
            }
            catch (Exception e)
            {
                try
                {
                    rollBack();
                }
                finally
                {
                    // Any other failure shows a generic error text together with the exception
                    // message and stack trace.
                    dealInstallError(DETECT_UNKONW_EXCEPTION + ":"+e.Message +":" +e.StackTrace);
                }
            }
        }

        /// <summary>
        /// Shows one install stage. It is a no-op while the download thread runs, so a finished
        /// install of one package does not overwrite the download counter of the next.
        /// </summary>
        void displayInfo(String info, Double progressIndex, Double progressLen)
        {
            if (isDownloadThreadRuns)
            {
                return;
            }

            msgLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                new Action<String>(setLabelMsg), info);
            progress.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                new Action<Double, Double>(setProgressBar), progressIndex, progressLen);
        }

        /// <summary>
        /// Waits, polling once per second, until downloading has ended, then shows the error, fills
        /// the bar and enables the finish button so that the user can leave.
        /// </summary>
        void dealInstallError(String erroInfo)
        {
            while (isDownloadThreadRuns)
            {
                Thread.Sleep(1000);
            }
            msgLabel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
                new Action<String>(setLabelMsg), erroInfo);
            progress.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
               new Action<Double, Double>(setProgressBar), INSTALL_PROGRESS_LEN, INSTALL_PROGRESS_LEN);
            finishBtn.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle,
              new Action<Boolean>(setFinishBtnEnable), true);
        }

        /// <summary>
        /// Scales len/maxLen to PROGRESS_MAX_VALUE. With maxLen 0, for example before the file size
        /// is known, it returns and leaves the bar unchanged.
        /// </summary>
        private void setProgressBar(Double len, Double maxLen)
        {
            if (0.0 == maxLen)
            {
                return;
            }

            Double value = PROGRESS_MAX_VALUE * len / maxLen;
            progress.Value = value;
        }

        private void setFinishBtnEnable(Boolean isEnable)
        {
            finishBtn.IsEnabled = isEnable;
        }

        private void setLabelMsg(String msg)
        {
            msgLabel.Content = msg;
        }

        /// <summary>
        /// Stops the pool before closing, so no queued install starts after the window is gone.
        /// </summary>
        private void finishBtnListener(object sender, RoutedEventArgs e)
        {
            threadPool.stop();
            this.Close();
        }
    }
}
