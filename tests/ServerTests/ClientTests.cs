/*
 * Drives the client-side services end to end: each test fetches a service from ServiceMgr by
 * interface name, calls it, and checks the result against the client's caches, the local databases
 * read through ICommonDao, or the server reached through an Ice proxy. Every test class instance
 * calls Client.Ensure in its constructor; Ensure does the one-time setup under a lock and
 * publishes Env last, so later callers return at once. Rows written by the tests carry Tag, a
 * per-process suffix, so lookups that use Single match only this run's rows in databases shared
 * with earlier runs. Tests that write files under the run folder themselves put them back or
 * delete them afterwards. The last two tests start the TestService and StressTest programs as
 * child processes and read their standard output or poll their report files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using IClient;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Commodity;
using PriteLio.Service.Express;
using ServerMgr;
using Service;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// The client services of ModuleCfg &lt;Client&gt; as the client program joins them: ClientProxy, Ice, the server
    /// started by ServerFixture, MariaDB, and the local run/ClientData.db and ClientConfig.db; then the client
    /// programs 070 TestService and 065 StressTest. The login state is process-wide: one boss (Client) for all.
    /// </summary>
    [Collection("server")]
    public class ClientTests
    {
        private readonly ServerFixture server;
        /// <summary>
        /// Folder under the repository root that holds the client program files, its Config,
        /// PrintTemplate and report folders, and the executables the last tests start.
        /// </summary>
        private static readonly string Run = Path.Combine(ServerFixture.RepoRoot, "run");
        /// <summary>
        /// Eight hex characters of a fresh GUID, fixed for the whole process because it is static.
        /// Appending it to names, keys and values keeps rows made in earlier runs from matching
        /// this run's Single and Equal checks.
        /// </summary>
        private static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// xUnit passes in the fixture shared by the "server" collection; Ensure only does real
        /// work on the first call in the process.
        /// </summary>
        public ClientTests(ServerFixture server)
        {
            this.server = server;
            Client.Ensure(server);
        }

        /// <summary>
        /// Casts whatever ServiceMgr returns for the interface name, so a name bound to another
        /// type throws InvalidCastException here rather than inside the test.
        /// </summary>
        private static T Svc<T>(string name)
        {
            return (T)ServiceMgr.Instance.GetClientService(name);
        }

        /// <summary>
        /// Fetched from ServiceMgr on each access; the tests use it to read and write the client's
        /// databases directly, next to the service being tested.
        /// </summary>
        private static ICommonDao Dao
        {
            get { return (ICommonDao)ServiceMgr.Instance.GetDAOService("ICommonDao"); }
        }

        /// <summary>
        /// Calls done every 500 ms until it is true or the time is up, then calls it once more so a
        /// condition that turns true right at the deadline still passes. done may therefore run
        /// many times (about 241 for 120 seconds) and must give the same answer when repeated.
        /// </summary>
        private static bool Poll(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
                Thread.Sleep(500);
            return done();
        }

        [Fact]
        public void LoginAndInitClientDataFillTheCaches()
        {
            IUserMgr users = (IUserMgr)ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr");
            // Ensure has already logged in and initialised; ResetInited is called first so that
            // this test's Login and InitClientData run again on the same service.
            users.ResetInited();
            users.Login(Client.Nick, "pw");
            users.InitClientData();
            // The BossID held after login must be the boss Ensure registered on the server.
            Assert.Equal(Client.Env.BossID, ServiceUtil.Instance.BossID);
            // Single requires the boss to have exactly one operable store, the one Ensure added.
            Assert.Equal("cshop", Svc<IStoreMgr>("IStoreMgr").GetAllOperableStoreInfo().Single().Name);
            // Round trip: the store's SellerID maps back to Nick because Ensure created the seller
            // with that nickname.
            Assert.Equal(Client.Nick, Svc<IStoreMgr>("IStoreMgr").GetSellerNameByID(Svc<IStoreMgr>("IStoreMgr").GetAllOperableStoreInfo().Single().SellerID));
            // SvcDb.Courier is the courier row that SeedCourier wrote during Ensure.
            Assert.Equal("SVC测试快递", Svc<IExpressMgr>("IExpressMgr").GetExpressNameByID(SvcDb.Courier));
            Assert.Equal("圆通速递", Svc<IExpressMgr>("IExpressMgr").GetExpressNameByID(1));
            Assert.Contains(users.GetAllEmployee(), e => e.NickName == Client.Nick);
        }

        [Fact]
        public void WrongPasswordIsRefusedAtLogin()
        {
            IUserMgr users = (IUserMgr)ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr");
            // ThrowsAny accepts any exception type, so only the refusal is checked, not how it is
            // reported.
            Assert.ThrowsAny<Exception>(() => users.Login(Client.Nick, "wrong"));
        }

        [Fact]
        public void StoreRemarkAndSendAddressAreKept()
        {
            IStoreMgr stores = Svc<IStoreMgr>("IStoreMgr");
            // The whole StoreInfo is passed with the known ID and name; the Single read below
            // again relies on the boss owning one store.
            stores.UpdateStoreRemark(new StoreInfo { ID = Client.Store, Name = "cshop", Remark = "rm" + Tag });
            Assert.Equal("rm" + Tag, stores.GetAllStoreInfo().Single().Remark);
            Assert.Equal("rm" + Tag, stores.GetStoreInfoByID(Client.Store).Remark);

            // Lifecycle of the send address: save, read back, update the object that was read,
            // delete it; after deletion the lookup must return null.
            stores.SaveSendAddress(Client.Store, new AddressInfo { ContactName = "寄件人", Province = "浙江省", City = "杭州市", Address = "文一路" + Tag });
            AddressInfo sent = stores.GetSendAddressByStoreID(Client.Store);
            Assert.Equal("文一路" + Tag, sent.Address);
            sent.Address = "文二路" + Tag;
            stores.UpdateSendAddress(sent);
            Assert.Equal("文二路" + Tag, stores.GetSendAddressByStoreID(Client.Store).Address);
            stores.DelSendAddress(sent);
            Assert.Null(stores.GetSendAddressByStoreID(Client.Store));
        }

        [Fact]
        public void CourierEnableAndStoreDefaultRefreshTheCache()
        {
            IExpressMgr express = Svc<IExpressMgr>("IExpressMgr");
            // The Single check below holds only if the test courier is the one enabled express for
            // this boss.
            express.SetExpressEnable(new List<ExpressEnableInfo> { new ExpressEnableInfo { ExpressID = SvcDb.Courier, Enable = 1 } });
            Assert.Equal(SvcDb.Courier, express.GetEnableExpressInfo().Single().ID);
            // The store's row (made with the store) is changed, as the courier settings screen does.
            StoreDefExpress def = express.GetStoreDefExpress().Single(d => d.StoreID == Client.Store);
            def.DefExpressID = SvcDb.Courier;
            express.SetStoreDefExpress(new List<StoreDefExpress> { def });
            // GetDefExpress1 returns the store's default courier; for Store + 1, which has no
            // default row here, it returns -1.
            Assert.Equal(SvcDb.Courier, express.GetDefExpress1(Client.Store, ""));
            Assert.Equal(-1, express.GetDefExpress1(Client.Store + 1, ""));
        }

        [Fact]
        public void WaybillAccountsAreAddedFoundAndDeleted()
        {
            IExpressMgr express = Svc<IExpressMgr>("IExpressMgr");
            // The returned value is the new account's ID, compared below with the server's own
            // list.
            long id = express.AddEWayBillAccount(new EWayBillAccount { BossID = ServiceUtil.Instance.BossID, ExpressID = SvcDb.Courier, Account = "acc" + Tag, Password = "p", Available = 1 });
            Assert.Equal("acc" + Tag, express.GetEWayBillAccountByExpressID(SvcDb.Courier).Account);
            // Checks the server side through an Ice proxy with the client's Env; Single requires
            // this boss to hold just this one account.
            Assert.Equal(id, ServerFixture.Proxy(IExpressMgrSPrxHelper.checkedCast, "IExpressMgrS").GetAllEWayBillAccount(ClientUtil.Instance.Env).Single().ID);
            express.DeleteEWayBillAccount(new List<long> { id });
            // After deletion the client lookup gives null and the server list is empty, so the
            // delete reached both sides.
            Assert.Null(express.GetEWayBillAccountByExpressID(SvcDb.Courier));
            Assert.Empty(ServerFixture.Proxy(IExpressMgrSPrxHelper.checkedCast, "IExpressMgrS").GetAllEWayBillAccount(ClientUtil.Instance.Env));
        }

        [Fact]
        public void RegionsAreFoundByAddressAndByName()
        {
            IRegionService regions = Svc<IRegionService>("IRegionService");
            // The region rows come from Ensure; a full address resolves to the district T910101.
            Assert.Equal("T910101", regions.GetRegionInfoByAdrress("测试省样例市示范区文一路1号").ID);
            // An unknown district name still resolves as far as the city, T9101.
            Assert.Equal("T9101", regions.GetRegionInfoByAdrress("测试省样例市无名区").ID);
            Assert.Equal("T910101", regions.GetRegionInfoByName("测试省", "样例市", "示范区", "").ID);
            Assert.Equal(new[] { "示范区" }, regions.GetAllSubRegion("T9101").Select(r => r.Name));
            // An address that matches no region gives null rather than throwing.
            Assert.Null(regions.GetRegionInfoByAdrress("无此地址"));
            // The courier's city mark comes from the client's base-config database.
            Dao.BaseConfigAdd(new RegionMapInfo { ExpressCompanyID = SvcDb.Courier, RegionID = "R" + Tag, CityMark = "杭" + Tag, IsValid = 1 });
            Assert.Equal("杭" + Tag, regions.GetCityMark(SvcDb.Courier, "R" + Tag).CityMark);
        }

        [Fact]
        public void ACityMarkIsFoundWhenItsRegionMapRowIsRepeated()
        {
            // IDs of two identical region-map rows, kept so the finally block can switch both off.
            long first, second;
            Dao.BaseConfigAdd(new RegionMapInfo { ExpressCompanyID = SvcDb.Courier, RegionID = "D" + Tag, CityMark = "杭" + Tag, IsValid = 1 }, out first);
            Dao.BaseConfigAdd(new RegionMapInfo { ExpressCompanyID = SvcDb.Courier, RegionID = "D" + Tag, CityMark = "杭" + Tag, IsValid = 1 }, out second);
            // Both rows are switched off afterwards rather than deleted: only the IsValid column
            // is written, set to 0.
            try
            {
                // A service of its own, whose city-mark cache is loaded here, after both rows are in.
                IRegionService regions = (IRegionService)Activator.CreateInstanceFrom(Path.Combine(Run, "Common", "RegionService.dll"), "RegionService.RegionService").Unwrap();
                // Asked twice; the repeated lookup must give the same mark as the first while the
                // duplicate rows are present.
                Assert.Equal("杭" + Tag, regions.GetCityMark(SvcDb.Courier, "D" + Tag).CityMark);
                Assert.Equal("杭" + Tag, regions.GetCityMark(SvcDb.Courier, "D" + Tag).CityMark);
            }
            finally
            {
                Dao.BaseConfigUpdate(new List<RegionMapInfo> { new RegionMapInfo { ID = first, IsValid = 0 }, new RegionMapInfo { ID = second, IsValid = 0 } }, new List<string> { "IsValid" });
            }
        }

        [Fact]
        public void CommoditiesAreSyncedAndModifiedOnBothSides()
        {
            // The commodity is inserted straight into the server database at this boss's index;
            // SvcDb.Insert returns the new ID, and SynCommodity then brings the row to the client.
            long commodity = SvcDb.Insert(Client.Idx, "insert into CommodityInfo (BossID, StoreID, Title, ShortName) values (@p0, @p1, 'T恤', 'old')", Client.Env.BossID, Client.Store);
            ICommodityMgr goods = Svc<ICommodityMgr>("ICommodityMgr");
            goods.SynCommodity();
            Assert.Equal("old", goods.GetCommodityInfo(Client.Store).Single(c => c.ID == commodity).ShortName);

            // Only ID and ShortName are set; the new short name must show both in the client's
            // list and in the server row read by the Scalar query below.
            goods.ModifyCommodityData(new List<CommodityData> { new CommodityData { ID = commodity, ShortName = "短" + Tag } });
            Assert.Equal("短" + Tag, goods.GetCommodityInfo(Client.Store).Single(c => c.ID == commodity).ShortName);
            Assert.Equal("短" + Tag, SvcDb.Scalar(Client.Idx, "select ShortName from CommodityInfo where ID=@p0", commodity));
        }

        [Fact]
        public void TablesAreSyncedFromTheServer()
        {
            // Scalar is used here to run an insert on the server; SyncAllTable then copies the row
            // into the local table that Dao reads.
            SvcDb.Scalar(Client.Idx, "insert into CommonConfig (BossID, KeyName, Value) values (@p0, @p1, 'v1')", Client.Env.BossID, "k" + Tag);
            IDBSynInfo sync = Svc<IDBSynInfo>("IDBSynInfo");
            Assert.Contains("CommonConfig", sync.GetAllTableName());
            sync.SyncAllTable();
            Assert.Equal("v1", Dao.Get<CommonConfig>(new SQLCondEQ("KeyName", "k" + Tag)).Single().Value);
            Assert.Equal("cshop", Dao.Get<StoreInfo>(Client.Store).Name);
        }

        [Fact]
        public void PrintTemplatesAreAddedCopiedMadeDefaultAndDeleted()
        {
            IPrintTemplateService templates = Svc<IPrintTemplateService>("IPrintTemplateService");
            // Type 1 is the type queried below; the result carries the new ID and the FileName the
            // designer would write.
            TemplateSimpleInfo added = templates.AddTemplateInfo(new TemplateInfo { BossID = ServiceUtil.Instance.BossID, Name = "t" + Tag, Type = 1, ExpressID = 1 });
            // The designer writes the template file (FileName, relative to the program folder) that a copy duplicates.
            Directory.CreateDirectory(Path.Combine(Run, "PrintTemplate"));
            // FileName is stored with backslashes; they are turned into '/' so the path works
            // under Mono on a Unix file system.
            File.WriteAllText(Path.Combine(Run, added.FileName.Replace('\\', '/')), "<repx/>");
            // The copy gets its own row and file; the file contents must match the written
            // "<repx/>".
            templates.CopyTemplate(added.ID, "c" + Tag);
            TemplateInfo copied = templates.GetAllTemplateInfoByType(1).Single(t => t.Name == "c" + Tag);
            long copy = copied.ID;
            Assert.Equal("<repx/>", File.ReadAllText(Path.Combine(Run, copied.FileName.Replace('\\', '/'))));

            // Two setters of the default send template are checked in turn; after each,
            // GetDefSendTemplate returns the template just set.
            templates.SetDefSendTemplate(copy, 0);
            Assert.Equal(copy, templates.GetDefSendTemplate().TemplateID);
            templates.SetSendDefTemplate(added.ID);
            Assert.Equal(added.ID, templates.GetDefSendTemplate().TemplateID);

            // Only the copy's row is deleted through the service; both template files are removed
            // by hand at the end.
            templates.DeleteTemplateInfo(copy);
            Assert.DoesNotContain(templates.GetAllTemplateInfoByType(1), t => t.ID == copy);
            File.Delete(Path.Combine(Run, added.FileName.Replace('\\', '/')));
            File.Delete(Path.Combine(Run, copied.FileName.Replace('\\', '/')));
        }

        [Fact]
        public void TradesAreDownloadedMarkedAndShown()
        {
            // ServerTrade puts a waiting trade with one item into the server database and returns
            // its ID.
            long trade = Client.ServerTrade("dl" + Tag);
            ITradeDownloadService download = Svc<ITradeDownloadService>("ITradeDownloadService");
            TradeClientInterfaceResult result;
            // Incremental download for the store: the returned list, result.ModifiedList and the
            // local TradeInfo row must all hold the trade.
            List<OrderDownloadResult> got = download.OrderDownloadByIncrement(new List<long> { Client.Store }, out result);
            Assert.Equal("dl" + Tag, got.Single(t => t.TradeID == trade).OriginalTradeID);
            Assert.Contains(result.ModifiedList, t => t.ID == trade);
            Assert.Equal("dl" + Tag, Dao.Get<TradeInfo>(trade).OriginalTradeID);
            // A trade downloaded again is updated, not stored twice.
            Assert.Equal("更新", download.OrderDownloadByTimeSpan(new List<long> { Client.Store }, DateTime.Now.AddDays(-1), DateTime.Now.AddMinutes(1), out result).Single(t => t.TradeID == trade).OperateResult);
            // Exactly one local row with this original trade ID after two downloads confirms the
            // second one updated it.
            Assert.Equal(1, Dao.GetCount<TradeInfo>(new SQLCondEQ("OriginalTradeID", "dl" + Tag)));
            // Without a store list the time span covers every store.
            Assert.Contains(download.OrderDownloadByTimeSpan(new List<long>(), DateTime.Now.AddDays(-1), DateTime.Now.AddMinutes(1), out result), t => t.TradeID == trade);

            ITradeHandleService handle = Svc<ITradeHandleService>("ITradeHandleService");
            // The same ID twice in the list still gives one modified entry with print count 1, and
            // the local operation row agrees.
            Assert.Equal(1, handle.ExpressBatchMarkPrinted(new List<long> { trade, trade }).ModifiedList.Single().ExpressPrintCount);
            Assert.Equal(1, Dao.Get<TradeOperationInfo>(trade).ExpressPrintCount);
            // An empty list of trades is refused with an exception.
            Assert.ThrowsAny<Exception>(() => handle.ExpressBatchMarkPrinted(new List<long>()));

            ITradeViewConverterService view = Svc<ITradeViewConverterService>("ITradeViewConverterService");
            Assert.Equal("cshop", view.StoreConverter(Client.Store));
            // Store ID 0 is shown with the label for imported orders, not looked up as a store.
            Assert.Equal("导入的订单", view.StoreConverter(0));
            Assert.Equal("已付款待发货", view.TradeFullInfoConverter("TradeStatus", Dao.Get<TradeInfo>(trade).TradeStatus));
            Assert.Equal("未发货", view.TradeFullInfoConverter("DeliverStatus", Dao.Get<TradeOperationInfo>(trade).DeliverStatus));
        }

        [Fact]
        public void AnEmptyTradeKeepDaysSettingKeepsTradesAWeek()
        {
            // SetLocalConfig writes localConfig.xml, so its contents are saved here and put back,
            // or the file deleted if it did not exist, in the finally block.
            string config = Path.Combine(Run, "Config", "localConfig.xml");
            string before = File.Exists(config) ? File.ReadAllText(config) : null;
            ServiceUtil.Instance.SetLocalConfig("TradeKeepDays", "");
            try
            {
                // An empty TradeKeepDays value falls back to 7 days.
                Assert.Equal(7, Svc<ITradeHandleService>("ITradeHandleService").GetTradeLocalKeepDays());
            }
            finally
            {
                if (before == null)
                    File.Delete(config);
                else
                    File.WriteAllText(config, before);
            }
        }

        [Fact]
        public void TradesAreDownloadedByOrderNumber()
        {
            long trade = Client.ServerTrade("tid" + Tag);
            TradeClientInterfaceResult result;
            // Download by original trade ID, limited to the client's store; Single means only the
            // one trade matched.
            List<OrderDownloadResult> got = Svc<ITradeDownloadService>("ITradeDownloadService").OrderDownloadByTidList(new List<string> { "tid" + Tag }, new List<long> { Client.Store }, out result);
            Assert.Equal(trade, got.Single().TradeID);
            Assert.Equal(trade, Dao.Get<TradeInfo>(trade).ID);
        }

        [Fact]
        public void ImportPlatformNameIsShownForItsMall()
        {
            // Maps the counter into 4096 to 1004095; for example a counter of 1152921504606846976
            // + 123456789013 has remainder 635989 and gives mall 640085.
            long mall = 4096 + Client.NextLocalId() % 1000000;
            Dao.Add(new ImportPlatInfo { BossID = Client.Env.BossID, MallID = mall, PlatName = "p" + Tag });
            Assert.Equal("p" + Tag, Svc<ITradeViewConverterService>("ITradeViewConverterService").MallConverter(mall));
        }

        [Fact]
        public void EmployeesAreAddedNamedModifiedAndRemoved()
        {
            IUserMgr users = Svc<IUserMgr>("IUserMgr");
            long id = users.AddEmployee(new RegisterInfo { NickName = "e" + Tag, Password = "e1", RoleID = 1, Name = "员工甲" });
            // A second employee with the same nickname is refused with an OperException carrying
            // this exact message.
            Assert.Equal("用户名【e" + Tag + "】已存在", Assert.Throws<OperException>(() => users.AddEmployee(new RegisterInfo { NickName = "e" + Tag, Password = "e1", RoleID = 1 })).Message);
            // The EmployeeInfo table is synced so the local name lookups below can see the new
            // employee.
            Svc<IDBSynInfo>("IDBSynInfo").SyncTable(new List<string> { "EmployeeInfo" });
            Assert.Equal("员工甲", Svc<IEmployeeService>("IEmployeeService").GetEmployeeNameByID(id));
            Assert.Equal("员工甲", Svc<ITradeViewConverterService>("ITradeViewConverterService").EmployeeConverter(id));

            // Changes only the name, keeping nickname and role; the change, then the removal, is
            // checked on the client and, after removal, on the server as well.
            users.ModifyEmployee(new List<RegisterInfo> { new RegisterInfo { EmployeeID = id, NickName = "e" + Tag, RoleID = 1, Name = "员工乙" } });
            Assert.Equal("员工乙", users.GetAllEmployee().Single(e => e.ID == id).Name);
            users.RemoveEmployee(new List<long> { id });
            Assert.DoesNotContain(users.GetAllEmployee(), e => e.ID == id);
            Assert.DoesNotContain(ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS").GetAllEmployee(ClientUtil.Instance.Env), e => e.ID == id);
        }

        [Fact]
        public void WrappedOperExceptionKeepsTheTitleOfTheOneItWraps()
        {
            // The inner exception is built with "DataRepeat"; the assert pins the wrapper's title
            // to 提示.
            OperException inner = new OperException("DataRepeat");
            new OperException("NotFind", "x");
            Assert.Equal("提示", new OperException(inner, "ServerDealError", "x").title);
        }

        [Fact]
        public void LocalConfigThatDoesNotReadIsNotOverwritten()
        {
            string path = Path.Combine(Run, "Config", "localConfig.xml");
            string before = File.Exists(path) ? File.ReadAllText(path) : null;
            // An XML document with no closing tag, which cannot be parsed; after SetLocalConfig
            // the file must still hold exactly this text.
            string cut = "<Config><TradeKeepDays>9</TradeKeepDays>";
            File.WriteAllText(path, cut);
            try
            {
                ServiceUtil.Instance.SetLocalConfig("MaxOperateNum", "50");
                Assert.Equal(cut, File.ReadAllText(path));
            }
            finally
            {
                if (before == null)
                    File.Delete(path);
                else
                    File.WriteAllText(path, before);
            }
        }

        [Fact]
        public void MyThreadJoinWaitsForTheWork()
        {
            bool done = false;
            // done is captured by the lambda, so it reads true only if Join waited the full 300 ms
            // of work.
            MyThread thread = new MyThread(() => { Thread.Sleep(300); done = true; });
            thread.Start();
            thread.Join();
            Assert.True(done);
        }

        [Fact]
        public void MenuConfigIsReadByModule()
        {
            // Two rows in different menu groups; asking for the first group must return only its
            // row.
            Dao.BaseConfigAdd(new MenuDefaultConfig { MenuGroupName = "m" + Tag, Name = "打印" });
            Dao.BaseConfigAdd(new MenuDefaultConfig { MenuGroupName = "n" + Tag, Name = "发货" });
            Assert.Equal(new[] { "打印" }, Svc<IMenuDefaultConfig>("IMenuDefaultConfig").GetMenuDefaultConfigList("m" + Tag).Select(m => m.Name));
        }

        [Fact]
        public void UiTableLayoutAndColumnsAreSavedPerEmployee()
        {
            IUIConfigService ui = Svc<IUIConfigService>("IUIConfigService");
            // Saving twice under the same table name keeps only the second content, and an unknown
            // name gives null.
            ui.SaveUITableConfigInfo("T" + Tag, new byte[] { 1, 2 });
            ui.SaveUITableConfigInfo("T" + Tag, new byte[] { 3 });
            Assert.Equal(new byte[] { 3 }, ui.GetUITableConfigInfo("T" + Tag).Content);
            Assert.Null(ui.GetUITableConfigInfo("U" + Tag));

            ui.SaveUITableConfigColumnInfo("T" + Tag, new List<UITableColumnConfig> { new UITableColumnConfig { FieldName = "a" }, new UITableColumnConfig { FieldName = "b" } });
            // Column lists are replaced as well, not appended: only "c" remains.
            ui.SaveUITableConfigColumnInfo("T" + Tag, new List<UITableColumnConfig> { new UITableColumnConfig { FieldName = "c" } });
            Assert.Equal(new[] { "c" }, ui.GetUITableConfigColumnInfo("T" + Tag).Select(c => c.FieldName));
        }

        [Fact]
        public void RollbackVersionsAreReadFromTheBackupAndTheClient()
        {
            // The versions are looked up beside the running client program: here TestService.exe of the run folder,
            // whose Main reloads the server's data config and then waits for a line (none comes here).
            if (Assembly.GetEntryAssembly() == null)
            {
                // An empty reader makes Main's read of a line return at once at end of input
                // instead of blocking the test.
                Console.SetIn(new StringReader(""));
                // Runs TestService's Main synchronously in this domain before the rollback service
                // is fetched.
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(Run, "TestService.exe"));
            }
            IRollBackInterface rollback = Svc<IRollBackInterface>("IRollBackInterface");
            // Backup folder under the user's local application data, where the historical client
            // executable is looked for.
            string backup = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "KDGJDATA", "backup");
            Directory.CreateDirectory(backup);
            // Builds an executable named KdgjClient in the backup folder, with AssemblyFileVersion
            // expressage_C2.1.7; DefineVersionInfoResource writes that attribute into the file's
            // version resource.
            AssemblyBuilder exe = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("KdgjClient"), AssemblyBuilderAccess.Save, backup);
            exe.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "expressage_C2.1.7" }));
            exe.DefineDynamicModule("KdgjClient", "KdgjClient.exe");
            exe.DefineVersionInfoResource();
            // The file must exist only while the first assert runs; the finally block removes it.
            exe.Save("KdgjClient.exe");
            try
            {
                // The assert ties the stored version expressage_C2.1.7 to the reported v2.1.7.
                Assert.Equal("v2.1.7", rollback.getHistoryVersion());
            }
            finally
            {
                File.Delete(Path.Combine(backup, "KdgjClient.exe"));
            }
            // With the backup file gone, the history version is null.
            Assert.Null(rollback.getHistoryVersion());
            // No KdgjClient.exe beside the running program.
            Assert.ThrowsAny<ApplicationException>(() => rollback.getLocalVersion());
        }

        [Fact]
        public void TestServiceReloadsTheServerAndPrintsItsAnswer()
        {
            // Runs TestService.exe under Mono in the run folder; MONO_IOMAP=all lets Mono resolve
            // paths ignoring case and backslashes.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "TestService.exe") { WorkingDirectory = Run, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Closing standard input ends Main's wait for a line.
                p.StandardInput.Close();
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe; the wait is limited to 60 seconds.
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.Contains("refresh data config ok", output);
            }
        }

        [Fact]
        public void StressTestLogsInAndDownloadsTradesIntoTheLocalDatabase()
        {
            // StressTest's form logs in as testuser / PASSWORD.
            IUserMgrSPrx users = ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS");
            // An empty Environment is used for the calls made before any login.
            Service.Environment none = new Service.Environment();
            // The password is encrypted with the server's key; any ServiceException from
            // registering is ignored, and the test goes on to log in with the account.
            try { users.RegisterUser(none, new RegisterInfo { NickName = "testuser", Password = KeyEncrypt.EncrptKey(users.GetServerKey(none), "PASSWORD"), RoleID = 2 }); }
            catch (ServiceException) { }
            LoginResultInfo login = users.Login(none, "testuser", KeyEncrypt.EncrptKey(users.GetServerKey(none), "PASSWORD"), new LoginEndpointInfo());
            // The session for the following server calls is built from the login result.
            Service.Environment env = new Service.Environment { BossID = login.BossID, EmployeeID = login.EmployeeID, SesssionID = login.SessionID };
            IStoreMgrSPrx stores = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS");
            // Takes the boss's first store, treating a null list as empty; 0 means none, and a
            // store is then added.
            long seller, store = (stores.GetAllStoreInfo(env) ?? new List<StoreInfo>()).Select(s => s.ID).FirstOrDefault();
            if (store == 0)
                store = stores.AddStoreSellerInfo(env, new StoreInfo { Name = "stress", Nickname = "testuser", MallID = 1, TerraceType = 1 }, new SellerInfo { Nickname = "testuser", MallID = 1 }, out seller);
            // The trade goes into the server database index that holds this boss.
            long trade = Client.ServerTrade(SvcDb.Index(env), env.BossID, store, "st" + Tag);

            string reports = Path.Combine(Run, "StressTestReport");
            // Report files present before the run are remembered so that only files the new run
            // writes are read.
            string[] before = Directory.Exists(reports) ? Directory.GetFiles(reports, "*", SearchOption.AllDirectories) : new string[0];
            // Temporary file that receives the PID of the backgrounded mono process through $!.
            string pidFile = Path.GetTempFileName();
            // The form runs under Xvfb; once it shows, its start button (the X window named 启动测试) is clicked with xdotool.
            string script = "timeout 150 mono StressTest.exe & echo $! > '" + pidFile + "'; xdotool search --sync --onlyvisible --name '^testuser$' >/dev/null; "
                + "for w in $(xdotool search --onlyvisible --name .); do [ \"$(xdotool getwindowname $w)\" = 启动测试 ] && xdotool mousemove --window $w 9 9 click 1; done; wait";
            // Double quotes in the script are escaped for sh -c; -a lets xvfb-run pick a free
            // display.
            ProcessStartInfo psi = new ProcessStartInfo("xvfb-run", "-a sh -c \"" + script.Replace("\"", "\\\"") + "\"") { WorkingDirectory = Run, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                try
                {
                    // Lines of the new report files in one subfolder, joined; Skip(1) drops only
                    // the first line of the joined lines.
                    Func<string, string[]> rows = dir => (Directory.Exists(Path.Combine(reports, dir)) ? Directory.GetFiles(Path.Combine(reports, dir)) : new string[0]).Except(before).SelectMany(File.ReadAllLines).Skip(1).ToArray();
                    // Waits up to 120 seconds for the first download row.
                    Assert.True(Poll(() => rows("DowloadTrade").Length > 0, 120), "no download report");
                    string[] row = rows("DowloadTrade")[0].Split(',');
                    // Columns 0, 2 and 4 hold the action, 1 and the outcome; column 1 is a count
                    // of at least one.
                    Assert.Equal(new[] { "下载订单", "1", "成功" }, new[] { row[0], row[2], row[4] });
                    Assert.True(int.Parse(row[1]) >= 1);
                    // The trade made above must now be in the local database with its original ID.
                    Assert.Equal("st" + Tag, Dao.Get<TradeInfo>(trade).OriginalTradeID);
                    // The other three tests start with it; only their first rows are checked, as their results may be failures.
                    foreach (string[] test in new[] { new[] { "DistributeTradeExpressCode", "分配电子面单号" }, new[] { "ModifyTrade", "修改备注/旗帜" }, new[] { "Delivery", "电子面单标记打印" } })
                        Assert.True(Poll(() => rows(test[0]).Length > 0, 60) && rows(test[0])[0].StartsWith(test[1] + ","), "no first row in " + test[0]);
                }
                finally
                {
                    // Ends the form (the timeout's child) by its id; xvfb-run then stops its X server.
                    string pid = File.ReadAllText(pidFile).Trim();
                    // The file is empty if the script never reached its echo; then there is
                    // nothing to kill.
                    if (pid.Length > 0)
                        Process.Start("kill", pid).WaitForExit();
                    // Waits at most 30 seconds for xvfb-run to finish, then removes the PID file.
                    p.WaitForExit(30000);
                    File.Delete(pidFile);
                }
            }
        }
    }

    /// <summary>
    /// The boss every client test works as, logged in through IUserMgr once for the process: registered over Ice
    /// with one store, the test courier and regions (测试国 T9 / 测试省 T91 / 样例市 T9101 / 示范区 T910101) on the server,
    /// every table synced into the local databases.
    /// </summary>
    internal static class Client
    {
        /// <summary>
        /// Set last in Ensure, so a non-null value means setup finished; it is the guard that makes
        /// later calls return at once.
        /// </summary>
        public static Service.Environment Env;
        public static string Nick;
        public static long Store;
        public static int Idx;
        /// <summary>
        /// Counter for NextLocalId, starting at a large constant plus the current ticks modulo
        /// 10^12, so separate processes usually start from different values.
        /// </summary>
        private static long localId = 1152921504606846976L + DateTime.Now.Ticks % 1000000000000L;

        public static void Ensure(ServerFixture server)
        {
            // Locking on the type serialises first-time setup across test threads; if any step
            // throws, Env stays null and the next test repeats setup.
            lock (typeof(Client))
            {
                if (Env != null)
                    return;
                SvcDb.SeedCourier();
                // The region chain is written to database indexes 0 and 1; on duplicate key the
                // row is only set valid again, so reruns do not fail.
                for (int i = 0; i < 2; i++)
                    foreach (string[] r in new[] { new[] { "T9", "0", "测试国", "1" }, new[] { "T91", "T9", "测试省", "2" }, new[] { "T9101", "T91", "样例市", "3" }, new[] { "T910101", "T9101", "示范区", "4" } })
                        SvcDb.Scalar(i, "insert into RegionInfo (ID, ParentID, Name, Level, IsValid) values (@p0, @p1, @p2, @p3, 1) on duplicate key update IsValid=1", r[0], r[1], r[2], r[3]);
                // NewBoss registers a boss on the server and returns its session, with its
                // nickname in Nick.
                Service.Environment env = server.NewBoss(out Nick);
                long seller;
                // The store and its seller are created on the server through Ice, before the
                // client logs in, so that login and InitClientData load them.
                Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(env,
                    new StoreInfo { Name = "cshop", Nickname = Nick, MallID = 1, StoreTypeID = 1, TerraceType = 1 }, new SellerInfo { Nickname = Nick, MallID = 1 }, out seller);
                // Database index holding this boss, used by every later SvcDb insert for the
                // client.
                Idx = SvcDb.Index(env);
                IUserMgr users = (IUserMgr)ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr");
                users.Login(Nick, "pw");
                users.InitClientData();
                ((IDBSynInfo)ServiceMgr.Instance.GetClientService("IDBSynInfo")).SyncAllTable();
                Env = env;
            }
        }

        /// <summary>
        /// Interlocked.Increment gives each caller, on any thread, a distinct value.
        /// </summary>
        public static long NextLocalId()
        {
            return Interlocked.Increment(ref localId);
        }

        /// <summary>A trade of the client's store waiting for delivery, put in the server's database.</summary>
        public static long ServerTrade(string tid)
        {
            // Shortcut for a trade of the client's own boss and store.
            return ServerTrade(Idx, Env.BossID, Store, tid);
        }

        public static long ServerTrade(int idx, long boss, long store, string tid)
        {
            // Inserts the trade with now() as its creation time and returns the new ID; the
            // operation row below reuses that ID as its key.
            long id = SvcDb.Insert(idx, "insert into TradeInfo (BossID, StoreID, MallID, OriginalTradeID, TradeStatus, BuyerNickname, BuyerName, BuyerAddress, AddressMD5, TotalFee, CreateTime)"
                + " values (@p0, @p1, 1, @p2, 3, 'buyer1', '张三', '测试省样例市示范区文一路2号', 'md5', 1000, now())", boss, store, tid);
            SvcDb.Scalar(idx, "insert into TradeOperationInfo (ID, BossID, StoreID) values (@p0, @p1, @p2)", id, boss, store);
            // One item of one piece is added, so the trade has line items like a real order.
            SvcDb.Scalar(idx, "insert into TradeItemInfo (BossID, TradeID, Number, Price, CommodityTitle) values (@p0, @p1, 1, 100, 'T恤')", boss, id);
            return id;
        }
    }
}
