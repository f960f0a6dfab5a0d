/*
 * Polls an update server for a newer version of the main program, downloads the package and
 * replaces the installed files at the scheduled minute. RunVersionCheck loops forever: it rereads
 * paths, the current version and the check interval from AutoUpgrade.xml, queries the server
 * through HandleHeper, and on a newer target downloads into UpdateDir\<version> and starts the
 * timer. The reply lands in the static VersionModelResult, which both the loop and the timer
 * callback read. Timer_Elapsed waits for the minute of VersionModelResult.upTime, then Update
 * unzips, edits config, stops the program, backs up, copies, runs SQL and restarts.
 */
using System;

namespace PriviRex
{
    public class UpgradeCommon
    {
        /// <summary>
        /// Lazily created singleton; creating it loads the database config and starts the 10-second
        /// timer.
        /// </summary>
        private static UpgradeCommon instance = null;

        public static UpgradeCommon Instance
        {
            get
            {
                if (instance == null)
                    instance = new UpgradeCommon();
                return instance;
            }
        }

        /// <summary>
        /// 升级版本检查文件名
        /// </summary>
        public const string AutoGradeXml = "AutoUpgrade.xml";
        /// <summary>
        /// 升级程序，只有升级程序不升级
        /// </summary>
        public const string Upgradeexe = "PriviRex.exe";
        /// <summary>
        /// 主程序名称，版本检查
        /// </summary>
        public const string Mainexe = "JalnoDor.exe";
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public const string ServiceXml = "ModuleCfg.xml";
        public const string ServiceXmlNode = "DirectLoadModule";
        /// <summary>
        /// sql文件名
        /// </summary>
        public const string UpdateSql = "update.sql";

        /// <summary>
        /// Default update root; RunVersionCheck replaces it with UpdatePath from AutoUpgrade.xml
        /// whenever that value is non-empty, and downloads go to UpdateDir\&lt;target version&gt;.
        /// </summary>
        public static string UpdateDir = @"D://ServerUpdate";

        /// <summary>
        /// Default backup root, overridden by BackupPath in the same way; each upgrade backs up
        /// into a subfolder named by the time in yyMMddHHmmss form.
        /// </summary>
        public static string BackUpDir = @"D://ServerBackup";

        public DBConfig DBStance;
        /// <summary>
        /// Counts loop passes; only the first pass skips the sleep, so the server is queried once
        /// right at start-up.
        /// </summary>
        private int queryTime = 0;
        /// <summary>
        /// Refreshed on every pass from CurrentVesion; when that text is missing or not a number,
        /// TryParse leaves 0, so any target version above 0 counts as newer.
        /// </summary>
        private long currentVersion = 0;

        /// <summary>
        /// Ticks every 10 seconds to check whether the scheduled upgrade minute has come.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        long maxSize = 1024 * 256;

        /// <summary>
        /// Sleep between checks in milliseconds: 1000*60*30 = 1,800,000, i.e. 30 minutes, unless
        /// CheckInterval in AutoUpgrade.xml holds a positive number, which then replaces it for
        /// that and later passes.
        /// </summary>
        int interval = 1000 * 60 * 30;
        /// <summary>
        /// Held for the whole of Update, so two timer callbacks cannot run the upgrade steps at the
        /// same time.
        /// </summary>
        object locker = new object();

        private UpgradeCommon()
        {
            // Setting Enabled starts the timer at once, so Timer_Elapsed runs every 10 seconds
            // from construction onward, not only after a download.
            timer.Enabled = true;
            timer.Interval = 10 * 1000;
            timer.Elapsed += Timer_Elapsed;
            DBStance = HandleHeper.LoadDBConfig();
        }
        /// <summary>
        /// 服务器启动版本检查
        /// </summary>
        public void RunVersionCheck()
        {
            // Never returns; each pass catches its own exceptions and logs them, so a failed
            // request or bad reply only ends that pass.
            while (true)
            {
                string PostParams = string.Empty;
                string req = string.Empty;

                try
                {
                    queryTime++;
                    // Paths are reread on every pass, so edits to AutoUpgrade.xml take effect
                    // without restarting the service.
                    string bkDir = XmlHelper.GetXmlNodeValue(AutoGradeXml, "Info", "BackupPath");
                    if (!string.IsNullOrEmpty(bkDir))
                    {
                        BackUpDir = bkDir;
                    }
                    string upDir = XmlHelper.GetXmlNodeValue(AutoGradeXml, "Info", "UpdatePath");
                    if (!string.IsNullOrEmpty(upDir))
                    {
                        UpdateDir = upDir;
                    }
                    long.TryParse(XmlHelper.GetXmlNodeValue(AutoGradeXml, "Info", "CurrentVesion"), out currentVersion);              
                    if (queryTime == 1)
                    {
                        Console.WriteLine("第" + queryTime + "次请求(" + DateTime.Now.ToString() + ")...");
                    }
                    else
                    {
                        try
                        {
                            int Interval = 0;
                            // Read on each pass; zero, negative or unparsable values keep the
                            // previous interval.
                            int.TryParse(XmlHelper.GetXmlNodeValue(AutoGradeXml, "Info", "CheckInterval"), out Interval);

                            if (Interval > 0)
                                interval = Interval;
                            System.Threading.Thread.Sleep(interval);
                        }
                        catch (Exception e)
                        {
                            Log.Instance.InfoLog(string.Format("服务器升级*****：线程休眠出错", e.Message));
                            // Skips the rest of this pass; queryTime is already past 1, so the
                            // next pass sleeps again first.
                            continue;
                        }
                    }

                    // Builds the query parameters for the current version; the same call with 1,0
                    // follows a successful download and with 1,1 a completed upgrade.
                    HandleHeper.GetRequestUrl(currentVersion, 0, 0, out PostParams); ;

                    if (!string.IsNullOrEmpty(PostParams))
                    {
                        // Wraps the raw reply so it has one top-level property named root before
                        // GetVersionModel parses it, e.g. a reply [ ... ] becomes {"root":[ ...
                        // ]}.
                        req = "{\"root\":" + HandleHeper.InvokeAPIget(PostParams) + "}";
                    }
                    else
                    {
                        // Without parameters no request is sent; the pass ends and the next one
                        // sleeps first.
                        continue;
                    }

                    // Results are read back from the static VersionModelResult rather than a
                    // return value; both this loop and Timer_Elapsed depend on it.
                    HandleHeper.GetVersionModel(req, currentVersion);                  
                    if (VersionModelResult.tarVersion > currentVersion)
                    {
                        if (!string.IsNullOrEmpty(VersionModelResult.downUrl))
                        {                           
                            bool isok = false;
                            // At most two download attempts; the timer is started on the first
                            // success.
                            for (int i = 0; i < 2; i++)
                            {
                                isok = StartDowload();
                                if (isok)
                                {
                                    timer.Start();
                                    break;
                                }
                            }
                           
                            if (isok)
                            {
                                // FileName is persisted because Update falls back to it when
                                // VersionModelResult.fileName is empty; StartTime records upTime
                                // in yyMMddHHmmss form.
                                XmlHelper.SetXmlNodeValue(AutoGradeXml, "Info", "FileName", VersionModelResult.fileName);
                                XmlHelper.SetXmlNodeValue(AutoGradeXml, "Info", "StartTime", VersionModelResult.upTime.ToString("yyMMddHHmmss"));
                                HandleHeper.GetRequestUrl(currentVersion, 1, 0, out PostParams);
                                HandleHeper.InvokeAPIget(PostParams);
                            }
                            else
                            {
                                Log.Instance.InfoLog(string.Format("服务器升级*****：两次下载都未成功,下载链接为：{0}",
                                   VersionModelResult.downUrl));
                                // Both attempts failed: the pass ends without reporting, and the
                                // next pass asks the server again after the sleep.
                                continue;
                            }
                        }
                        else
                        {
                            // No download URL: the timer is still started, so Update works with
                            // whatever package it finds under UpdateDir\<target version>.
                            timer.Start();
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Logs the message together with the request parameters and raw reply; the
                    // placeholders are {0} parameters, {1} reply, {2} message.
                    Log.Instance.InfoLog(string.Format("服务器升级*****：升级失败,异常信息：{2}***请求报文：{0}，返回结果为：{1}",
                                  PostParams, req, ex.Message));
                }
            }          
        }

        private bool StartDowload()
        {
            string dir = UpdateDir + @"\" + VersionModelResult.tarVersion;
            DownLoadHelper.StartGetFile(VersionModelResult.downUrl, dir);
            // Success is read from the static FileInfoModel.IsRecvComplete after StartGetFile
            // returns, not from StartGetFile itself.
            return FileInfoModel.IsRecvComplete;
        }
        /// <summary>
        /// 定时触发，停止程序，开始升级，升级完毕后启动程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DateTime upTime = VersionModelResult.upTime;
            // Only a time no more than one minute in the past is acted on; anything older is
            // logged again on every 10-second tick.
            if (upTime > DateTime.Now.AddMinutes(-1))
            {
                int upday = upTime.Day;
                int upmonth = upTime.Month;
                int upyear = upTime.Year;
                int uphour = upTime.Hour;
                int upminute = upTime.Minute;

                int signalday = e.SignalTime.Day;
                int signalmonth = e.SignalTime.Month;
                int signalyear = e.SignalTime.Year;
                int signalhour = e.SignalTime.Hour;
                int signalminute = e.SignalTime.Minute;
                // Matches year, month, day, hour and minute, ignoring seconds: for upTime 14:05:30
                // a tick at 14:05:02 matches and one at 14:04:58 does not. The first matching tick
                // stops the timer before calling Update, so the upgrade runs once.
                if (upyear == signalyear && upmonth == signalmonth && upday == signalday
                    && uphour == signalhour && upminute == signalminute)
                {
                    timer.Stop();
                    Update();
                } 
            }
            else
            {
                Log.Instance.InfoLog(string.Format("服务器升级*****：升级时间{0}比当前时间{1}小，无法升级！",
                    upTime,
                   DateTime.Now));
                   
            }
        }
        /// <summary>
        /// 开始升级
        /// </summary>
        private void Update()
        {
            //开始升级
            lock (locker)
            {
                // Each step below runs only while isok is still true; the else branches decide how
                // far to roll back.
                bool isok = false;
                string zipPath = string.Empty;
                // Folder the package was downloaded to; UnZipFile receives it by ref and hands it
                // back with // appended, so the later lookups use that form.
                string tarPath = UpdateDir + "//" + VersionModelResult.tarVersion;
                string curPath = AppDomain.CurrentDomain.BaseDirectory;
                // A fresh timestamped backup folder per upgrade, e.g. a run at 14:05:09 writes
                // into BackUpDir//yyMMdd140509.
                string bkPath = BackUpDir + "//" + DateTime.Now.ToString("yyMMddHHmmss");

                string excePath = System.IO.Path.Combine(curPath, Mainexe);
                string sqlPath = tarPath + "//" + UpdateSql;

                // Package name comes from the server reply, then from FileName in AutoUpgrade.xml,
                // then from the .zip that HandleHeper.GetFileName finds in the target folder.
                string zipfileName = VersionModelResult.fileName;
                if (string.IsNullOrEmpty(zipfileName))
                    zipfileName = XmlHelper.GetXmlNodeValue(AutoGradeXml, "Info", "FileName");

                if (string.IsNullOrEmpty(zipfileName))
                {
                    string zipfile = HandleHeper.GetFileName(tarPath, ".zip");
                    zipfileName = System.IO.Path.GetFileName(zipfile);
                }    
                // 解压
                isok = ZipFileClass.UnZipFile(tarPath + "\\" + zipfileName, ref tarPath);
                // An unzip failure returns before anything installed is touched.
                if (isok)
                {
                    try
                    {
                        // Rewrites the module configuration from the reply's module list before
                        // the running program is stopped.
                        HandleHeper.EditServiceXML(tarPath, VersionModelResult.modules);
                    }
                    catch (Exception e)
                    {
                        isok = false;
                        Log.Instance.InfoLog(string.Format("服务器升级*****：配置服务失败，终止升级！{0}",
                                e.Message));
                    }                   
                }
                else
                {
                    return;
                }
                // A config failure ends the upgrade with nothing stopped or replaced.
                if (isok)
                {
                    try
                    {
                        // The main process is stopped so its files can be overwritten; if this
                        // throws, the upgrade ends and the program keeps running.
                        HandleHeper.KillProcess("JalnoDor");                       
                    }
                    catch (Exception e)
                    {
                        Log.Instance.InfoLog(string.Format("服务器升级*****：杀死进程JalnoDor失败，终止升级！{0}",
                                e.Message));
                        isok = false;
                    }
                }
                else
                {
                    return;
                }

                // After a failed kill the else branch returns with no backup and no restart, since
                // the process was not stopped.
                if (isok)
                {
                    try
                    {
                        // 备份原程序
                        HandleHeper.CopyToOverrride(curPath, bkPath);
                    }
                    catch (Exception e)
                    {
                        Log.Instance.InfoLog(string.Format("服务器升级*****：备份原程序失败，终止升级！{0}",
                                e.Message));

                        isok = false;
                    }
                }
                else
                {
                    return;
                }
                
                // From here the program is stopped, so every failure path restarts it; a failed
                // backup restarts it without any copying.
                if (isok)
                {
                    Console.WriteLine("原程序备份完毕，开始升级...");
                    try
                    {
                        // 覆盖升级
                        HandleHeper.CopyToOverrride(HandleHeper.GetDirName(tarPath, "Bin"), curPath);
                    }
                    catch (Exception e)
                    {
                        Log.Instance.InfoLog(string.Format("服务器升级*****：覆盖原程序失败，终止升级！{0}",
                                e.Message));

                        isok = false;
                    }
                }
                else
                {
                    // 启动程序
                    HandleHeper.StartProgram(excePath);
                    return;
                }

                // Once files have been overwritten, each failure copies the backup back over the
                // program folder before restarting.
                if (isok)
                {
                    try
                    {
                        // 更新数据库
                        sqlPath = HandleHeper.GetFileName(tarPath, UpdateSql);
                        // sqlPath has just been looked up again inside the unzipped folder; the
                        // value built earlier is not used.
                        HandleHeper.InitDB(sqlPath);

                    }
                    catch (Exception e)
                    {
                        Log.Instance.InfoLog(string.Format("服务器升级*****：更新数据库失败，终止升级！{0}",
                                e.Message));

                        isok = false;
                    }
                }
                else
                {
                    // 程序还原
                    HandleHeper.CopyToOverrride(bkPath, curPath);

                    // 启动程序
                    HandleHeper.StartProgram(excePath);
                    return;
                }
                if (isok)
                {
                    // 启动程序
                    HandleHeper.StartProgram(excePath);

                    // The new version is recorded only after full success, so a failed upgrade
                    // leaves CurrentVesion unchanged and the next check offers the same target
                    // again.
                    XmlHelper.SetXmlNodeValue(AutoGradeXml, "Info", "CurrentVesion", VersionModelResult.tarVersion.ToString());

                    string PostParams = string.Empty;
                    // Reports completion using currentVersion as last read by RunVersionCheck,
                    // i.e. the version before this upgrade.
                    HandleHeper.GetRequestUrl(currentVersion, 1, 1, out PostParams);
                    HandleHeper.InvokeAPIget(PostParams);
                   
                }
                else
                {
                    // SQL step failed: restore the backup over the program folder and restart the
                    // old program.
                    HandleHeper.CopyToOverrride(bkPath, curPath);
                    // 启动程序
                    HandleHeper.StartProgram(excePath);
                }
            }
        }
    }
}
