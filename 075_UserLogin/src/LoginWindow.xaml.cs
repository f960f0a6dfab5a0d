/*
 * Drives the login window of a WPF client: it restores remembered credentials from an encrypted
 * file, validates input, and runs the login on a BackgroundWorker whose progress messages switch
 * the view between the login panel and the progress panel. A cancel flag guarded by a lock is
 * polled by the worker between steps and read by the completion handler to tell cancellation from
 * failure. On success it hands the application to the main window, closes itself and starts two
 * background threads: one syncs an error table, the other fetches new versions, installs the
 * updater and prompts the user to upgrade.
 */
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Service;
using KdgjCommon;
using KdgjCommon.Task;
using System.Windows;
using IClient;
using System.Windows.Threading;
using KdgjControls.Message;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace UserLogin
{
/// <summary>
/// The numeric values (Login 0, UpdateData 1, Success 2) are passed as the BackgroundWorker
/// progress percentage, so the progress handler receives them as ints.
/// </summary>
public enum LoginProcess
{
    Login, UpdateData, Success 
}



public partial class LoginWindow : DXWindow, IUIObject
{
    /// <summary>
    /// Prefix that marks an internal version string; when APPVersion starts with it, the remainder
    /// is shown as the version label.
    /// </summary>
    private static readonly string VERSION_HEADERS = "expressage_C";
    /// <summary>
    /// Updater executable name, used to find it inside an extracted package, to build the install
    /// and backup paths, and to launch it.
    /// </summary>
    private static readonly string KDGJ_UPDATOR_EXCUTE_FILE_NAME = "JalviRen.exe";
    /// <summary>
    /// Subfolder under the user data location where version packages are downloaded.
    /// </summary>
    private static readonly string KDGJ_TMP_DIR_NAME = "download";

	public LoginWindow()
	{
        MyControls.MobileTextBox.LoadResourceDic();
		this.InitializeComponent();
        this.Loaded += LoginWindow_Loaded;
        //获取版本号
        string configVer = null;
        string ver = Service.ServiceUtil.Instance.APPVersion;
        //如果能获取到ConfigVersion的类型为expressage_CV3.3.80内部发布版本，执行版本为标准的发布版本，取其后的作为测试版本号（如3.3.80）
        if (ver.StartsWith(VERSION_HEADERS))
        {
            configVer = ver.Substring(VERSION_HEADERS.Length);
        }
        else
        {
            configVer = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            configVer += "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
        }
        Assembly assembly = Assembly.GetExecutingAssembly();
        // This is empty only when APPVersion equals the prefix exactly, in which case the label
        // keeps its designer content.
        if (configVer != "")
        {
            version.Content = "V" + configVer;
        }
        // Starts with the login panel visible and the progress panel hidden.
        SetControlFlag(true);     
	}
    /// <summary>
    /// Fixed at 2, which matches the largest LoginProcess value reported as progress (Success).
    /// </summary>
    public int ProcessStateCount { get { return 2;  } }
  
    void LoginWindow_Loaded(object sender, RoutedEventArgs e)
    {
        // Unsubscribing makes the restore and auto-login run only on the first Loaded event.
        this.Loaded-= LoginWindow_Loaded;
        GetClientUsers();
        if (autoLoginCb.IsChecked.Value)
        {
            //进行自动登录时，
            TaskBackgroundService.Run(null, InitProcess, InitComplete, null);
        }
    }

    private object InitProcess(object param)
    {
        return null;
    }

    private void InitComplete(object param)
    {
        try
        {
            // Waits one second before clicking login; any exception from the simulated click is
            // swallowed, so a failed auto-login leaves the window as it is.
            Thread.Sleep(1000);
            if (autoLoginCb.IsChecked.Value)
            {
                loginBtn_Click(null, null);
            }
        }
        catch
        {
        }
    }

    #region 登录
    private void loginBtn_Click(object sender, RoutedEventArgs e)
    {
        if (nameEdit.Text.Trim().Length <= 0)
        {
            MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull",ServiceUtil.Instance.GetString("UserName")));
            nameEdit.Focus();
        }
        else if (pswEdit.Password.Trim().Length <= 0)
        {
            MessageDialog.Show(ServiceUtil.Instance.GetString("ParamNull", ServiceUtil.Instance.GetString("Password")));
            pswEdit.Focus();
        }
        else
        {
            // Credentials are saved or removed before the worker starts, so the stored file
            // reflects the checkboxes even if the login then fails.
            SaveUserInfo();
            StartLogin();
        }
    }
    #endregion

    private void cancelBtn_Click(object sender, RoutedEventArgs e)
    {
        // Only acts while the flag is clear; disabling the button sets the flag that the worker
        // polls, and the label shows that cancellation is pending.
        if (!checkIsCancel())
        {
            SetCancelButtonEnable(false);
            this.infoLab.Content = "正在取消登录";
        }
    }
    #region 自动登录逻辑

    private void GetClientUsers()
    {
        try
        {
            // The file is read as plain text only to test for emptiness; the real content comes
            // from DecryptFile below.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "UserData.dat";
            string content = string.Empty;
            if (File.Exists(filePath))
            {
                content = File.ReadAllText(filePath).Trim();
            }
            //如果保存的记录为空，则返回
            if (content.Length == 0)
            {
                return;
            }
            content = CryptoHelp.DecryptFile(filePath);
            // The record is "name,password,auto;", cut at the last ';' and split at the first and
            // last commas. For "ab,c,d,true;" the item is "ab,c,d,true", first is 2 and last is 6,
            // so the name is "ab", the password is Substring(3, 3) = "c,d" and auto-login is true:
            // the password may contain commas, the name may not.
            int end = content.LastIndexOf(';');
            string item = end >= 0 ? content.Substring(0, end) : content;
            int first = item.IndexOf(',');
            int last = item.LastIndexOf(',');
            //加密的有记录，先解逻辑出数据，再获取
            this.nameEdit.Text = item.Substring(0, first);
            this.pswEdit.Password = item.Substring(first + 1, last - first - 1);
            this.autoLoginCb.IsChecked = item.Substring(last + 1).Equals("true");

            // "Remember" is shown ticked whenever a non-blank name was restored.
            this.saveCb.IsChecked = !this.nameEdit.Text.Trim().Equals("");
        }
        catch
        {
            this.nameEdit.Text = "";
            this.pswEdit.Password = "";
            this.saveCb.IsChecked = false;
            // On any read or parse failure the fields are cleared and a new exception is thrown in
            // place of the original.
            throw new Exception("无法获取已记住的用户数据，" + ServiceUtil.Instance.GetString("OperateFail"));
        }
        // A user name passed in through Active must arrive before Loaded; it replaces the stored
        // name and blanks the password.
        if (UserName != null)
        {
            this.nameEdit.Text = UserName;
            this.pswEdit.Password = "";
        }
    }

    private void SaveUserInfo()
    {
        LoginReEntity user = new LoginReEntity();
        user.name = nameEdit.Text;
        user.password = pswEdit.Password;
        // A null IsChecked counts as unticked, which deletes any stored record.
        if (saveCb.IsChecked.GetValueOrDefault())
        {
            SetClientUsers(user);
        }
        else
        {
            SetClientUsers(null);
        }
    }

    private void SetClientUsers(LoginReEntity data)
    {
        try
        {
            Log.Instance.DebugLog("Save ClientUsers Info");
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "UserData.dat";
            if (data == null)
            {
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                // Writes a single record in the format GetClientUsers parses back, taking the
                // auto-login flag from the checkbox at save time.
                builder.Append(data.name + "," + data.password + "," + (autoLoginCb.IsChecked.Value ? "true" : "false") + ";");
                //如果之前有记住的用户，则删除文件
                if (File.Exists(filePath))
                    File.Delete(filePath);
                CryptoHelp.EncryptFile(builder.ToString(), filePath);
            }
        }
        catch
        {
            // Any failure in deleting or encrypting surfaces as a new exception built from the
            // localized "OperateFail" text.
            throw new Exception("记住密码" + ServiceUtil.Instance.GetString("OperateFail"));
        }
    }

    #endregion

    #region 状态控制

    /// <summary>
    /// Lock object shared by SetCancelButtonEnable and checkIsCancel, because the flag is written
    /// on the UI thread and read on the worker thread.
    /// </summary>
    private object obj = new object();
    private bool loginIsCancel = false;

    private void SetCancelButtonEnable(bool flag)
    {
        lock (obj)
        {
            this.cancelButton.IsEnabled = flag;
            // The cancel flag is the inverse of the button state, so every call that disables the
            // button also marks the login as cancelled.
            this.loginIsCancel = !flag;
        }
    }

    private void StartLogin()
    {
        this.SetCancelButtonEnable(true);
        this.SetControlFlag(false);
        BackgroundWorker _worker = new BackgroundWorker();
        _worker.WorkerReportsProgress = true;
        _worker.DoWork += new DoWorkEventHandler(worker_DoWork);
        _worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
        _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        // Name and password are read here on the UI thread and passed as a tuple, since the worker
        // thread cannot touch WPF controls.
        _worker.RunWorkerAsync(new Tuple<string, string>(this.nameEdit.Text, this.pswEdit.Password));

    }

    private bool checkIsCancel()
    {
        lock (obj)
        {
            return loginIsCancel;
        }
    }
    #endregion

    #region 登录逻辑
    private List<IInit> GetInitObjectList()
    {
        List<IInit> resultList = new List<IInit>();
        // A service that does not implement IInit is added as null, so the list always holds four
        // entries in this order.
        IInit init = ServiceMgr.Instance.GetClientService("IUserMgr") as IInit;
        resultList.Add(init);
        init = ServiceMgr.Instance.GetClientService("IStoreMgr") as IInit;
        resultList.Add(init);
        init = ServiceMgr.Instance.GetClientService("IExpressMgr") as IInit;
        resultList.Add(init);

        init = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IInit;
        resultList.Add(init);
        return resultList;
    }
    #endregion

    #region 异步登录类

    private void worker_DoWork(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker _worker = sender as BackgroundWorker;
        #region 第1步  进行登录
        _worker.ReportProgress((int)LoginProcess.Login, "开始登录");
        Tuple<string, string> param = e.Argument as Tuple<string, string>;
        // Each early return leaves e.Result null, which the completion handler treats as the
        // cancelled case.
        if (checkIsCancel()) return;

        IUserMgr um = ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr") as IUserMgr;
        string result = "";
        Log.Instance.DebugLog("Begin Login");
        var re = new PriteLio.Service.LoginResultInfo();
        try
        {
            if (checkIsCancel()) return;
            // Resets the user manager's init state before each login attempt so a retry starts
            // fresh.
            um.ResetInited();
            um.Login(param.Item1, param.Item2);
            if (checkIsCancel()) return;
        }
        catch (Exception exp)
        {
            // The failure message makes the progress handler restore the login panel; rethrowing
            // then sets the worker's Error for the completion handler.
            _worker.ReportProgress((int)LoginProcess.Login, "登录失败");
            throw exp;
        }
        Log.Instance.DebugLog("Login OK");
        // Success is reported with a message other than "开始登录", so UpdateProgressInfo disables the
        // cancel button from here on.
        _worker.ReportProgress((int)LoginProcess.Success, "登录成功，正在初始化数据...");
        Thread.Sleep(300);
        #endregion

        #region 第3步  初始化数据
        ServiceUtil.ThreadInvoke(delegate
        {
            um.InitClientData();
        });
        // A fresh, non-null result object is what tells the completion handler that the login and
        // data initialization both ran.
        e.Result = re;
        #endregion
    }

    private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        UpdateProgressInfo(e.ProgressPercentage, e.UserState.ToString());
        // These two message texts double as failure signals and must match the strings the worker
        // reports.
        if (e.UserState.ToString() == "登录失败" ||
            e.UserState.ToString() == "初始化数据失败")
        {
            LoginFail(e.UserState.ToString());
        }
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        PriteLio.Service.LoginResultInfo result = null;
        try
        {
            // When DoWork threw, reading Result raises a TargetInvocationException whose
            // InnerException is the original error, which is why GetExceptionMsg looks at
            // InnerException.
            result = e.Result as PriteLio.Service.LoginResultInfo;
            if (result != null )
            {
                Window window = ServiceMgr.Instance.GetUIService("MainWin") as Window;
                // The main window becomes MainWindow before Close, so with OnMainWindowClose the
                // login window can close without ending the application.
                Application.Current.MainWindow = window;
                Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
                (window as IUIObject).Active(nameEdit.Text);
                window.Show();
                Close();
                //升级检查与升级处理线程
                new Thread(VersionCheckThreadProc) { ApartmentState = ApartmentState.STA }.Start();
                new Thread(SyncTableToErrorInfo) { ApartmentState = ApartmentState.STA }.Start();
            }
            else
            {
                if (checkIsCancel())
                {
                    LoginFail("");
                }
                else
                {
                    // A null result without cancellation is turned into an exception so the catch
                    // below reports a generic failure.
                    throw new Exception();
                }
            }
        }
        catch (Exception exp)
        {
            Log.Instance.LogException(exp);
            string msg = GetExceptionMsg(exp);
            if (msg == null)
            {
                // Chooses between two fallback messages by the text currently in labelinfo when
                // the error carries no OperException message.
                if ((string)labelinfo.Content == "登录成功，正在更新数据")
                {
                    msg = "登录成功，但更新数据失败。";
                }
                else
                {
                    msg = "登录失败。";
                }
            }
            LoginFail(msg);
        }
    }

    private string GetExceptionMsg(Exception exp)
    {
        if (exp.InnerException != null)
        {
            // Only an OperException as the direct inner exception supplies a user-facing message;
            // anything else returns null.
            OperException innerExp = exp.InnerException as OperException;
            if (innerExp != null)
            {
                return innerExp.Message;
            }
        }
        return null;
    }

    private void UpdateProgressInfo(int precent, string info)
    {
        // Any message other than the start message disables the cancel button, which also sets the
        // cancel flag.
        if (!info.Contains("开始登录"))
        {
            this.SetCancelButtonEnable(false);
        }
        infoLab.Content = info;
    }

    private void LoginFail(string error)
    {
        // Restores the login panel and shows the error, or clears the label when called with an
        // empty string after cancellation.
        labelinfo.Content = error;
        SetControlFlag(true);
    }
    #endregion

    private void SetControlFlag(bool flag)
    {
        if (flag)
        {
            loginBorder.Visibility = Visibility.Visible;
            progessBorder.Visibility = Visibility.Hidden;
        }
        else
        {
            loginBorder.Visibility = Visibility.Hidden;
            progessBorder.Visibility = Visibility.Visible;
        }
    }

    private void saveCb_Unchecked(object sender, RoutedEventArgs e)
    {
        // Unticking "remember" also clears auto-login, and ticking auto-login below also ticks
        // "remember", so auto-login is never on without a stored record.
        this.autoLoginCb.IsChecked = false;
    }

    private void autoLoginCb_Checked(object sender, RoutedEventArgs e)
    {
        this.saveCb.IsChecked = true;
    }

    private void regitryButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            // Clears the name passed through Active before saving, then opens the registration
            // window in the same way the main window is opened; any failure here is ignored.
            this.UserName = null;

            SaveUserInfo();
            //注册按钮
            Window window = ServiceMgr.Instance.GetUIService("RegWindow") as Window;
            Application.Current.MainWindow = window;
            Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
            window.Show();
            Close();
        }
        catch
        {
        }
    }

    private string UserName { get; set; }

    #region 以DLL方式调用实现

    public void Active(object param)
    {
        // A non-string parameter sets UserName to null, so GetClientUsers keeps the stored name.
        this.UserName = param as string;
    }

    public void Deactive(object param)
    {
    }

    public object GetParam()
    {
        return null;
    }
    #endregion

    private void SyncTableToErrorInfo()
    {
        try
        {
            IDBSynInfo synInfo=null;
            // The table named "ErrorInfo" is synced from this background thread; every exception
            // is ignored.
            if (synInfo == null) synInfo = ServiceMgr.Instance.GetClientService("IDBSynInfo") as IDBSynInfo;
            synInfo.SyncTable(new List<string>() { "ErrorInfo" });
        }
        catch(Exception)
        {

        }
    }

    //backup upgrader file,which will be executed next time .
    private void backupUpdateExe(string srcPath) 
    {
        // Returns at once when the extracted updater is missing.
        if (!File.Exists(srcPath)) 
        {
            return;
        }

        string destPath = ApplicationConstants.instance().getExeFileDirectory()
            + "\\" + LoginWindow.KDGJ_UPDATOR_EXCUTE_FILE_NAME;
        string bkDirPath = ApplicationConstants.instance().getKDGJUserDataLocation() + "\\eupdator";
        if (!Directory.Exists(bkDirPath))
        {
            Directory.CreateDirectory(bkDirPath);
        }
        else 
        {
            // An existing backup folder is emptied so it holds only the updater being replaced.
            FileOperation.emptyDirectory(bkDirPath);
        }

        if (!File.Exists(destPath)) 
        {
            //destPath not exits means nothing to backup.
            return;
        }

        File.Copy(destPath, bkDirPath + "\\" + LoginWindow.KDGJ_UPDATOR_EXCUTE_FILE_NAME);
        System.IO.FileInfo fi_destPath = new System.IO.FileInfo(destPath);
        // File.Delete fails on a read-only file, so the attribute is cleared before the current
        // updater is replaced with srcPath.
        fi_destPath.IsReadOnly = false;
        File.Delete(destPath);
        File.Copy(srcPath, destPath);
    }

    private void VersionCheckThreadProc()
    {
        #region Version Update
        string versionListUrl = Service.DataHelper.Instance.UpdateURL + "/querryVersion";
        long bossId = Service.ServiceUtil.Instance.BossID;
        string nowVer = Service.ServiceUtil.Instance.APPVersion;

        // Command-line arguments handed to the updater: the update URL and the BossID.
        string proArgs = "-d -h " + Service.DataHelper.Instance.UpdateURL +" -u "+ bossId;
        JalneVelConnector updtorconn = new JalneVelConnector();
        List<VersionFromWebVo> vs = null;
        try
        {
            vs = updtorconn.getVersionInfoList(versionListUrl, bossId, nowVer);
        }
        catch 
        {
            return;
        }
        // A failed or empty version query ends the check silently.
        if (null == vs || 0 == vs.Count)
        {
            return;
        }

        nowVer = null;
        /*will use the special version of the upgrader to update the current version of the program*/
        for (int cur_ver_index = 0; cur_ver_index < vs.Count; cur_ver_index++)
        {
            VersionFromWebVo vfw = vs[cur_ver_index];
            // An entry whose updateWay is 1 ends the whole check, including the later prompt.
            if (1 == vfw.updateWay)
            {
                return;
            }

            //1.0 创建一个临时执行文件下载目录
            string KDGJDownloadDir = ApplicationConstants.instance().getKDGJUserDataLocation()
                + "\\" + LoginWindow.KDGJ_TMP_DIR_NAME;
            //2.0 downLoadFile
            string url = Service.DataHelper.Instance.UpdateURL + "/downloadVersion";
            HttpDownloadord myDownload = new HttpDownloadord();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Versions are chained: the first request starts from APPVersion and each later one
            // from the previous entry's versionTo. With APPVersion 3.3.80 and entries to 3.3.81
            // and 3.3.82, the requests are 3.3.80 to 3.3.81, then 3.3.81 to 3.3.82.
            if (null == nowVer)
            {
                nowVer = Service.ServiceUtil.Instance.APPVersion;
            }
            dic.Add("fromVersion", nowVer);
            nowVer = vfw.versionTo;
            dic.Add("toVersion", vfw.versionTo);
            try
            {
                FileInfo fileInfo = myDownload.startGetFile(url, dic, vfw.md5sum, KDGJDownloadDir);
                // Polls every 500 ms until the download reports either an error or completion.
                while (!fileInfo.isRecvErro && !fileInfo.isRecvComplete)
                {//等待下载结束
                    Thread.Sleep(500);
                }

                string zipPath = fileInfo.storePath + "\\" + fileInfo.fileName;

                FileCompress fc = new FileCompress(zipPath);
                string extractDirPath = fc.unZipFile();

                //3.0 backup upgrader file.
                string upgraderPath = extractDirPath + "\\files" + "\\" + LoginWindow.KDGJ_UPDATOR_EXCUTE_FILE_NAME;
                // Only a package that contains files\ followed by the updater name replaces the
                // installed updater; errors for one entry are swallowed and the loop continues.
                if (File.Exists(upgraderPath))
                {
                    backupUpdateExe(upgraderPath);
                }
            }
            catch (Exception)
            {
            }
        }

        // The prompt depends only on the first entry's updateWay: 2 lets the user decline, 3 exits
        // the process on either answer.
        long updateWay = vs[0].updateWay;
        if (1 == updateWay)
        {
            //there is no need to update.
            return;
        }
        else if (2 == updateWay)
        {
            //normal update way 
            //tips user , update or not?
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate
            {
                MessageBoxResult mbr = MessageDialog.Show("发现新版本，您可以升级到新版本后继续使用新易通，是否现在进行更新?"
                , "新易通版本更新提示", MessageBoxButton.OKCancel);
                if (MessageBoxResult.OK == mbr)
                {
                    //excute upgrader and user will update.
                    ProgramExcutor.excute(LoginWindow.KDGJ_UPDATOR_EXCUTE_FILE_NAME, proArgs, -1);

                    //should close all programs.
                    System.Environment.Exit(0);
                }
                else
                {
                    //do nothing
                }
            }));
        }
        else if (3 == updateWay)
        {
            //force update  
            //tips user must update to continue.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate
            {
                MessageBoxResult mbr = MessageDialog.Show("发现新版本，您必须升级后才能使用新易通，是否现在进行更新?"
                , "新易通版本更新提示", MessageBoxButton.OKCancel);
                if (MessageBoxResult.OK == mbr)
                {
                    ProgramExcutor.excute(LoginWindow.KDGJ_UPDATOR_EXCUTE_FILE_NAME, proArgs, -1);
                    System.Environment.Exit(0);
                }
                else
                {
                    System.Environment.Exit(0);
                }
            }));
        }
        #endregion
    }
   
}
}
