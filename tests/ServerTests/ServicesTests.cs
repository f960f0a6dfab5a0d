/*
 * Every test registers its own boss with a random nick on the one server process of the "server"
 * collection and talks to it through Ice proxies. Because each boss has its own rows, tests never
 * see each other's data. The constructor seeds test courier 9001 into each database of
 * run/Config/dbconf.xml, once per process. Some tests insert rows or read results directly in the
 * boss's database through SvcDb, whose index comes from IBossIDMgrS. Passwords reach the server
 * encrypted with the key that GetServerKey returns, and Login turns a login result into the
 * environment that later calls carry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Commodity;
using PriteLio.Service.Express;
using PriteLio.ServiceModel;
using ServerMgr;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// The business services over Ice as a new user meets them: employees and roles, stores and sellers,
    /// employee-store access, commodities, courier/printer and print-template config, sync marks and groups, table sync.
    /// </summary>
    [Collection("server")]
    public class ServicesTests
    {
        private readonly ServerFixture server;
        private readonly WebApiFixture web;
        /// <summary>
        /// These proxies are resolved for every test instance, because xUnit builds a new instance
        /// for each test.
        /// </summary>
        private readonly IUserMgrSPrx users = ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS");
        private readonly IStoreMgrSPrx stores = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS");
        private readonly IExpressMgrSPrx express = ServerFixture.Proxy(IExpressMgrSPrxHelper.checkedCast, "IExpressMgrS");
        private readonly IPrintTemplateServiceSPrx templates = ServerFixture.Proxy(IPrintTemplateServiceSPrxHelper.checkedCast, "IPrintTemplateServiceS");
        private readonly ISyncCommonServiceSPrx sync = ServerFixture.Proxy(ISyncCommonServiceSPrxHelper.checkedCast, "ISyncCommonServiceS");

        public ServicesTests(ServerFixture server, WebApiFixture web)
        {
            this.server = server;
            this.web = web;
            // The static flag in SvcDb lets only the first construction run the inserts.
            SvcDb.SeedCourier();
        }

        private string Enc(string password)
        {
            // A fresh server key is fetched with an empty environment for each password that is
            // encrypted.
            return Service.KeyEncrypt.EncrptKey(users.GetServerKey(new Service.Environment()), password);
        }

        private Service.Environment Login(string nick, string password)
        {
            // The login itself carries an empty environment, and the returned ids and session
            // become the caller's environment.
            LoginResultInfo login = users.Login(new Service.Environment(), nick, Enc(password), new LoginEndpointInfo());
            return new Service.Environment { BossID = login.BossID, EmployeeID = login.EmployeeID, SesssionID = login.SessionID };
        }

        [Fact]
        public void EmployeesAreAddedModifiedAndRemoved()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            // A new boss sees exactly two roles, and ordered by ID they carry the two names shown.
            Assert.Equal(new[] { "员工", "老板" }, users.GetAllRole(boss).OrderBy(r => r.ID).Select(r => r.Name));

            long id = users.AddEmployee(boss, new RegisterInfo { NickName = nick + "e", Password = Enc("e1"), RoleID = 1, Name = "Emp1" });
            // A duplicate nick is refused with a ServiceException whose inner message names the
            // nick.
            Assert.Equal("用户名【" + nick + "e】已存在", Assert.Throws<ServiceException>(() => users.AddEmployee(boss, new RegisterInfo { NickName = nick + "e", Password = Enc("x"), RoleID = 1 })).ex.Message);
            // The list holds one change, which sets both a new name and a new password; the login
            // with "e2" below proves the password took effect.
            users.ModifyEmployee(boss, new List<RegisterInfo> { new RegisterInfo { EmployeeID = id, NickName = nick + "e", RoleID = 1, Name = "Emp2", Password = Enc("e2") } });
            EmployeeData data = users.GetAllEmployee(boss).Single(e => e.ID == id);
            Assert.Equal("Emp2", data.Name);
            // The creator recorded for the employee is the boss that added it.
            Assert.Equal(nick, data.CreaterNickName);
            Service.Environment emp = Login(nick + "e", "e2");
            // An employee's login resolves to its boss's BossID.
            Assert.Equal(boss.BossID, emp.BossID);

            users.RemoveEmployee(boss, new List<long> { id });
            // After removal only the boss remains listed, and the removed employee can no longer
            // log in.
            Assert.Equal(new[] { nick }, users.GetAllEmployee(boss).Select(e => e.NickName));
            Assert.Throws<ServiceException>(() => Login(nick + "e", "e2"));
        }

        [Fact]
        public void EachCallLeavesAnOperationLogRowOfItsEmployee()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            users.AddEmployee(boss, new RegisterInfo { NickName = nick + "e", Password = Enc("e1"), RoleID = 1 });
            Service.Environment emp = Login(nick + "e", "e1");
            users.GetAllEmployee(emp);
            // The employee makes one successful call and one refused call, because its nick
            // already exists.
            Assert.Throws<ServiceException>(() => users.AddEmployee(emp, new RegisterInfo { NickName = nick + "e", Password = Enc("x"), RoleID = 1 }));

            string rows = "select count(*) from OperLog where BossID=@p0 and NickName=@p1 and ModuleName=@p2 and Result=@p3";
            // Logged rows are looked up in the boss's own database by boss, employee nick,
            // "Interface.Method" module name and the result text. There must be exactly one row
            // for each call.
            Assert.Equal(1L, Convert.ToInt64(SvcDb.Scalar(SvcDb.Index(emp), rows, emp.BossID, nick + "e", "IUserMgrS.GetAllEmployee", "操作成功")));
            Assert.Equal(1L, Convert.ToInt64(SvcDb.Scalar(SvcDb.Index(emp), rows, emp.BossID, nick + "e", "IUserMgrS.AddEmployee", "操作失败")));
        }

        [Fact]
        public void StoreAndSellerAreAddedReadAndUpdated()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            long sellerId;
            // The store id is returned and the seller id comes back through the out argument, so
            // the store's SellerID can be checked against it.
            long storeId = stores.AddStoreSellerInfo(boss, new StoreInfo { Name = "shop", Nickname = nick, MallID = 1, StoreTypeID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = nick, MallID = 1 }, out sellerId);

            Assert.Equal(sellerId, stores.GetAllStoreInfo(boss).Single(s => s.ID == storeId).SellerID);
            Assert.Equal(nick, stores.GetAllSellerInfo(boss).Single(s => s.ID == sellerId).Nickname);
            Assert.Equal(1, stores.GetStoreTerraceType(boss, storeId));

            // The time is compared with Equal after the round trip, so the stored value must come
            // back unchanged.
            DateTime until = new DateTime(2030, 1, 2, 3, 4, 5);
            stores.UpdateStoreRemark(boss, new StoreInfo { ID = storeId, Remark = "rm" });
            stores.UpdateStoreAuthState(boss, storeId, 1, until);
            // Single: a new boss has exactly this one store.
            StoreInfo store = stores.GetAllStoreInfo(boss).Single();
            // Object arrays are compared element by element, so the remark, the state and the time
            // all have to match.
            Assert.Equal(new object[] { "rm", 1, until }, new object[] { store.Remark, store.AuthState, store.AuthOutOfDate });

            // What the client loads at start: the new store is operable and has its default courier row.
            ClientInitData init = users.GetClientInitData(boss);
            Assert.Equal(storeId, init.StoreList.Single().ID);
            // Creating the store also created a default-courier row with courier 1.
            Assert.Equal(1, init.StoreDefExpressList.Single().DefExpressID);
        }

        [Fact]
        public void EmployeeStoreConfigDecidesTheStoresAnEmployeeOperates()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            long sellerId;
            long storeId = stores.AddStoreSellerInfo(boss, new StoreInfo { Name = "shop", Nickname = nick, MallID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = nick, MallID = 1 }, out sellerId);
            long emp = users.AddEmployee(boss, new RegisterInfo { NickName = nick + "e", Password = Enc("e1"), RoleID = 1 });
            Service.Environment empEnv = Login(nick + "e", "e1");
            // A new employee operates no store until its store config names one.
            Assert.Empty(stores.GetAllOperableStoreInfo(empEnv, false));

            stores.SetEmployeeStoreConfig(boss, emp, new List<EmployeeStore> { new EmployeeStore { StoreID = storeId, EmployeeID = emp } });
            Assert.Equal(storeId, stores.GetEmployeeStoreConfig(boss, emp).Single().StoreID);
            // There are two rows: the employee's and one other, which the check after the reset
            // shows belongs to the boss's own employee id.
            Assert.Equal(2, stores.GetAllEmployeeStoreConfig(boss).Count);
            Assert.Equal(storeId, stores.GetAllOperableStoreInfo(empEnv, false).Single().ID);

            // The config is replaced as a whole.
            stores.SetEmployeeStoreConfig(boss, emp, new List<EmployeeStore>());
            // Setting an empty list removes every store access of the employee.
            Assert.Empty(stores.GetAllOperableStoreInfo(empEnv, false));
            Assert.Equal(boss.EmployeeID, stores.GetAllEmployeeStoreConfig(boss).Single().EmployeeID);
        }

        [Fact]
        public void CommoditiesAndSkusAreModifiedAndSynced()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            int idx = SvcDb.Index(boss);
            // The commodity and SKU are inserted directly in the boss's database with a ShortName
            // of 'old'; Insert returns the auto-increment id.
            long commodity = SvcDb.Insert(idx, "insert into CommodityInfo (BossID, Title, ShortName) values (@p0, 'T恤', 'old')", boss.BossID);
            long sku = SvcDb.Insert(idx, "insert into SKUInfo (BossID, CommodityID, WarehouseName) values (@p0, @p1, 'w0')", boss.BossID, commodity);
            ICommodityMgrSPrx goods = ServerFixture.Proxy(ICommodityMgrSPrxHelper.checkedCast, "ICommodityMgrS");

            goods.ModifyCommodityData(boss, new List<CommodityModifyData> { new CommodityModifyData { ID = commodity, ShortName = "短名" } });
            goods.ModifySKUData(boss, new List<SKUModifyData> { new SKUModifyData { ID = sku, WarehouseName = "W", PositionName = "P1", ShelfName = "S1", OuterID = "O1" } });
            CommodityAndSKUDatas datas;
            // Both start times lie far back, so the sync returns everything the boss has.
            goods.SynCommodity(boss, new DateTime(2000, 1, 1), new DateTime(2000, 1, 1), out datas);
            Assert.Equal("短名", datas.CommodityDatas.Single().ShortName);
            Assert.Equal(new[] { "W", "P1" }, new[] { datas.SKUDatas.Single().WarehouseName, datas.SKUDatas.Single().PositionName });
            // With one row of each kind, both flags come back false.
            Assert.False(datas.HasCommodityRecord || datas.HasSkuRecord);

            // The next sync starts where this one ended and finds nothing new.
            goods.SynCommodity(boss, datas.CommodityEndTime, datas.SkuEndTime, out datas);
            // An empty result may arrive as null, so null is read as an empty list.
            Assert.Empty(datas.CommodityDatas ?? new List<CommodityData>());
            Assert.Empty(datas.SKUDatas ?? new List<SKUData>());
        }

        [Fact]
        public void CourierEnableDefaultAndPrinterConfig()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            long sellerId;
            long storeId = stores.AddStoreSellerInfo(boss, new StoreInfo { Name = "shop", Nickname = nick, MallID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = nick, MallID = 1 }, out sellerId);

            // Enabled couriers come back ordered by ShowOrder, so 9002 (order 1) comes before 9001
            // (order 2). Courier 9003 is left out because it is disabled.
            express.SetExpressEnable(boss, new List<ExpressEnableInfo> {
                new ExpressEnableInfo { ExpressID = SvcDb.Courier, Enable = 1, ShowOrder = 2 },
                new ExpressEnableInfo { ExpressID = 9002, Enable = 1, ShowOrder = 1 },
                new ExpressEnableInfo { ExpressID = 9003, Enable = 0, ShowOrder = 3 } });
            Assert.Equal(new long[] { 9002, SvcDb.Courier }, express.GetAllEnableExpressInfo(boss).Select(e => e.ExpressID));
            // Only 9002 is sent, and 9001 stays enabled, so the call changes the listed rows and
            // leaves the others alone.
            express.SetExpressEnable(boss, new List<ExpressEnableInfo> { new ExpressEnableInfo { ExpressID = 9002, Enable = 0, ShowOrder = 1 } });
            Assert.Equal(new long[] { SvcDb.Courier }, express.GetAllEnableExpressInfo(boss).Select(e => e.ExpressID));

            // The store's default courier: the row the new store got, changed, then asked for by store.
            StoreDefExpress def = express.GetStoreDefExpress(boss).Single();
            def.DefExpressID = SvcDb.Courier;
            express.SetStoreDefExpress(boss, new List<StoreDefExpress> { def });
            Assert.Equal(SvcDb.Courier, express.GetStoreDefExpress(boss).Single().DefExpressID);
            // The answer echoes the query's ID 7 and gives that store's default courier.
            DefExpressQueryResult byStore = express.GetDefExpress(boss, new List<DefExpressQueryCond> { new DefExpressQueryCond { ID = 7, StoreID = storeId, RegionID = "330100" } }).Single();
            Assert.Equal(new long[] { 7, SvcDb.Courier }, new[] { byStore.ID, byStore.DefExpressID });
            Assert.Equal("SVC9001", express.GetExpressCompanyCode(boss, SvcDb.Courier));
            // The code and the courier id resolve both ways, through the AssistCode seeded in
            // SvcDb.
            Assert.Equal(SvcDb.Courier, express.GetExpressIDByAssistCode(boss, "SVC9001"));

            // The default printer, and the client's local printers: a known name keeps its row.
            long printer = express.SetDefPrinter(boss, 1, new PrinterSimpleInfo { Name = "Zebra" });
            long printerId;
            express.GetExpressTemplateConfig(boss, 1, out printerId);
            Assert.Equal(printer, printerId);
            // "Zebra" keeps the id of the row made above and "P-B" is added, so the boss ends with
            // exactly these two printers.
            List<PrinterInfo> local = templates.UpdateLoaclPrinterToDB(boss, new List<string> { "Zebra", "P-B" });
            Assert.Equal(printer, local[0].ID);
            Assert.Equal(new[] { "P-B", "Zebra" }, express.GetAllPrinter(boss).Select(p => p.Name).OrderBy(n => n));
        }

        [Fact]
        public void WaybillAccountsAreListedForTheBossThatAddedThem()
        {
            string nick;
            // The second boss exists only to show that accounts are not shared between bosses.
            Service.Environment boss = server.NewBoss(out nick), other = server.NewBoss(out _);
            long id = express.AddEWayBillAccount(boss, new EWayBillAccount { ExpressID = SvcDb.Courier, Account = "a" + nick, Password = "p", Available = 1 });
            Assert.Equal(id, express.GetAllEWayBillAccount(boss).Single().ID);
            Assert.Empty(express.GetAllEWayBillAccount(other));
            // A change sent as the client holds the account (no boss) keeps it listed.
            express.SetEWayBillAccount(boss, new EWayBillAccount { ID = id, ExpressID = SvcDb.Courier, Account = "b" + nick, Password = "p", Available = 1 });
            Assert.Equal("b" + nick, express.GetAllEWayBillAccount(boss).Single().Account);
        }

        [Fact]
        public void PrintTemplatesAreAddedUpdatedAndCopied()
        {
            string nick;
            Service.Environment boss = server.NewBoss(out nick);
            int idx = SvcDb.Index(boss);
            // The template files are named under PrintTemplate in the run folder, so the folder
            // must exist first.
            Directory.CreateDirectory(Path.Combine(ServerFixture.RepoRoot, "run", "PrintTemplate"));
            // The nick without its "boss" prefix leaves 12 hex characters, which keep the template
            // names unique.
            string tag = nick.Substring(4);
            // Five seconds back, so the query that starts from this time includes the default
            // template added next, which is picked out by its unique name.
            DateTime since = DateTime.Now.AddSeconds(-5);
            templates.AddDefTemplateInfo(boss, new DefTemplateInfo { Name = "def" + tag, Type = 2, ExpressID = SvcDb.Courier, FileName = "PrintTemplate\\def" + tag + ".repx", FileStream = new byte[] { 1, 2, 3 } });
            DefTemplateInfo def = templates.GetDefTemplate(boss, since).Single(d => d.Name == "def" + tag);
            Assert.Equal(new byte[] { 1, 2, 3 }, def.FileStream);

            // A shop without templates gets one per stock template, named after the courier; later copies add none.
            long printerId;
            templates.CopyDefDataToTemplateInfo(boss, 2);
            // The copied template carries the name of the seeded courier.
            Assert.Contains(Config(boss).TemplateList, t => t.Name == "SVC测试快递");

            string msg;
            TemplateInfo added = templates.AddTemplateInfo(boss, def.ID, SvcDb.Courier, "t" + tag, 2, out msg);
            Assert.Equal("", msg);
            // On success the message is empty, and the file name is built from the new id and the
            // name.
            Assert.Equal("PrintTemplate\\" + added.ID + "-t" + tag + ".repx", added.FileName);
            // The same name again gives null and a message with the same marker text as the
            // duplicate-user refusal.
            Assert.Null(templates.AddTemplateInfo(boss, def.ID, SvcDb.Courier, "t" + tag, 2, out msg));
            Assert.Contains("已存在", msg);

            added.Name = "t2" + tag;
            templates.UpdateTemplateInfo(boss, added);
            templates.SaveReportToDB(boss, new byte[] { 9, 9, 9 }, added.ID, 0);
            express.SetExpressDefTemplate(boss, new List<ExpressDefTemplate> { new ExpressDefTemplate { ExpressID = SvcDb.Courier, Type = 2, DefaultTemplateID = added.ID } });
            ExpressTemplateConfig config = Config(boss);
            Assert.Equal(new object[] { added.ID, "t2" + tag }, new object[] { config.DefaultTemplate.ID, config.DefaultTemplate.Name });
            // The saved bytes are read straight from the TemplateInfo row in the boss's database.
            Assert.Equal(new byte[] { 9, 9, 9 }, (byte[])SvcDb.Scalar(idx, "select FileStream from TemplateInfo where ID=@p0", added.ID));

            // Templates are counted over all courier configs of type 2, before and after the
            // second copy.
            int count = express.GetExpressTemplateConfig(boss, 2, out printerId).Sum(c => c.TemplateList.Count);
            templates.CopyDefDataToTemplateInfo(boss, 2);
            Assert.Equal(count, express.GetExpressTemplateConfig(boss, 2, out printerId).Sum(c => c.TemplateList.Count));
        }

        private ExpressTemplateConfig Config(Service.Environment boss)
        {
            long printerId;
            // This picks the type-2 config entry of the seeded courier.
            return express.GetExpressTemplateConfig(boss, 2, out printerId).Single(c => c.ExpressID == SvcDb.Courier);
        }

        [Fact]
        public void SyncTimeMarksAreKeptPerGroupAndKind()
        {
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            // A random group in the range 800000000 to 899999999 keeps each run's marks apart.
            long group = 800000000 + new Random().Next(100000000);
            // A group that has no mark yet gets this default value.
            Assert.Equal("1980-01-01 00:00:00", sync.GetMaxTradeSyncTimeMark(env, group).JdpModified);

            sync.UpdateMaxTradeSyncTimeMark(env, new SyncTimeMarkInfo { GroupID = group, JdpModified = "2024-05-01 10:00:00", TopModified = "2024-05-01 09:00:00" });
            sync.UpdateMaxTradeSyncTimeMark(env, new SyncTimeMarkInfo { GroupID = group, JdpModified = "2024-05-02 10:00:00", TopModified = "2024-05-02 09:00:00" });
            SyncTimeMarkInfo mark = sync.GetMaxTradeSyncTimeMark(env, group);
            // The second update replaces the first for the same group and kind.
            Assert.Equal(new[] { "2024-05-02 10:00:00", "2024-05-02 09:00:00" }, new[] { mark.JdpModified, mark.TopModified });
            // The commodity mark is kept apart from the trade mark of the same group.
            Assert.Equal("1980-01-01 00:00:00", sync.GetMaxCommoditySyncTimeMark(env, group).JdpModified);

            sync.UpdateMaxCommoditySyncTimeMark(env, new SyncTimeMarkInfo { GroupID = group, JdpModified = "2024-06-01 00:00:00", TopModified = "" });
            sync.UpdateMaxRefundSyncTimeMark(env, new SyncTimeMarkInfo { GroupID = group, JdpModified = "2024-07-01 00:00:00", TopModified = "" });
            Assert.Equal("2024-06-01 00:00:00", sync.GetMaxCommoditySyncTimeMark(env, group).JdpModified);
            Assert.Equal("2024-07-01 00:00:00", sync.GetMaxRefundSyncTimeMark(env, group).JdpModified);
            // One row per kind is counted, in database 0 rather than in the boss's database.
            Assert.Equal(3L, Convert.ToInt64(SvcDb.Scalar(0, "select count(*) from SyncTimeMarkInfo where GroupID=@p0", group)));
        }

        [Fact]
        public void SyncGroupsComeFromTheWebAndMatchWholeSellerNicks()
        {
            SvcStandIn.Ensure(server, web);
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            long sellerId;
            long storeId = stores.AddStoreSellerInfo(env, new StoreInfo { Name = "shop", Nickname = SvcStandIn.GroupNick, MallID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = SvcStandIn.GroupNick, MallID = 1 }, out sellerId);

            // SellerNick is a comma-wrapped list, so searching for ",nick," matches only the whole
            // nick.
            SyncGroupInfo group = sync.SyncGroup(env).Single(g => g.SellerNick.Contains("," + SvcStandIn.GroupNick + ","));
            Assert.Equal("v1", group.GroupVersion);
            Assert.Equal(group.GroupID, sync.GetSyncGroupByStoreId(env, storeId).GroupID);
            Assert.Equal(group.SellerNick, sync.getSyncGroupIdInfoByID(env, group.GroupID).SellerNick);
            Assert.Contains(sync.GetAllSyncGroup(env), g => g.GroupID == group.GroupID);
            Assert.Equal(storeId, sync.GetStoreInfoBySellerNick(env, SvcStandIn.GroupNick).ID);
            Assert.Equal(SvcStandIn.GroupNick, sync.GetStoreInfoById(env, storeId).Nickname);

            // A nick is matched whole: the start of a grouped nick is in no group.
            Assert.Null(sync.GetSyncGroupBySellerNick(env, SvcStandIn.GroupNick.Substring(0, 6)));
        }

        [Fact]
        public void TableSyncSendsTheBossRowsChangedSinceTheMark()
        {
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            long sellerId;
            stores.AddStoreSellerInfo(env, new StoreInfo { Name = "shop", Nickname = nick, MallID = 1, TerraceType = 1 }, new SellerInfo { Nickname = nick, MallID = 1 }, out sellerId);
            IServerDBSynSPrx tables = ServerFixture.Proxy(IServerDBSynSPrxHelper.checkedCast, "IServerDBSynS");

            // Starting from a time far back, the one new store row is counted.
            TableSynOut table = tables.GetTable(env, "1", new List<TableSynIn> { new TableSynIn { name = "StoreInfo", lastSynTime = new DateTime(2000, 1, 1) } }).Single();
            Assert.Equal(1, table.recordCount);
            // The field names are compared without regard to case.
            Assert.Contains("nickname", table.fieldNameList, StringComparer.OrdinalIgnoreCase);
            // The returned entry for this one counted row has hasData false.
            Assert.False(table.hasData);
            // A mark in the future returns no entry for the table at all.
            Assert.Empty(tables.GetTable(env, "1", new List<TableSynIn> { new TableSynIn { name = "StoreInfo", lastSynTime = DateTime.Now.AddDays(1) } }));
        }

        [Fact]
        public void TableSyncLeavesOutATableWithoutLastOperateTime()
        {
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            long sellerId;
            stores.AddStoreSellerInfo(env, new StoreInfo { Name = "shop", Nickname = nick, MallID = 1, TerraceType = 1 }, new SellerInfo { Nickname = nick, MallID = 1 }, out sellerId);
            IServerDBSynSPrx tables = ServerFixture.Proxy(IServerDBSynSPrxHelper.checkedCast, "IServerDBSynS");

            // DBVersion has no LastOperateTime, so it cannot be synced by time; StoreInfo beside it still is.
            List<TableSynOut> got = tables.GetTable(env, "1", new List<TableSynIn> { new TableSynIn { name = "DBVersion", lastSynTime = new DateTime(2000, 1, 1) },
                new TableSynIn { name = "StoreInfo", lastSynTime = new DateTime(2000, 1, 1) } });
            // Only StoreInfo is answered, and the DBVersion entry is dropped without an error.
            Assert.Equal(new[] { "StoreInfo" }, got.Select(t => t.name));
        }
    }

    /// <summary>Rows put in and read from the servers' databases (run/Config/dbconf.xml) directly.</summary>
    internal static class SvcDb
    {
        /// <summary>A courier of these tests, in every server database (ExpressInfo is base config there).</summary>
        public const long Courier = 9001;
        /// <summary>
        /// A process-wide flag set only after all databases have had the insert.
        /// </summary>
        private static bool seeded;

        public static int Index(Service.Environment env)
        {
            // The database index comes from the server, so SvcDb reaches the same database the
            // server uses for this boss.
            return ServerFixture.Proxy(IBossIDMgrSPrxHelper.checkedCast, "IBossIDMgrS").GetBossIDIdx(env.BossID);
        }

        private static List<string> Connections()
        {
            XElement conf = XElement.Load(Path.Combine(ServerFixture.RepoRoot, "run", "Config", "dbconf.xml"));
            // The ServerDB entries are sorted by their Scope attribute. Each one names a Type
            // element through its value, and that Type's connection string property is taken. A
            // list position is therefore the database index passed to Scalar and Insert.
            return conf.Elements("ServerDB").OrderBy(s => (int)s.Attribute("Scope"))
                .Select(s => conf.Elements("Type").Single(t => (string)t.Attribute("name") == (string)s.Attribute("value")))
                .Select(t => t.Elements("property").Single(p => (string)p.Attribute("name") == "connection.connection_string").Value).ToList();
        }

        public static void SeedCourier()
        {
            if (seeded)
                return;
            for (int i = 0; i < Connections().Count; i++)
                Scalar(i, "insert into ExpressInfo (ID, Name, AssistCode, NWayBillRule) values (@p0, 'SVC测试快递', 'SVC9001', '^SV[0-9]{8}$') on duplicate key update ID=ID", Courier);
            seeded = true;
        }

        private static T Run<T>(int idx, string sql, Func<MySqlCommand, T> run, object[] args)
        {
            // A connection is opened for every statement, and the arguments bind to @p0, @p1 and
            // so on in order.
            using (MySqlConnection conn = new MySqlConnection(Connections()[idx]))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return run(cmd);
            }
        }

        public static object Scalar(int idx, string sql, params object[] args)
        {
            // The raw value is returned, so callers convert it themselves, as the count checks do
            // with Convert.ToInt64.
            return Run(idx, sql, c => c.ExecuteScalar(), args);
        }

        public static long Insert(int idx, string sql, params object[] args)
        {
            // LastInsertedId is the auto-increment key of the row this command inserted.
            return Run(idx, sql, c => { c.ExecuteNonQuery(); return c.LastInsertedId; }, args);
        }
    }
}
