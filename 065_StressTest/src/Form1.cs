/*
 * Runs a timed stress test of order operations against the client services from a WinForms window.
 * Pressing the start button logs in with the typed credentials, loads the operable store IDs and
 * resolves the trade services. It then starts one background task per enabled test kind:
 * incremental download, e-waybill number allocation, seller memo/flag change, and mark-printed
 * plus mark-delivered. Each task loops until its configured number of minutes has passed. After
 * every pass it writes a row to that kind's CSV, chosen through _fileDic, and sleeps a random
 * number of seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility;
using System.Threading;
using PriteLio;
using System.IO;
using PriteLio.Service;
using System.Threading.Tasks;
using Service;
using PriteLio.DbModel;
using IClient;
using System.Diagnostics;

namespace StressTest
{
    /// <summary>
    /// Form that logs in and runs timed order tests (download, e-waybill numbers, seller memo/flag,
    /// delivery). Each run is recorded to a CSV per test kind and to the on-screen log.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Sleep range in seconds for the download loop; SleepAInterval passes it to Random.Next,
        /// whose upper bound is exclusive, so the defaults give 10 to 99 seconds.
        /// </summary>
        private readonly int _downloadMinVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DownloadMinIntervalForTest", 10);

        private readonly int _downloadMaxVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DownloadMaxIntervalForTest", 100);

        /// <summary>
        /// Test length in minutes, added to _downloadTime in CheckTestTime; the default of 5 lets
        /// passes start for five minutes.
        /// </summary>
        private readonly int _downloadTestTime =
            ServiceUtil.Instance.GetAppSettingIntValue("DownloadTestTime", 5);

        /// <summary>
        /// Start stamp of the download loop, set when DownLoadTrade begins and read by
        /// CheckTestTime on every pass.
        /// </summary>
        private DateTime _downloadTime;

        private readonly int _distrMinVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DistrMinIntervalForTest", 10);

        private readonly int _distrMaxVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DistrMaxIntervalForTest", 100);

        private readonly int _distrTestTime =
            ServiceUtil.Instance.GetAppSettingIntValue("DistrTestTime", 5);

        /// <summary>
        /// Bounds for how many trades one allocation pass requests; with Random.Next's exclusive
        /// maximum the defaults give 10 to 19, used as the query's row limit.
        /// </summary>
        private readonly int _distrMinTestTradeCount =
            ServiceUtil.Instance.GetAppSettingIntValue("DistrMinTestTradeCount", 10);

        private readonly int _distrMaxTestTradeCount =
            ServiceUtil.Instance.GetAppSettingIntValue("DistrMaxTestTradeCount", 20);

        private DateTime _distrTime;

        private readonly int _modifyMinVal =
            ServiceUtil.Instance.GetAppSettingIntValue("ModifyMinIntervalForTest", 10);

        private readonly int _modifyMaxVal =
            ServiceUtil.Instance.GetAppSettingIntValue("ModifyMaxIntervalForTest", 100);

        private readonly int _modifyTestTime =
            ServiceUtil.Instance.GetAppSettingIntValue("ModifyTestTime", 5);

        private readonly int _modifyMinTestTradeCount =
            ServiceUtil.Instance.GetAppSettingIntValue("ModifyMinTestTradeCount", 10);

        private readonly int _modifyMaxTestTradeCount =
            ServiceUtil.Instance.GetAppSettingIntValue("ModifyMaxTestTradeCount", 20);

        private DateTime _modifyTime;

        private readonly int _deliverMinVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DeliverMinIntervalForTest", 10);

        private readonly int _deliverMaxVal =
            ServiceUtil.Instance.GetAppSettingIntValue("DeliverMaxIntervalForTest", 100);

        private readonly int _deliverTestTime =
            ServiceUtil.Instance.GetAppSettingIntValue("DeliverTestTime", 5);

        private readonly int _deliverMinTestTradeCount =
           ServiceUtil.Instance.GetAppSettingIntValue("DeliverMinTestTradeCount", 10);

        private readonly int _deliverMaxTestTradeCount =
            ServiceUtil.Instance.GetAppSettingIntValue("DeliverMaxTestTradeCount", 20);

        private DateTime _deliverTime;

        /// <summary>
        /// Only the value 1 starts the matching test in btnStartTest_Click; any other value skips
        /// it.
        /// </summary>
        private readonly int _isDownLoadRun =
            ServiceUtil.Instance.GetAppSettingIntValue("IsDownloadRun", 1);

        private readonly int _isDistrRun =
            ServiceUtil.Instance.GetAppSettingIntValue("IsDistrRun", 1);

        private readonly int _isModifyRun =
          ServiceUtil.Instance.GetAppSettingIntValue("IsModifyRun", 1);

        private readonly int _isDeliverRun =
            ServiceUtil.Instance.GetAppSettingIntValue("IsDeliverRun", 1);

        /// <summary>
        /// Filled by StartLogin and used by the download call and by the StoreID IN condition of
        /// every trade query; it is empty until a login succeeds.
        /// </summary>
        private List<long> _storeIdList = new List<long>();

        /// <summary>
        /// Root of the reports; CreateReportDir adds one subfolder per test kind beneath it.
        /// </summary>
        private readonly string _path = AppDomain.CurrentDomain.BaseDirectory + "StressTestReport";

        /// <summary>
        /// Maps a test kind name to its CSV path; the constructor registers all four kinds, and
        /// AddReport throws KeyNotFoundException for a name that was never registered.
        /// </summary>
        private Dictionary<string,string> _fileDic = new Dictionary<string, string>();

        /// <summary>
        /// Resolved at the end of StartLogin, so it is null until a login has succeeded.
        /// </summary>
        private ITradeHandleService _iTradeHandleService;

        private ITradeDownloadService _iSynService;

        private ICommonDao _iCommonDao;

        private System.ComponentModel.IContainer components = null;

        private Button btnStartTest;

        private TextBox txtName;

        private TextBox txtPwd;

        private Label label1;

        private Label label2;

        private RichTextBox rTxtReport;

        private Button button1;

        public Form1()
        {
            // Each new form creates a fresh timestamped CSV with a header for all four kinds at
            // startup, even if no test is ever started; these names must match the first argument
            // passed to AddReport.
            InitializeComponent();
            txtName.Text = "testuser";
            txtPwd.Text = "PASSWORD";
            rTxtReport.ReadOnly = true;
            CreateReportDir("DowloadTrade");
            CreateReportDir("DistributeTradeExpressCode");
            CreateReportDir("ModifyTrade");
            CreateReportDir("Delivery");
        }

        #region 登录
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        private bool StartLogin()
        {
            // Any exception from login or client data sync is caught and only logged, and
            // returning false makes the click handler start no test.
            try
            {
                if (string.IsNullOrWhiteSpace(txtName.Text) || string.IsNullOrWhiteSpace(txtPwd.Text))
                {
                    MessageBox.Show("请输入正确的用户名和密码");
                    return false;
                }
                AddProcess("登录账号");
                IUserMgr userMgr = ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr") as IUserMgr;
                // The user manager is reset, logged in and then asked to sync client data, in that
                // order, before any store or trade service is fetched.
                userMgr.ResetInited();
                userMgr.Login(txtName.Text, txtPwd.Text);
                AddProcess("登录成功");

                AddProcess("同步数据");
                userMgr.InitClientData();
                AddProcess("同步数据成功");
            }
            catch (Exception)
            {
                AddProcess("登录失败");
                return false;
            }

            try
            {
                AddProcess("获取店铺信息");
                IStoreMgr iStoreMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
                // Replaces any list from an earlier login with the IDs of the stores this account
                // can operate.
                _storeIdList = iStoreMgr.GetAllOperableStoreInfo().Select(f => f.ID).ToList();
                AddProcess("获取店铺信息成功");
            }
            catch (Exception)
            {
                AddProcess("获取店铺信息失败");
                return false;
            }

            // These lookups sit outside the try blocks, so an exception here reaches the click
            // handler instead of returning false.
            _iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
            _iSynService = ServiceMgr.Instance.GetClientService("ITradeDownloadService") as ITradeDownloadService;
            _iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
            return true;
        }
        #endregion

        private void btnStartTest_Click(object sender, EventArgs e)
        {
            // Login and test start run on the UI thread, so the window does not respond until
            // login and data sync finish.
            if (!StartLogin())
            {
                return;
            }

            // Each enabled test runs on its own thread-pool task, so the kinds run at the same
            // time and each reports to its own CSV.
            if (_isDownLoadRun == 1)
            {
                new Task(DownLoadTrade).Start();
            }
            if (_isDistrRun == 1)
            {
                new Task(DistributeTrade).Start();
            }
            if (_isModifyRun == 1)
            {
                new Task(ModifyTrade).Start();
            }
            if (_isDeliverRun == 1)
            {
                new Task(DeliverTrade).Start();
            }
        }

        #region 下载订单
        /// <summary>
        /// Each pass calls the incremental download once for all stores and records the elapsed
        /// milliseconds and the order count. After the deadline it writes one log line with the
        /// start, end, total milliseconds and all entries as JSON.
        /// </summary>
        private void DownLoadTrade()
        {
            DateTime testStart = DateTime.Now;
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            AddProcess("下载订单测试开始");
            // The deadline is checked only before each pass, so a pass that starts just before
            // start + DownloadTestTime minutes, plus its sleep, can run past it.
            _downloadTime = DateTime.Now;
            List<TestEntity> alltTestEntity = new List<TestEntity>();
            int testCount = 0;
            while (CheckTestTime("Download"))
            {
                testCount++;
                TestEntity testEntity = new TestEntity();
                try
                {
                    testEntity.TestName = "下载订单";
                    testEntity.TestCount = testCount;
                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    List<OrderDownloadResult> orderDownloadLst = new List<OrderDownloadResult>();
                    TradeClientInterfaceResult downLoadResult;
                    orderDownloadLst = _iSynService.OrderDownloadByIncrement(_storeIdList, out downLoadResult);
                    sw.Stop();
                    // TestTime and TradeCount are set only on success; when the call throws they
                    // keep their defaults and Result holds the exception message.
                    testEntity.TestTime = sw.ElapsedMilliseconds;
                    testEntity.Result = "成功";
                    testEntity.TradeCount = orderDownloadLst.Count;
                }
                catch (Exception e)
                {
                    testEntity.Result = e.Message;
                }
                // A row is written for failed passes as well as successful ones, so the CSV counts
                // every attempt.
                alltTestEntity.Add(testEntity);
                AddReport("DowloadTrade", testEntity);
                SleepAInterval("Download");
            }
            stopWatch.Stop();
            AddProcess("下载订单测试完成");
            LogHelper.GetStaticLog().Info(string.Format("【SYNTEST】 - 【下载订单测试】 - 【{0}】 - 【{1}】 - 【{2}】 【{3}】", testStart, DateTime.Now, stopWatch.ElapsedMilliseconds, CommonUtil.ToJsonString(alltTestEntity)));
        }
        #endregion
        #region 分配快递单

        private void DistributeTrade()
        {
            AddProcess("分配电子面单号测试开始");
            _distrTime = DateTime.Now;
            List<TestEntity> alltTestEntity = new List<TestEntity>();
            int testCount = 0;
            while (CheckTestTime("Distr"))
            {
                testCount++;
                TestEntity testEntity = new TestEntity();
                try
                {
                    Random rd = new Random();
                    // handleCount is only a row limit for GetDistrTradeList, called inside the
                    // initializer below, so a pass can send fewer trades, or none, when the data
                    // has fewer matches.
                    int handleCount = rd.Next(_distrMinTestTradeCount, _distrMaxTestTradeCount);

                    //获取测试数据
                    TradeExpressInfo tradeExpressInfo = new TradeExpressInfo()
                    {
                        Mobile = "",
                        ContactName = "78280e96-bc5d-42b5-8878-2a52695dc2c9",
                        AddressDetail = "测试ISV",
                        Account = null,
                        AssistCode = "YTO",
                        ExpressCompanyID = 1,
                        BranchCode = null,
                        Password = null,
                        Street = null,
                        StoreId = _storeIdList.FirstOrDefault(),
                        TradeIdList = GetDistrTradeList(handleCount),
                        ExpressBusinessType = 2,
                        ExpressType = 3,
                        ExpressCode = null,
                        GenerateType = null,
                        TerraceType = 257
                    };
                    // Province, city and area complete the fixed sender details sent with every
                    // allocation request.
                    tradeExpressInfo.Province = "浙江省";
                    tradeExpressInfo.City = "杭州市";
                    tradeExpressInfo.Area = "余杭区";
                    testEntity.TestName = "分配电子面单号";
                    testEntity.TestCount = testCount;
                    // TradeCount is the number the query actually returned, not handleCount; with
                    // no matching trades the service is still called with an empty list.
                    testEntity.TradeCount = tradeExpressInfo.TradeIdList.Count;
                    Stopwatch stopWatch = new Stopwatch();
                    // The stopwatch starts after the trade query, so only the allocation service
                    // call is timed.
                    stopWatch.Start();

                    //调用服务
                    TradeClientInterfaceResult result = _iTradeHandleService.AllotTradeExpressCode(tradeExpressInfo);

                    // 等待执行结果返回
                    stopWatch.Stop();
                    testEntity.TestTime = stopWatch.ElapsedMilliseconds;
                    // A blank FailedMsg counts as success; otherwise Result is ResultType followed
                    // directly by FailedMsg. A null result throws, and the catch records its
                    // message instead.
                    testEntity.Result = string.IsNullOrWhiteSpace(result.FailedMsg) ? "成功" : result.ResultType + result.FailedMsg;
                }
                catch (Exception e)
                {
                    testEntity.Result = e.Message;
                }

                alltTestEntity.Add(testEntity);
                AddReport("DistributeTradeExpressCode", testEntity);
                SleepAInterval("Distr");
            }

        }
        #endregion
        #region 修改交易（卖家备注）

        /// <summary>
        /// Each pass queries up to handleCount unshipped-status trades and sets the same memo text
        /// with a random flag on all of them in one batch call.
        /// </summary>
        private void ModifyTrade()
        {
            AddProcess("修改订单测试开始");

            List<TestEntity> alltTestEntity = new List<TestEntity>();
            _modifyTime = DateTime.Now;
            int testCount = 0;
            while (CheckTestTime("Modify"))
            {
                testCount++;
                Random rd = new Random();
                int handleCount = rd.Next(_modifyMinTestTradeCount, _modifyMaxTestTradeCount);
                // This query runs outside the try, so an exception from it is not recorded as a
                // row and ends the task.
                List<long> tradeIdList = GetModifyTradeList(handleCount);
                TestEntity testEntity = new TestEntity();
                try
                {
                    string memo = "jaldarex";
                    Random rdflag = new Random();
                    // Random.Next(0, 5) yields a flag from 0 to 4.
                    int flag = rdflag.Next(0, 5);
                    testEntity.TestName = "修改备注/旗帜";
                    testEntity.TestCount = testCount;
                    testEntity.TradeCount = tradeIdList.Count;
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    TradeClientInterfaceResult result = _iTradeHandleService.BatchModifySellerMemo(tradeIdList, memo, flag);
                    stopWatch.Stop();
                    testEntity.TestTime = stopWatch.ElapsedMilliseconds;
                    testEntity.Result = string.IsNullOrWhiteSpace(result.FailedMsg) ? "成功" : result.ResultType + result.FailedMsg;
                }
                catch (Exception e)
                {
                    testEntity.Result = e.Message;
                }
                alltTestEntity.Add(testEntity);
                AddReport("ModifyTrade", testEntity);
                SleepAInterval("Modify");
            }
        }
        #endregion
        #region  发货（物流单号发货）

        /// <summary>
        /// Each pass makes two timed calls on the same trade list, first marking the trades printed
        /// and then marking them delivered. Both results go to the Delivery CSV as separate rows
        /// with the same TestCount.
        /// </summary>
        private void DeliverTrade()
        {
            AddProcess("发货测试开始");
            #region 发货测试
            List<TestEntity> alltTestEntity = new List<TestEntity>();
            List<long> tradeIdList = new List<long>();
            _deliverTime = DateTime.Now;
            int testCount = 0;
            while (CheckTestTime("Deliver"))
            {
                testCount++;
                Random rd = new Random();
                int handleCount = rd.Next(_deliverMinTestTradeCount, _deliverMaxTestTradeCount);
                // The list is queried again each pass outside the try blocks, so a query exception
                // ends the task rather than adding a row.
                tradeIdList = GetDeliverTradeList(handleCount);

                //标记打印
                TestEntity mardPrintEntity = new TestEntity();
                try
                {
                    mardPrintEntity.TestName = "电子面单标记打印";
                    mardPrintEntity.TestCount = testCount;
                    mardPrintEntity.TradeCount = tradeIdList.Count;
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    TradeClientInterfaceResult result = _iTradeHandleService.ExpressBatchMarkPrinted(tradeIdList);
                    stopWatch.Stop();
                    mardPrintEntity.TestTime = stopWatch.ElapsedMilliseconds;
                    mardPrintEntity.Result = string.IsNullOrWhiteSpace(result.FailedMsg) ? "成功" : result.ResultType + result.FailedMsg;
                }
                catch (Exception e)
                {
                    mardPrintEntity.Result = e.Message;
                }

                alltTestEntity.Add(mardPrintEntity);
                AddReport("Delivery", mardPrintEntity);

                //标记发货
                TestEntity deliverEntity = new TestEntity();
                try
                {
                    deliverEntity.TestName = "批量标记发货";
                    deliverEntity.TestCount = testCount;
                    deliverEntity.TradeCount = tradeIdList.Count;
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    TradeClientInterfaceResult result = _iTradeHandleService.BatchMarkDelivered(tradeIdList);
                    stopWatch.Stop();
                    deliverEntity.TestTime = stopWatch.ElapsedMilliseconds;
                    deliverEntity.Result = string.IsNullOrWhiteSpace(result.FailedMsg) ? "成功" : result.ResultType + result.FailedMsg;
                }
                catch (Exception e)
                {
                    deliverEntity.Result = e.Message;
                }
                alltTestEntity.Add(deliverEntity);
                AddReport("Delivery", deliverEntity);
                SleepAInterval("Deliver");
                #endregion
            }
            AddProcess("发货测试完成");
        }
        #endregion
        #region 报告
        /// <summary>
        /// Creates the folder if needed and, only on the first call for a dirName, a CSV named
        /// dirName with a millisecond timestamp in brackets; later calls for the same name keep the
        /// first path.
        /// </summary>
        private void CreateReportDir(string dirName)
        {
            string path = Path.Combine(_path, dirName);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string nowTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");
            string filePath = Path.Combine(path, string.Format(dirName + "[{0}].csv", nowTime));
            if (!_fileDic.Keys.Contains(dirName))
            {
                _fileDic.Add(dirName, filePath);
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                // Encoding.UTF8 writes a byte order mark at the start of the new file. AddReport's
                // appending writers open the stream past position zero, so they do not add
                // another.
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                // Column order here matches the field order AddReport joins: name, trade count,
                // pass number, milliseconds, result.
                sw.WriteLine("测试项目,处理订单数,测试次数,耗费时间,测试结果");
                sw.Close();
                fs.Close();
            }
        }

        private void AddReport(string dirName, TestEntity entity)
        {
            // The file is opened and closed for every row, so each row is on disk once this method
            // returns.
            string filePath = _fileDic[dirName];
            FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
            string text = entity.TestName + "," + entity.TradeCount + "," + entity.TestCount + "," + entity.TestTime + "," + entity.Result;
            sw.WriteLine(text);
            sw.Close();
            fs.Close();
        }

        private void AddProcess(string msg, params object[] objs)
        {
            // AddProcess is called from the background test tasks, so the text box is updated
            // through Invoke on the UI thread. Invoke blocks the caller until the text is
            // appended.
            this.Invoke(new Action(() =>
                {
                    // msg is used as a format string, so braces in it act as placeholders filled
                    // from objs.
                    string msgContent = string.Format(msg, objs);
                    string nowTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff");
                    rTxtReport.AppendText(nowTime + "    " + msgContent + "\n");
                }));
        }

        #endregion

        #region 其他

        /// <summary>
        /// 根据条件休眠一个随机时间
        /// </summary>
        private void SleepAInterval(string name)
        {
            // The chosen value is in seconds: for Download with the defaults Next(10, 100) gives
            // 10 to 99, so the sleep is 10,000 to 99,000 ms. An unknown name sleeps 0 ms.
            Random rd = new Random();
            int time = 0;
            switch (name)
            {
                case "Download":
                    time = rd.Next(_downloadMinVal, _downloadMaxVal);
                    break;
                case "Distr":
                    time = rd.Next(_distrMinVal, _distrMaxVal);
                    break;
                case "Modify":
                    time = rd.Next(_modifyMinVal, _modifyMaxVal);
                    break;
                case "Deliver":
                    time = rd.Next(_deliverMinVal, _deliverMaxVal);
                    break;
                default:
                    time = 0;
                    break;
            }
            Thread.Sleep(time * 1000);
        }

        /// <summary>
        /// 打开测试报告
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The constructor always creates this folder, so the shell normally opens the report
            // root in the file browser.
            if (Directory.Exists(_path))
            {
                System.Diagnostics.Process.Start(_path);
            }
        }

        /// <summary>
        /// 获取待修改交易列表
        /// </summary>
        /// <param name="handleCount"></param>
        /// <returns></returns>
        private List<long> GetModifyTradeList(int handleCount)
        {
            // Selects trades in the logged-in stores for the current boss that are not deleted and
            // have TradeStatus below 6, fetching only the ID column.
            SQLCondition cond1 = new SQLCondIN("StoreID", _storeIdList);
            SQLCondition cond2 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition cond3 = new SQLCondEQ("IsDelete", 0);
            SQLCondition cond5 = new SQLCondLT("TradeStatus", 6);
            // The extension text is appended after the conditions; in LIMIT offset, count form it
            // asks for at most handleCount rows from the first.
            SQLCondition cond4 = new SQLExtension(string.Format("Limit 0, {0} ", handleCount));
            SQLCondition condition = new SQLCondAND(cond1, cond2, cond5, cond3);
            SQLCombindCond combindCond = new SQLCombindCond(condition, cond4);
            List<TradeInfo> getTradeInfo = _iCommonDao.Get<TradeInfo>(combindCond, new List<string>() { "ID" });
            List<long> getTradeIdList = new List<long>();
            // A null or empty result returns an empty list, never null, so callers can read Count
            // directly.
            if (getTradeInfo != null && getTradeInfo.Count > 0)
            {
                getTradeIdList = getTradeInfo.Select(f => f.ID).ToList();
            }
            return getTradeIdList;
        }

        /// <summary>
        /// 获取待分配电子面单的交易列表
        /// </summary>
        /// <param name="handleCount"></param>
        /// <returns></returns>
        private List<long> GetDistrTradeList(int handleCount)
        {
            // Reads the trade operation rows, not the trades, and keeps those with DeliverStatus 0
            // in the same stores and boss that are not deleted, at most handleCount of them.
            SQLCondition storeCond = new SQLCondIN("StoreID", _storeIdList);
            SQLCondition bossCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition zeroCond = new SQLCondEQ("IsDelete", 0);
            SQLCondition cond3 = new SQLCondEQ("DeliverStatus", 0);
            SQLCondition cond6 = new SQLExtension(string.Format("Limit 0, {0} ", handleCount));
            SQLCondition condition = new SQLCondAND(storeCond, bossCond, cond3, zeroCond);
            SQLCombindCond combindCond = new SQLCombindCond(condition, cond6);
            List<TradeOperationInfo> getTradeInfo = _iCommonDao.Get<TradeOperationInfo>(combindCond, new List<string>() { "ID" });
            List<long> getTradeIdList = new List<long>();
            if (getTradeInfo != null && getTradeInfo.Count > 0)
            {
                getTradeIdList = getTradeInfo.Select(f => f.ID).ToList();
            }
            return getTradeIdList;
        }

        /// <summary>
        /// 获取待标记发货列表
        /// </summary>
        /// <param name="handleCount"></param>
        /// <returns></returns>
        private List<long> GetDeliverTradeList(int handleCount)
        {
            // The first query picks, from the operation rows, up to handleCount undelivered,
            // non-deleted trades with a non-empty ExpressCode and ExpressCompanyID 1 in these
            // stores for this boss.
            SQLCondition cond1 = new SQLCondIN("StoreID", _storeIdList);
            SQLCondition cond2 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondition cond3 = new SQLCondEQ("DeliverStatus", 0);
            SQLCondition cond5 = new SQLCondNE("ExpressCode", "");
            SQLCondition cond4 = new SQLCondEQ("ExpressCompanyID", 1);
            SQLCondition cond6 = new SQLCondEQ("IsDelete", 0);
            SQLCondition cond7 = new SQLExtension(string.Format("Limit 0, {0} ", handleCount));
            SQLCondition cond = new SQLCondAND(cond1, cond3, cond5, cond4, cond2, cond6);
            SQLCombindCond combindCond = new SQLCombindCond(cond, cond7);

            //获取未发货、物流单号不为空、物流公司为圆通的交易
            List<TradeOperationInfo> getOrderInfo = _iCommonDao.Get<TradeOperationInfo>(combindCond, new List<string>() { "ID" });
            //获取待发货的交易
            SQLCondition tempCond = new SQLCondEQ("TradeStatus", 3);
            // This second query has only the TradeStatus 3 condition, with no store, boss or
            // limit, so it returns the ID of every such trade.
            List<TradeInfo> tempTradeInfo = _iCommonDao.Get<TradeInfo>(tempCond, new List<string>() { "ID" });

            List<long> getTradeIdList = new List<long>();
            if (getOrderInfo != null && getOrderInfo.Count > 0 && tempTradeInfo != null && tempTradeInfo.Count > 0)
            {
                List<long> tempList = tempTradeInfo.Select(f => f.ID).ToList();
                // Keeps first-query IDs that also occur in the second list, in first-query order:
                // IDs 5, 8, 9 against 8, 9, 12 give 8, 9. The result never exceeds handleCount.
                var filterList = getOrderInfo.Where(f => tempList.Contains(f.ID)).ToList();
                if (filterList.Count > 0)
                {
                    getTradeIdList = filterList.Select(f => f.ID).ToList();
                }
            }
            return getTradeIdList;
        }
        #endregion

        /// <summary>
        /// 检测测试时间
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private bool CheckTestTime(string condition)
        {
            switch (condition)
            {
                case "Download":
                    return _downloadTime.AddMinutes(_downloadTestTime) > DateTime.Now;
                case "Distr":
                    return _distrTime.AddMinutes(_distrTestTime) > DateTime.Now;
                case "Modify":
                    return _modifyTime.AddMinutes(_modifyTestTime) > DateTime.Now;
                case "Deliver":
                    return _deliverTime.AddMinutes(_deliverTestTime) > DateTime.Now;
            }
            return true;
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the credential boxes, log box and two buttons, and wires the start and
        /// open-report click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStartTest = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rTxtReport = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnStartTest
            // 
            this.btnStartTest.Location = new System.Drawing.Point(144, 89);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new System.Drawing.Size(75, 23);
            this.btnStartTest.TabIndex = 0;
            this.btnStartTest.Text = "启动测试";
            this.btnStartTest.UseVisualStyleBackColor = true;
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(124, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(137, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(124, 57);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(137, 21);
            this.txtPwd.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "用户名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "密码";
            // 
            // rTxtReport
            // 
            this.rTxtReport.Location = new System.Drawing.Point(2, 123);
            this.rTxtReport.Name = "rTxtReport";
            this.rTxtReport.Size = new System.Drawing.Size(403, 242);
            this.rTxtReport.TabIndex = 5;
            this.rTxtReport.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(304, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "打开测试报告";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 366);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.rTxtReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnStartTest);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "压力测试";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
