/*
 * Calls the server's express, trade, trade-handling and sync services through ServerFixture
 * proxies. WebApiFixture serves the platform and courier endpoints from a JSON data set; tests
 * change it through web.Restart and read what it recorded through web.Store(). Each test makes its
 * own boss or shop with IDs from Next(), puts rows directly into that boss's server database
 * through SvcDb, calls a service, and then checks both the database and the fixture's data. Tests
 * that change a fixture setting (pageSize, serverVersion, a secret) put it back in a finally
 * block, so later tests see the usual values. The last tests use the client-side services that
 * ServiceMgr hands out once Client.Ensure(server) has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Address;
using PriteLio.Service.Express;
using PriteLio.Service.Store;
using ServerMgr;
using Service;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// The adapter jobs through the running server over Ice against the web stand-in (WebApiFixture) on 127.0.0.1:18080,
    /// with data put in the stand-in's file and in the boss's database: Taobao/Cainiao through the vendor gateway, YTO
    /// B-mode and open API, HTKY through EbillSdk, the generic waybill server, and the rules they rest on (envelope
    /// errors, paging, version check, digests and signs).
    /// </summary>
    [Collection("server")]
    public class AdapterTests
    {
        /// <summary>
        /// Fields are set again for every test, because xUnit makes a new class instance for each
        /// one.
        /// </summary>
        private readonly ServerFixture server;
        private readonly WebApiFixture web;
        private readonly IExpressMgrSPrx express = ServerFixture.Proxy(IExpressMgrSPrxHelper.checkedCast, "IExpressMgrS");
        private readonly ITradeServiceSPrx trades = ServerFixture.Proxy(ITradeServiceSPrxHelper.checkedCast, "ITradeServiceS");
        private readonly ITradeHandleServiceSPrx handle = ServerFixture.Proxy(ITradeHandleServiceSPrxHelper.checkedCast, "ITradeHandleServiceS");
        private readonly ISyncCommonServiceSPrx sync = ServerFixture.Proxy(ISyncCommonServiceSPrxHelper.checkedCast, "ISyncCommonServiceS");
        /// <summary>
        /// IDs start at 700000000000 plus the current second of the clock (modulo 1000000) times
        /// 1000. For example, second 123456 gives 700123456000, and Next() counts up from there.
        /// </summary>
        private static long seq = 700000000000L + DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 1000000 * 1000;
        /// <summary>
        /// These match the ExpressInfo row IDs that the constructor makes sure exist.
        /// </summary>
        private const long Yto = 1, Htky = 2, Zto = 3;

        public AdapterTests(ServerFixture server, WebApiFixture web)
        {
            this.server = server;
            this.web = web;
            // Couriers 1 (YTO) and 2 (HTKY) as 028 names them, 3 (ZTO) of the generic waybill server, and the YTO open-API account, in both server databases.
            for (int i = 0; i < 2; i++)
            {
                // The insert-if-absent form lets the constructor run before every test without
                // creating duplicate rows.
                foreach (string code in new[] { "YTO", "HTKY", "ZTO" })
                    SvcDb.Scalar(i, "insert into ExpressInfo (ID, Name, ShortName, AssistCode) select @p0, @p1, @p1, @p1 from dual where not exists (select 1 from ExpressInfo where ID=@p0)",
                        code == "YTO" ? Yto : code == "HTKY" ? Htky : Zto, code);
                // The single open-API account is keyed to ExpressCompanyID 1, the Yto row. It is
                // added only if one is not already there.
                SvcDb.Scalar(i, "insert into ExpressAccessAccount (ExpressCompanyID, UserID, AppKey, Secret) select 1, 'yto-user-01', 'yto-app-01', 'yto-secret-01'"
                    + " from dual where not exists (select 1 from ExpressAccessAccount where ExpressCompanyID=1)");
            }
        }

        private static long Next()
        {
            // Atomic increment, so every call returns a different value.
            return System.Threading.Interlocked.Increment(ref seq);
        }

        /// <summary>
        /// One boss's shop: its service environment, store ID, seller nick and the index (0 or 1)
        /// of the server database that holds the boss.
        /// </summary>
        private class Shop
        {
            public Service.Environment Env;
            public long Store;
            public string Nick;
            public int Idx;
        }

        /// <summary>A new boss with a store of a new seller nick that a new group of this server (serverKey 1) holds in the stand-in.</summary>
        private Shop NewShop(Action<JObject, Shop> edit = null)
        {
            // The nick is made unique through Next(), so the shop and group entries added to the
            // fixture belong to this test alone.
            Shop s = new Shop { Env = server.NewBoss(out _), Nick = "adp" + Next() };
            long sellerId;
            // Keeps store IDs between 1000000000 and 1999999999. For example, Next() =
            // 700123456001 gives 123456001, so the ID is 1123456001.
            s.Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(s.Env,
                new StoreInfo { ID = 1000000000 + Next() % 1000000000, Name = s.Nick, Nickname = s.Nick, MallID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = s.Nick, MallID = 1 }, out sellerId);
            s.Idx = SvcDb.Index(s.Env);
            // Restart rebuilds the fixture's data after the edit. The shop and a group with
            // serverKey 1 are added first, then any extra edit the caller gives.
            web.Restart(d =>
            {
                ((JArray)d["shops"]).Add(new JObject { { "storeId", s.Store }, { "sellerNick", s.Nick } });
                ((JArray)d["groups"]).Add(new JObject { { "groupId", Next() }, { "serverKey", 1 }, { "licenses", new JArray(new JObject { { "sellerNick", s.Nick }, { "terraceType", 1 } }) } });
                if (edit != null)
                    edit(d, s);
            });
            // The group list is synced first, so the server can map the new store to its group.
            sync.SyncGroup(s.Env);
            // The server's store cache reloads at most once a second: a store added just now may take that long to show.
            for (int i = 0; i < 20 && sync.GetSyncGroupByStoreId(s.Env, s.Store) == null; i++)
                System.Threading.Thread.Sleep(250);
            return s;
        }

        /// <summary>A TOP trade of the seller in the stand-in's data, made from the example trade.</summary>
        private static JObject WebTrade(JObject data, string nick, long tid, string modified)
        {
            // Clones the first trade in the data set so that every field the parser reads is
            // there. Only the ID, seller, status and modified times are changed.
            JObject t = (JObject)data["trades"][0].DeepClone();
            t["tid"] = tid;
            t["seller_nick"] = nick;
            t["status"] = "WAIT_SELLER_SEND_GOODS";
            t["modified"] = t["jdp_modified"] = modified;
            // The first order's oid is tid*10. The page test looks up TradeItemInfo by that value.
            t["orders"]["order"][0]["oid"] = tid * 10;
            ((JArray)data["trades"]).Add(t);
            return t;
        }

        private JObject Live(string list, string field, object value)
        {
            // Returns the first entry of the named list whose field, read as a string, equals the
            // value's string form, or null if there is none.
            return (JObject)web.Store()[list].FirstOrDefault(o => (string)o[field] == Convert.ToString(value));
        }

        /// <summary>A trade of the shop in the boss's database, as a sync leaves it.</summary>
        private static long DbTrade(Shop s, string buyer = "张三")
        {
            long id = Next();
            // The row gets status 3 and its own ID as OriginalTradeID. Its operation row and
            // single item, both below, use the same ID, so helpers can look any of them up by the
            // trade ID.
            SvcDb.Scalar(s.Idx, "insert into TradeInfo (ID, BossID, StoreID, MallID, OriginalTradeID, TradeStatus, BuyerName, BuyerMobile, BuyerProvince, BuyerCity, BuyerArea, BuyerAddress)"
                + " values (@p0, @p1, @p2, 1, @p0, 3, @p3, '13800000000', '浙江省', '杭州市', '西湖区', '文一路2号')", id, s.Env.BossID, s.Store, buyer);
            SvcDb.Scalar(s.Idx, "insert into TradeOperationInfo (ID, BossID, StoreID) values (@p0, @p1, @p2)", id, s.Env.BossID, s.Store);
            SvcDb.Scalar(s.Idx, "insert into TradeItemInfo (ID, BossID, TradeID, OrigSubTradeID, Number, CommodityTitle) values (@p0, @p1, @p0, @p0, 2, 'T恤')", id, s.Env.BossID);
            return id;
        }

        private static EWaybillYtoModeBApplyRequest YtoOrder(string tx)
        {
            EWaybillYtoModeBAddress from = new EWaybillYtoModeBAddress { name = "仓库", postCode = 201700, phone = "", mobile = "13800000001", prov = "上海", city = "上海市", address = "华新镇1号" };
            EWaybillYtoModeBAddress to = new EWaybillYtoModeBAddress { name = "李四", postCode = 200120, phone = "", mobile = "13900000000", prov = "上海", city = "上海市", address = "浦东大道1号" };
            // The same tx is used as both txLogisticID and tradeNo. Live finds the issued bill
            // again by txLogisticID.
            return new EWaybillYtoModeBApplyRequest { clientID = "K-TEST-01", customerId = "K-TEST-01", txLogisticID = tx, tradeNo = tx, mailNo = "", remark = "",
                sendStartTime = "", sendEndTime = "", bigPen = "", sender = from, receiver = to,
                items = new List<EWaybillYtoModeBCommodity> { new EWaybillYtoModeBCommodity { itemName = "T恤", number = 1, itemValue = 125.5 } } };
        }

        [Fact]
        public void YtoApplyGivesOneMailNumberPerOrderAndRefusesAWrongDigest()
        {
            Service.Environment env = server.NewBoss(out _);
            string tx = "T" + Next();
            // The first unused code of the first YTO client in the fixture should be the number
            // that gets issued.
            string first = (string)web.Store()["ytoClients"][0]["codes"][0];
            EWaybillYtoModeBApplyResponse r = express.DistributeYTOElectronicExpress(env, YtoOrder(tx), new TradeExpressInfo { Password = "yto-pw-01" });
            Assert.Equal(new[] { "true", first, "沪A" }, new[] { r.success, r.orderMessage.mailNo, r.orderMessage.bigPen });
            Assert.Equal("李四", (string)Live("ytoBills", "txLogisticID", tx)["receiver"]);
            // Asking again with the same tx must return the same number, not a new one.
            Assert.Equal(first, express.DistributeYTOElectronicExpress(env, YtoOrder(tx), new TradeExpressInfo { Password = "yto-pw-01" }).orderMessage.mailNo);

            // The digest is Base64(MD5(xml + password)): another password is refused as the service reports it.
            r = express.DistributeYTOElectronicExpress(env, YtoOrder("T" + Next()), new TradeExpressInfo { Password = "wrong" });
            Assert.Equal(new[] { "false", "data_digest error" }, new[] { r.success, r.reason });
        }

        [Fact]
        public void YtoCancelWithdrawsTheNumberAndMarksTheBModeRow()
        {
            Service.Environment env = server.NewBoss(out _);
            int idx = SvcDb.Index(env);
            string tx = "T" + Next();
            string mailNo = express.DistributeYTOElectronicExpress(env, YtoOrder(tx), new TradeExpressInfo { Password = "yto-pw-01" }).orderMessage.mailNo;
            // A B-mode row with status 0 that points at the issued number, for the cancel to
            // update.
            long row = SvcDb.Insert(idx, "insert into EWayBillBMode (BossID, ExpressID, TxLogisticID, TradeID, BillCode, Status) values (@p0, 1, @p1, 1, @p2, 0)", env.BossID, tx, mailNo);
            RecycleEWayBillCodeParam account = new RecycleEWayBillCodeParam { Account = "K-TEST-01", Password = "yto-pw-01" };
            EWaybillYtoModeBCancelResponse r = express.CancelYTOElectronicExpress(env, new EWayBillBMode { ID = row, BossID = env.BossID, TxLogisticID = tx, BillCode = mailNo }, account);
            Assert.Equal("true", r.success);
            // A successful cancel sets the row's status to 1, and the fixture marks the bill
            // cancelled.
            Assert.Equal(1, Convert.ToInt32(SvcDb.Scalar(idx, "select Status from EWayBillBMode where ID=@p0", row)));
            Assert.Equal("cancelled", (string)Live("ytoBills", "txLogisticID", tx)["status"]);

            // A number never issued to the client is refused; the row is marked as a failed cancel.
            long other = SvcDb.Insert(idx, "insert into EWayBillBMode (BossID, ExpressID, TxLogisticID, TradeID, BillCode, Status) values (@p0, 1, '', 1, '889999999999', 0)", env.BossID);
            r = express.CancelYTOElectronicExpress(env, new EWayBillBMode { ID = other, BossID = env.BossID, TxLogisticID = "", BillCode = "889999999999" }, account);
            Assert.Equal("false", r.success);
            // A refused cancel sets the status to 2.
            Assert.Equal(2, Convert.ToInt32(SvcDb.Scalar(idx, "select Status from EWayBillBMode where ID=@p0", other)));
        }

        [Fact]
        public void YtoDestinationCentreIsLookedUpWithTheSignedAppKey()
        {
            Service.Environment env = server.NewBoss(out _);
            YtoDestinationCenterRequest shanghai = new YtoDestinationCenterRequest { Province = "上海", City = "上海市", District = "浦东新区" };
            YtoDestinationCenterResponse r = express.GetDestinationCenterInfo(env, shanghai);
            // On success the error field is an empty string, not null.
            Assert.Equal(new[] { "021900", "上海转运中心", "" }, new[] { r.TransferCenterCode, r.TransferCenterName, r.error });
            Assert.NotEmpty(express.GetDestinationCenterInfo(env, new YtoDestinationCenterRequest { Province = "西藏", City = "拉萨市", District = "" }).warning);

            // The sign is MD5 over the secret and the sorted fields: the service refuses it once its secret differs.
            web.Restart(d => d["ytoApps"][0]["secret"] = "changed");
            try
            {
                Assert.Equal("sign error", express.GetDestinationCenterInfo(env, shanghai).error);
            }
            finally
            {
                // The secret is put back in finally, so the later YTO tests can still sign.
                web.Restart(d => d["ytoApps"][0]["secret"] = "yto-secret-01");
            }
        }

        /// <summary>The shop's default sender address (StoreAddress + AddressInfo), which HTKY labels carry.</summary>
        private static void SenderAddress(Shop s)
        {
            long address = SvcDb.Insert(s.Idx, "insert into AddressInfo (BossID, ContactName, Mobile, Province, City, Area, Address) values (@p0, '仓库', '13800000001', '浙江省', '杭州市', '滨江区', '江南大道1号')", s.Env.BossID);
            // IsDefaultSend = 1 marks this as the shop's default sender address.
            SvcDb.Scalar(s.Idx, "insert into StoreAddress (BossID, StoreID, AddressID, IsDefaultSend) values (@p0, @p1, @p2, 1)", s.Env.BossID, s.Store, address);
        }

        private static TradeFullInfo FullTrade(Shop s, long id, string name)
        {
            // The buyer nick is deliberately different from the name, so the label check can tell
            // which one was used.
            return new TradeFullInfo { ID = id, StoreID = s.Store, BuyerNickname = "nick-" + name, BuyerName = name, BuyerProvince = "浙江省", BuyerCity = "杭州市",
                BuyerArea = "西湖区", BuyerAddress = "文一路2号", BuyerMobile = "13800000000", Weight = 0.5,
                itemList = new List<TradeItemInfo> { new TradeItemInfo { CommodityTitle = "T恤", Number = 2 } } };
        }

        private Shop PlainShop()
        {
            // Unlike NewShop, no shop or group is added to the fixture. These shops are only used
            // for express calls.
            Shop s = new Shop { Env = server.NewBoss(out _) };
            long sellerId;
            s.Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(s.Env,
                new StoreInfo { ID = 1000000000 + Next() % 1000000000, Name = "shop", Nickname = "adp" + Next(), MallID = 1, TerraceType = 1 }, new SellerInfo { Nickname = "adp" + Next(), MallID = 1 }, out sellerId);
            s.Idx = SvcDb.Index(s.Env);
            return s;
        }

        [Fact]
        public void HtkyBillCodesAreAppliedOncePerTradeAndCounted()
        {
            Shop s = PlainShop();
            SenderAddress(s);
            long remain = express.GetHtkyRemainCount(s.Env, "HT-P01", "ht-key-01");
            // A fresh partner's remaining count equals the number of codes it holds in the
            // fixture.
            Assert.Equal(((JArray)web.Store()["htkyPartners"][0]["codes"]).Count, remain);
            long a = Next(), b = Next();
            TradeExpressInfo account = new TradeExpressInfo { ExpressCompanyID = Htky, Account = "HT-P01", Password = "ht-key-01" };
            Dictionary<long, string> codes = express.DistributeHtkyBillCode(s.Env, new List<TradeFullInfo> { FullTrade(s, a, "王五"), FullTrade(s, b, "赵六") }, account);
            // Two trades give two different codes.
            Assert.Equal(2, codes.Values.Distinct().Count());
            // The remaining count drops by exactly the number of codes issued.
            Assert.Equal(remain - 2, express.GetHtkyRemainCount(s.Env, "HT-P01", "ht-key-01"));
            Assert.Equal("杭州", SvcDb.Scalar(s.Idx, "select BigPen from EWayBillBMode where BossID=@p0 and TradeID=@p1 and BillCode=@p2 and Status=0", s.Env.BossID, a, codes[a]));
            // The label names the receiver, not the buyer's nick.
            Assert.Equal("王五", (string)Live("htkyBills", "mailNo", codes[a])["receiveMan"]);

            // Trades that hold a live code get it back without asking the service again.
            Assert.Equal(codes[b], express.DistributeHtkyBillCode(s.Env, new List<TradeFullInfo> { FullTrade(s, b, "赵六") }, account)[b]);
            // The repeated request did not use up another code.
            Assert.Equal(remain - 2, express.GetHtkyRemainCount(s.Env, "HT-P01", "ht-key-01"));

            // A wrong key fails the sign check: the count reads -1 and an apply comes back as the prompt for the code.
            Assert.Equal(-1, express.GetHtkyRemainCount(s.Env, "HT-P01", "wrong"));
            ServiceException e = Assert.Throws<ServiceException>(() => express.DistributeHtkyBillCode(s.Env, new List<TradeFullInfo> { FullTrade(s, Next(), "钱七") },
                new TradeExpressInfo { ExpressCompanyID = Htky, Account = "HT-P01", Password = "wrong" }));
            Assert.Contains("百世汇通账号或密钥错误", e.ex.Message);
        }

        [Fact]
        public void HtkyCancelRecyclesAllocatedCodes()
        {
            Shop s = PlainShop();
            SenderAddress(s);
            long a = Next();
            RecycleEWayBillCodeParam account = new RecycleEWayBillCodeParam { Account = "HT-P01", Password = "ht-key-01" };
            string code = express.DistributeHtkyBillCode(s.Env, new List<TradeFullInfo> { FullTrade(s, a, "王五") },
                new TradeExpressInfo { ExpressCompanyID = Htky, Account = "HT-P01", Password = "ht-key-01" })[a];
            // The B-mode row that the apply wrote for trade a, which the cancel must update.
            long row = Convert.ToInt64(SvcDb.Scalar(s.Idx, "select ID from EWayBillBMode where BossID=@p0 and TradeID=@p1", s.Env.BossID, a));
            express.CancelHtkyElectronicBillCode(s.Env, new List<EWayBillBMode> { new EWayBillBMode { ID = row, BossID = s.Env.BossID, BillCode = code } }, account);
            // Status 1 after the recycle, the same as the YTO cancel.
            Assert.Equal(1, Convert.ToInt32(SvcDb.Scalar(s.Idx, "select Status from EWayBillBMode where ID=@p0", row)));
            Assert.Equal("cancelled", (string)Live("htkyBills", "mailNo", code)["status"]);

            // A code the partner does not hold is refused as a whole batch; the rows keep their state.
            long other = SvcDb.Insert(s.Idx, "insert into EWayBillBMode (BossID, ExpressID, TradeID, BillCode, Status) values (@p0, 2, 1, '59999999999', 0)", s.Env.BossID);
            express.CancelHtkyElectronicBillCode(s.Env, new List<EWayBillBMode> { new EWayBillBMode { ID = other, BossID = s.Env.BossID, BillCode = "59999999999" } }, account);
            // The refused batch leaves the row at status 0.
            Assert.Equal(0, Convert.ToInt32(SvcDb.Scalar(s.Idx, "select Status from EWayBillBMode where ID=@p0", other)));
        }

        [Fact]
        public void GenericWaybillNumbersAreAppliedKeptAndConfirmed()
        {
            Service.Environment env = server.NewBoss(out _);
            int idx = SvcDb.Index(env);
            // The codes the first waybill account still holds in the fixture, in their stored
            // order.
            List<string> left = ((JArray)web.Store()["waybillAccounts"][0]["codes"]).Select(c => (string)c).ToList();
            EWayBillApplyRequest ask = new EWayBillApplyRequest { logisticProviderId = "ZTO", customerCode = "C-100", parternId = "wb-pw-100", quantity = 2, cusite = "" };
            // The call returns how many numbers were kept, here the requested quantity of 2.
            Assert.Equal(2, express.ApplyExpressMailno(env, ask, Zto));
            // group_concat sorts the stored codes, and they must equal the first two fixture codes
            // joined by commas.
            Assert.Equal(string.Join(",", left.Take(2)), SvcDb.Scalar(idx, "select group_concat(Code order by Code) from EWayBillCode where BossID=@p0 and ExpressID=@p1", env.BossID, Zto));
            JObject apply = (JObject)web.Store()["waybillApplies"].Last();
            // The fixture's log of the last apply records the boss and shows it was confirmed.
            Assert.Equal(new object[] { env.BossID, true }, new object[] { (long)apply["bossId"], (bool)apply["confirmed"] });

            // A partner id that does not match the customer is refused by the service and nothing is kept.
            ask.parternId = "wrong";
            Assert.Throws<ServiceException>(() => express.ApplyExpressMailno(env, ask, Zto));
            // Still the two codes from before: the refused apply kept nothing.
            Assert.Equal(2L, Convert.ToInt64(SvcDb.Scalar(idx, "select count(*) from EWayBillCode where BossID=@p0", env.BossID)));
        }

        /// <summary>A shop subscribed to Cainiao waybills of YTO in the stand-in, sending from 上海 青浦区 华新镇1号.</summary>
        private Shop CainiaoShop()
        {
            Shop s = PlainShop();
            // The subscription has 10 codes (quantity) to give out, starting at a unique nextCode,
            // and a shipping address that the Cainiao helper below uses word for word.
            web.Restart(d => ((JArray)d["cainiaoAccounts"]).Add(new JObject
            {
                { "storeId", s.Store }, { "cpCode", "YTO" }, { "cpType", 2 }, { "branchCode", "B021" }, { "branchName", "上海青浦" }, { "sellerId", 9001 },
                { "quantity", 10 }, { "nextCode", Next() * 10 },
                { "shippAddressCols", new JArray(new JObject { { "province", "上海" }, { "city", "上海市" }, { "area", "青浦区" }, { "addressDetail", "华新镇1号" } }) }
            }));
            return s;
        }

        private static TradeExpressInfo Cainiao(Shop s, string cp, params long[] trades)
        {
            // ExpressType 3 with AssistCode cp chooses the subscription; the sender address
            // matches the one given in CainiaoShop.
            return new TradeExpressInfo { TradeIdList = trades.ToList(), ExpressCompanyID = Yto, ExpressType = 3, StoreId = s.Store, TerraceType = 1, AssistCode = cp,
                Province = "上海", City = "上海市", Area = "青浦区", Street = "", AddressDetail = "华新镇1号", ContactName = "仓库", Mobile = "13800000001" };
        }

        private static string Code(Shop s, long trade)
        {
            // The `as string` cast turns a NULL code into null, so callers test with
            // IsNullOrEmpty.
            return SvcDb.Scalar(s.Idx, "select ExpressCode from TradeOperationInfo where ID=@p0", trade) as string;
        }

        [Fact]
        public void CainiaoWaybillsAreGotOncePerTradeFromTheSubscription()
        {
            Shop s = CainiaoShop();
            long a = DbTrade(s), b = DbTrade(s, "李四");
            // An empty string back means every trade got a code.
            Assert.Equal("", handle.AllotTradeExpressCode(s.Env, Cainiao(s, "YTO", a, b)));
            string codeA = Code(s, a);
            JObject bill = Live("waybills", "waybill_code", codeA);
            // The bill lists the trade ID first, names the receiver, and gives province and city
            // as its short address.
            Assert.Equal(new[] { a.ToString(), "张三", "浙江省 杭州市" }, new[] { (string)bill["trade_order_list"][0], (string)bill["consignee_name"], (string)bill["short_address"] });
            Assert.NotEqual(codeA, Code(s, b));
            Assert.Equal(s.Store, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select StoreId from ETaoBaoWayBillCode where BossID=@p0 and WaybillCode=@p1", s.Env.BossID, codeA)));
            // Two codes taken, so quantity drops from 10 to 8.
            Assert.Equal(8L, (long)Live("cainiaoAccounts", "storeId", s.Store)["quantity"]);

            // The same trade asking again keeps its live code.
            handle.AllotTradeExpressCode(s.Env, Cainiao(s, "YTO", a));
            Assert.Equal(codeA, Code(s, a));

            // A courier the shop has not subscribed to is refused; the trade gets no code.
            long c = DbTrade(s);
            // A non-empty message is the refusal for a courier the shop has no subscription for.
            Assert.NotEqual("", handle.AllotTradeExpressCode(s.Env, Cainiao(s, "ZTO", c)));
            Assert.True(string.IsNullOrEmpty(Code(s, c)));
        }

        [Fact]
        public void CainiaoCancelReturnsTheCodeOnceAndRefusesItAfter()
        {
            Shop s = CainiaoShop();
            long a = DbTrade(s);
            handle.AllotTradeExpressCode(s.Env, Cainiao(s, "YTO", a));
            string code = Code(s, a);
            Dictionary<string, string> result;
            express.CancelTaobaoWayBillCode(s.Env, new List<RecycleEWayBillCodeParam> { new RecycleEWayBillCodeParam { ExpressCode = code } }, out result);
            Assert.Equal("成功", result[code]);
            Assert.Equal("cancelled", (string)Live("waybills", "waybill_code", code)["status"]);
            // One code was taken and then returned, so quantity is back at 10.
            Assert.Equal(10L, (long)Live("cainiaoAccounts", "storeId", s.Store)["quantity"]);
            // The local waybill row is marked with OperationType 1 once cancelled.
            Assert.Equal(1, Convert.ToInt32(SvcDb.Scalar(s.Idx, "select OperationType from ETaoBaoWayBillCode where BossID=@p0 and WaybillCode=@p1", s.Env.BossID, code)));

            express.CancelTaobaoWayBillCode(s.Env, new List<RecycleEWayBillCodeParam> { new RecycleEWayBillCodeParam { ExpressCode = code } }, out result);
            // The second cancel of the same code is refused.
            Assert.StartsWith("面单号已取消", result[code]);
        }

        [Fact]
        public void YtoBModeAllotGivesTheTradeAMailNumberAndKeepsTheBModeRow()
        {
            Shop s = PlainShop();
            SenderAddress(s);
            long a = DbTrade(s);
            // Yto with ExpressType 4 goes the B-mode way, using the account and password, not a
            // subscription.
            handle.AllotTradeExpressCode(s.Env, new TradeExpressInfo { TradeIdList = new List<long> { a }, ExpressCompanyID = Yto, ExpressType = 4, Account = "K-TEST-01", Password = "yto-pw-01" });
            string code = Code(s, a);
            Assert.Equal("张三", (string)Live("ytoBills", "mailNo", code)["receiver"]);
            // The B-mode row stays live (status 0) and is tied to the trade.
            Assert.Equal(a, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select TradeID from EWayBillBMode where BossID=@p0 and BillCode=@p1 and Status=0", s.Env.BossID, code)));
        }

        /// <summary>A shop with a sender address and e-waybill accounts of YTO B-mode and HTKY.</summary>
        private Shop BModeShop()
        {
            Shop s = PlainShop();
            SenderAddress(s);
            // Registers the Yto account in the shop's e-waybill account list.
            express.AddEWayBillAccount(s.Env, new EWayBillAccount { ExpressID = Yto, Account = "K-TEST-01", Password = "yto-pw-01", Available = 1 });
            // Registers the Htky account in the same list.
            express.AddEWayBillAccount(s.Env, new EWayBillAccount { ExpressID = Htky, Account = "HT-P01", Password = "ht-key-01", Available = 1 });
            return s;
        }

        private static RecycleEWayBillCodeParam Held(Shop s, long trade)
        {
            // Reads the trade's current code, courier and type back from TradeOperationInfo, which
            // is what the recycle call needs for each trade.
            return new RecycleEWayBillCodeParam { TradeID = trade, ExpressCode = Code(s, trade),
                ExpressCompanyID = Convert.ToInt64(SvcDb.Scalar(s.Idx, "select ExpressCompanyID from TradeOperationInfo where ID=@p0", trade)),
                ExpressType = Convert.ToInt32(SvcDb.Scalar(s.Idx, "select ExpressType from TradeOperationInfo where ID=@p0", trade)) };
        }

        [Fact]
        public void RecyclingHtkyAndYtoBModeCodesTogetherCancelsEachWithItsOwnCourier()
        {
            Shop s = BModeShop();
            long a = DbTrade(s), b = DbTrade(s, "李四");
            // Trade a gets an Htky code (type 2).
            handle.AllotTradeExpressCode(s.Env, new TradeExpressInfo { TradeIdList = new List<long> { a }, ExpressCompanyID = Htky, ExpressType = 2, Account = "HT-P01", Password = "ht-key-01" });
            // Trade b gets a Yto B-mode code (type 4), so one batch holds codes of both couriers.
            handle.AllotTradeExpressCode(s.Env, new TradeExpressInfo { TradeIdList = new List<long> { b }, ExpressCompanyID = Yto, ExpressType = 4, Account = "K-TEST-01", Password = "yto-pw-01" });
            string codeA = Code(s, a), codeB = Code(s, b);
            // Both trades are recycled in one call. Each code must be cancelled at its own courier
            // and then cleared from its trade.
            handle.RecycleTradeExpressCodeInterface(s.Env, new List<RecycleEWayBillCodeParam> { Held(s, a), Held(s, b) }, true, false);
            Assert.Equal(new[] { "cancelled", "cancelled" }, new[] { (string)Live("htkyBills", "mailNo", codeA)["status"], (string)Live("ytoBills", "mailNo", codeB)["status"] });
            Assert.True(string.IsNullOrEmpty(Code(s, a)) && string.IsNullOrEmpty(Code(s, b)));
        }

        [Fact]
        public void RecyclingKeepsTheCodeWhoseCancelFailsBesideACancelledHtkyCode()
        {
            Shop s = BModeShop();
            long a = DbTrade(s), c = DbTrade(s, "李四");
            handle.AllotTradeExpressCode(s.Env, new TradeExpressInfo { TradeIdList = new List<long> { a }, ExpressCompanyID = Htky, ExpressType = 2, Account = "HT-P01", Password = "ht-key-01" });
            // A YTO B-mode number the service never issued: its cancel is refused.
            SvcDb.Scalar(s.Idx, "update TradeOperationInfo set ExpressCompanyID=1, ExpressType=4, ExpressCode='889999999999' where ID=@p0", c);
            // A matching B-mode row, so the recycle can find this code.
            SvcDb.Scalar(s.Idx, "insert into EWayBillBMode (BossID, ExpressID, TxLogisticID, TradeID, BillCode, Status) values (@p0, 1, '', @p1, '889999999999', 0)", s.Env.BossID, c);
            handle.RecycleTradeExpressCodeInterface(s.Env, new List<RecycleEWayBillCodeParam> { Held(s, a), Held(s, c) }, true, false);
            Assert.True(string.IsNullOrEmpty(Code(s, a)));
            // The trade whose cancel was refused keeps its code, while the Htky trade in the same
            // batch loses its code.
            Assert.Equal("889999999999", Code(s, c));
        }

        [Fact]
        public void RegionsCouriersAndReachabilityAreSyncedAfterTheLatestKept()
        {
            Service.Environment env = server.NewBoss(out _);
            int idx = SvcDb.Index(env);
            // What the stand-in holds already is taken first; then rows newer than anything either database keeps, a minute apart.
            express.SynRegionFromTaoBao(env);
            express.SynExpressFromTaoBao(env);
            express.SynArriveFromTaoBao(env, false);
            // t0 is one minute after the latest LastOperateTime in any of the three tables of
            // either database, or after now if that is later. OfType drops the DBNull that max()
            // gives for an empty table.
            DateTime t0 = new[] { "RegionInfo", "ExpressInfo", "ExpressArrive" }.SelectMany(t => new[] { 0, 1 }.Select(i => SvcDb.Scalar(i, "select max(LastOperateTime) from " + t)))
                .OfType<DateTime>().Concat(new[] { DateTime.Now }).Max().AddMinutes(1);
            // Formats a time n minutes after t0, so the new rows come strictly after anything
            // already stored, in a known order.
            Func<int, string> at = n => t0.AddMinutes(n).ToString("yyyy-MM-dd HH:mm:ss");
            long n0 = Next() % 100000;
            // For example, n0 = 12345 gives r1 "922345" and r2 "932345". r2 always sits 10000
            // above r1, so the two never collide.
            string r1 = (910000 + n0 % 80000).ToString(), r2 = (920000 + n0 % 80000).ToString(), c1 = "C" + n0, c2 = "D" + n0;
            int pageSize = 0;
            web.Restart(d =>
            {
                pageSize = (int)d["pageSize"];
                // A page size of 2 makes the three reachability rows arrive in two pages.
                d["pageSize"] = 2;
                ((JArray)d["regions"]).Add(new JObject { { "ID", r1 }, { "ParentID", "1" }, { "Name", "甲省" }, { "Level", 2 }, { "IsValid", 1 }, { "LastOperateTime", at(0) }, { "IsDelete", 0 } });
                ((JArray)d["regions"]).Add(new JObject { { "ID", r2 }, { "ParentID", r1 }, { "Name", "乙市" }, { "Level", 3 }, { "IsValid", 1 }, { "LastOperateTime", at(1) }, { "IsDelete", 0 } });
                ((JArray)d["couriers"]).Add(new JObject { { "id", n0 }, { "code", c1 }, { "name", "甲快递" }, { "regMailNo", "^[0-9]{12}$" }, { "bussinessType", 1 }, { "isSupplyWaybill", 1 }, { "isSupplyTbWaybill", 0 }, { "lastOperateTime", at(0) }, { "isDelete", 0 } });
                ((JArray)d["couriers"]).Add(new JObject { { "id", n0 + 1 }, { "code", c2 }, { "name", "乙快递" }, { "regMailNo", "" }, { "bussinessType", 1 }, { "isSupplyWaybill", 0 }, { "isSupplyTbWaybill", 1 }, { "lastOperateTime", at(1) }, { "isDelete", 0 } });
                ((JArray)d["couriers"]).Add(new JObject { { "id", n0 + 2 }, { "code", "YTO" }, { "name", "圆通速递" }, { "lastOperateTime", at(1) }, { "isDelete", 0 } });
                // The rows are r1 for courier n0 (c1), r1 for n0+1 (c2), and r2 for n0 (c1). So c1
                // reaches both regions and c2 reaches only r1.
                for (int i = 0; i < 3; i++)
                    ((JArray)d["reachability"]).Add(new JObject { { "id", new JObject { { "regionId", i == 2 ? r2 : r1 }, { "partnerId", n0 + i % 2 } } }, { "partnerCode", i % 2 == 0 ? c1 : c2 },
                        { "serviceType", 1 }, { "reachable", 1 }, { "lastOperateTime", at(i) }, { "isDelete", 0 } });
            });
            try
            {
                // Each list comes oldest first from after the latest row kept, and is kept in every database.
                Assert.Equal(new[] { r1, r2 }, express.SynRegionFromTaoBao(env).Select(r => r.ID));
                // The regions are also kept in the boss's other database (1 - idx).
                Assert.Equal("乙市", SvcDb.Scalar(1 - idx, "select Name from RegionInfo where ID=@p0", r2));
                // A second call finds nothing after the newest row it kept.
                Assert.Empty(express.SynRegionFromTaoBao(env));
                Assert.Equal(new[] { c1, c2, "YTO" }, express.SynExpressFromTaoBao(env).Select(e => e.AssistCode));
                Assert.Empty(express.SynExpressFromTaoBao(env));
                long courier = Convert.ToInt64(SvcDb.Scalar(idx, "select ID from ExpressInfo where AssistCode=@p0", c1));
                Assert.Equal(n0.ToString(), SvcDb.Scalar(idx, "select IDInMall from ExpressInfo where ID=@p0", courier));
                // The platform's YTO joins the shipped row 1 by code instead of standing on a row of its own.
                Assert.Equal(new object[] { (n0 + 2).ToString(), 1L }, new object[] { SvcDb.Scalar(idx, "select IDInMall from ExpressInfo where ID=@p0", Yto),
                    Convert.ToInt64(SvcDb.Scalar(idx, "select count(*) from ExpressInfo where AssistCode='YTO'")) });

                // Reachability comes in pages of two; every page is saved and counted, and a second sync finds nothing newer.
                Assert.Equal(3, express.SynArriveFromTaoBao(env, false));
                // c1's two rows, r1 and r2, are kept under its local ExpressInfo ID.
                Assert.Equal(2L, Convert.ToInt64(SvcDb.Scalar(idx, "select count(*) from ExpressArrive where RegionID in (@p0, @p1) and ExpressID=@p2", r1, r2, courier)));
                // Nothing newer remains, so the second sync saves 0 rows.
                Assert.Equal(0, express.SynArriveFromTaoBao(env, false));

                // The synced rows answer the reachability checks, one result per condition: the first courier reaches r2, the second has no row there.
                long courier2 = Convert.ToInt64(SvcDb.Scalar(idx, "select ID from ExpressInfo where AssistCode=@p0", c2));
                List<ExpressArrivalCheckCond> conds = new List<ExpressArrivalCheckCond> { new ExpressArrivalCheckCond(5, courier, r2), new ExpressArrivalCheckCond(6, courier2, r2) };
                // Courier 1 reaches r2 and courier 2 does not. The results come back in condition
                // order.
                Assert.Equal(new[] { true, false }, express.CheckExpressArrival(env, conds).Select(r => r.Arrival));
                // Each result carries the caller's condition ID, here 5 and 6.
                Assert.Equal(new[] { "5True", "6False" }, handle.GetExpressArrivalStatus(env, conds).Select(r => r.ID + "" + r.Arrival));
                Assert.Equal(new long[] { 5, 6 }, handle.GetExpressAirArrivalStatus(env, conds).Select(r => r.ID));
                Assert.Equal(new long[] { 7, 8 }, handle.GetExpressAirReachStatus(env, new List<DefExpressQueryCond> {
                    new DefExpressQueryCond { ID = 7, RegionID = r1 }, new DefExpressQueryCond { ID = 8, RegionID = r2 } }).Select(r => r.ID));
            }
            finally
            {
                // The saved page size is put back even if an assert failed.
                web.Restart(d => d["pageSize"] = pageSize);
            }
        }

        private static object Trade(Shop s, long tid, string column)
        {
            // Returns null when the boss has no trade with that ID, which the page tests use to
            // check a trade was not saved.
            return SvcDb.Scalar(s.Idx, "select " + column + " from TradeInfo where ID=@p0 and BossID=@p1", tid, s.Env.BossID);
        }

        [Fact]
        public void TradesOfTheModifiedWindowComeInPagesAndAreSavedAsSent()
        {
            long t1 = Next(), t2 = Next(), t3 = Next(), late = Next();
            int pageSize = 0;
            Shop s = NewShop((d, shop) =>
            {
                pageSize = (int)d["pageSize"];
                // A page size of 2, with three trades in the window (t1, t2, t3 at 10:00:01, :02
                // and :03) and a fourth on the next day.
                d["pageSize"] = 2;
                WebTrade(d, shop.Nick, t3, "2021-03-01 10:00:03");
                // Only t1 gets the freight-insurance fields, so HasShipInsurance can be checked as
                // 1 on t1 and 0 on t2.
                WebTrade(d, shop.Nick, t1, "2021-03-01 10:00:01").Merge(new JObject { { "has_yfx", true }, { "yfx_type", "taobao" }, { "shipping_type", "express" } });
                WebTrade(d, shop.Nick, t2, "2021-03-01 10:00:02");
                WebTrade(d, shop.Nick, late, "2021-03-02 10:00:00");
            });
            try
            {
                SyncResult r = trades.SyncOrderByModifyTime(s.Env, "2021-03-01 00:00:00", "2021-03-01 23:59:59", s.Store);
                // hasMore is true because the third trade in the window is still waiting for the
                // next page.
                Assert.Equal(new[] { true, false }, new[] { r.hasMore, r.versionError });
                // The oldest page is saved under the store, money in fen and the status by the data dictionary.
                Assert.Equal(new object[] { s.Store, 12550, 3, "张三" }, new[] { Trade(s, t1, "StoreID"), Trade(s, t1, "ActualPayment"), Trade(s, t1, "TradeStatus"), Trade(s, t1, "BuyerName") });
                // The item is found by the oid tid*10 set in WebTrade.
                Assert.Equal("TS-RED-M", SvcDb.Scalar(s.Idx, "select SKUOuterID from TradeItemInfo where ID=@p0 and TradeID=@p1", t1 * 10, t1));
                // Shipping insurance is the freight-insurance (yfx) fields, not postage nor the shipping way.
                Assert.Equal(new object[] { 1, "taobao", 0 }, new[] { Trade(s, t1, "HasShipInsurance"), Trade(s, t1, "ShipInsuranceType"), Trade(s, t2, "HasShipInsurance") });
                Assert.NotNull(Trade(s, t2, "ID"));
                // t3, the newest trade in the window, belongs to the next page and is not saved
                // yet.
                Assert.Null(Trade(s, t3, "ID"));
                // The trade modified on the next day is outside the window.
                Assert.Null(Trade(s, late, "ID"));
            }
            finally
            {
                web.Restart(d => d["pageSize"] = pageSize);
            }
        }

        [Fact]
        public void TradeByIdSavesOnlyWhatTheStandInGivesTheStore()
        {
            long mine = Next();
            Shop s = NewShop((d, shop) => WebTrade(d, shop.Nick, mine, "2021-03-01 10:00:00"));
            // 3001 is the example seller's trade: the stand-in answers it with an error item for this store.
            SyncResult r = trades.SyncTradeByID(s.Env, new List<string> { mine.ToString(), "3001" }, s.Store);
            Assert.False(r.versionError);
            // The trade is stored under the store that asked for it.
            Assert.Equal(s.Store, Convert.ToInt64(Trade(s, mine, "StoreID")));
            Assert.Null(Trade(s, 3001, "ID"));
        }

        [Fact]
        public void GroupsVersionsAndUnknownGroupsComeBackAsTheGatewaySaysThem()
        {
            string other = "adp" + Next();
            Shop s = NewShop((d, shop) => ((JArray)d["groups"]).Add(new JObject { { "groupId", Next() }, { "serverKey", 2 },
                { "licenses", new JArray(new JObject { { "sellerNick", other }, { "terraceType", 1 } }) } }));
            // Only this server's groups (serverKey = ServerID) come back, with their sellers comma-framed.
            List<SyncGroupInfo> groups = sync.SyncGroup(s.Env);
            // The fixture's server version is "v1" (see the reset below). Sellers are stored
            // framed by commas, so the match is on a whole nick.
            Assert.Contains(groups, g => g.SellerNick.Contains("," + s.Nick + ",") && g.GroupVersion == "v1");
            Assert.DoesNotContain(groups, g => g.SellerNick.Contains(other));
            // What was fetched is kept in every server database: group, seller nicks and platform.
            SyncGroupInfo mine = groups.Single(g => g.SellerNick == "," + s.Nick + ",");
            for (int i = 0; i < 2; i++)
                Assert.Equal(mine.SellerNick + "/1", SvcDb.Scalar(i, "select concat(SellerNick, '/', TerraceID) from SyncGroupInfo where GroupID=@p0", mine.GroupID));

            // Another server version gives versionIsError and no trades.
            web.Restart(d => d["serverVersion"] = "v2");
            try
            {
                Assert.True(trades.SyncOrderByModifyTime(s.Env, "2000-01-01 00:00:00", "2030-01-01 00:00:00", s.Store).versionError);
            }
            finally
            {
                web.Restart(d => d["serverVersion"] = "v1");
                // The groups are synced again after the version reset, so later calls see v1.
                sync.SyncGroup(s.Env);
            }

            // A group the gateway no longer knows comes back as its error code.
            long group = sync.GetSyncGroupByStoreId(s.Env, s.Store).GroupID;
            // Removes this shop's group from the fixture, so the next sync asks for a group that
            // no longer exists.
            web.Restart(d => ((JArray)d["groups"]).Where(g => (long)g["groupId"] == group).ToList().ForEach(g => g.Remove()));
            ServiceException e = Assert.Throws<ServiceException>(() => trades.SyncOrderByModifyTime(s.Env, "2000-01-01 00:00:00", "2030-01-01 00:00:00", s.Store));
            // The error code may be in either the message or the title, so both are searched.
            Assert.Contains("GroupNotFind", e.ex.Message + e.ex.title);
        }

        [Fact]
        public void DeliveredTradeIsNotSentTwiceNorReaddressedButItsMemoChanges()
        {
            long tid = Next();
            Shop s = NewShop((d, shop) => WebTrade(d, shop.Nick, tid, "2021-03-01 10:00:00"));
            trades.SyncTradeByID(s.Env, new List<string> { tid.ToString() }, s.Store);
            // Gives the trade a Yto code. The delivery below sends this code and company 1's code
            // to the platform.
            SvcDb.Scalar(s.Idx, "update TradeOperationInfo set ExpressCompanyID=1, ExpressCode=@p1 where ID=@p0", tid, "YT" + tid);

            // DeliveryStatus 2 on the first delivery; the fixture now shows the trade shipped with
            // that code.
            Assert.Equal(2, handle.DeliveryTrade(s.Env, new List<long> { tid }).Single().DeliveryStatus);
            JObject sent = Live("trades", "tid", tid);
            Assert.Equal(new[] { "WAIT_BUYER_CONFIRM_GOODS", "YT" + tid, "YTO" }, new[] { (string)sent["status"], (string)sent["out_sid"], (string)sent["company_code"] });
            // Sent before (errType 2): kept as delivered.
            Assert.Equal(2, handle.DeliveryTrade(s.Env, new List<long> { tid }).Single().DeliveryStatus);
            Assert.Equal("订单已发货", SvcDb.Scalar(s.Idx, "select DeliverFailedReason from TradeOperationInfo where ID=@p0", tid));

            // The platform refuses a new address for a shipped trade: the refusal comes back and the local address stays.
            ShippingAddress to = new ShippingAddress { ReceiverName = "李四", ReceiverState = "浙江省", ReceiverCity = "杭州市", ReceiverDistrict = "滨江区",
                ReceiverAddress = "江南大道1号", ReceiverMobile = "13900000000", ReceiverPhone = "", ReceiverZip = "310051" };
            Assert.StartsWith("订单状态不允许修改收货地址", handle.BatchModifyReceiverAddress(s.Env, new List<long> { tid }, to).Single().FailMsg);
            // The fixture still has the original receiver.
            Assert.Equal("张三", (string)Live("trades", "tid", tid)["receiver_name"]);

            // An empty list means no trade failed the memo change. The memo text and flag 4 reach
            // the fixture.
            Assert.Empty(handle.BatchModifySellerMemo(s.Env, new List<long> { tid }, "memo" + tid, 4));
            Assert.Equal(new object[] { "memo" + tid, 4 }, new object[] { (string)Live("trades", "tid", tid)["seller_memo"], (int)Live("trades", "tid", tid)["seller_flag"] });

            // What the platform kept comes back by a sync by ID: shipped, the new memo, the old receiver.
            trades.SyncTradeByID(s.Env, new List<string> { tid.ToString() }, s.Store);
            // The local trade now shows status 6 with the new memo and the original receiver.
            Assert.Equal(new object[] { 6, "memo" + tid, "张三" }, new[] { Trade(s, tid, "TradeStatus"), Trade(s, tid, "SellerMemo"), Trade(s, tid, "BuyerName") });
        }

        /// <summary>The client's courier service (019 in the test process, logged in as ClientTests' boss), its couriers read again.</summary>
        private IClient.IExpressMgr ClientExpress()
        {
            Client.Ensure(server);
            // Refresh makes the client read the couriers again, including any the server tests
            // added.
            IClient.IExpressMgr client = (IClient.IExpressMgr)ServiceMgr.Instance.GetClientService("IExpressMgr");
            ((IInit)client).Refresh();
            return client;
        }

        [Fact]
        public void ParcelTraceComesFromTheWaybillServerInTimeOrder()
        {
            List<WaybillTraceInfo> trace = ClientExpress().GetWaybillTraceInfo(Zto, "730000000001");
            // The trace steps come back in time order.
            Assert.Equal(new[] { "已揽收", "到达杭州分拨中心" }, trace.Select(t => t.Description));
            Assert.Equal(new DateTime(2026, 1, 2, 18, 30, 0), trace[1].Time);
            // A number the waybill server has no trace for gives an empty list, not an error.
            Assert.Empty(ClientExpress().GetWaybillTraceInfo(Zto, "730000000099"));
        }

        [Fact]
        public void CainiaoSubscriptionIsReadIntoTheClientsAccounts()
        {
            IClient.IExpressMgr client = ClientExpress();
            string branch = "B" + Next();
            web.Restart(d => ((JArray)d["cainiaoAccounts"]).Add(new JObject
            {
                { "storeId", Client.Store }, { "cpCode", "YTO" }, { "cpType", 2 }, { "branchCode", branch }, { "branchName", "上海青浦" }, { "sellerId", 9001 },
                { "quantity", 7 }, { "allocatedQuantity", 3 }, { "nextCode", Next() * 10 },
                { "shippAddressCols", new JArray(new JObject { { "province", "上海" }, { "city", "上海市" }, { "area", "青浦区" }, { "addressDetail", "华新镇" + branch } }) }
            }));
            UserEWayBillInfo account = client.RefreshAccountInfo(Client.Env.BossID, Client.Store, 1, "").Single(a => a.BranchCode == branch);
            // The account is mapped to the Yto courier, with the subscription's total and
            // allocated quantities.
            Assert.Equal(new long[] { Yto, 7, 3 }, new long[] { account.ExpressID, account.Quantity, account.AllocatedQuantity });
            // AddressIdUnits holds address IDs separated by ';'. It resolves to the one shipping
            // address of the subscription.
            Assert.Equal("华新镇" + branch, client.GetAddressList(account.AddressIdUnits.Split(';').ToList()).Single().Address);
        }

        [Fact]
        public void StoreAddressesAreSyncedFromTheSellersAddressBook()
        {
            Client.Ensure(server);
            long contact = Next();
            web.Restart(d =>
            {
                // First, so the stand-in finds this seller for the store even where the example shop has its ID.
                ((JArray)d["shops"]).Insert(0, new JObject { { "storeId", Client.Store }, { "sellerNick", Client.Nick } });
                JObject a = (JObject)d["sellerAddresses"][0].DeepClone();
                a["sellerNick"] = Client.Nick;
                a["contactId"] = contact;
                a["addr"] = "文三路" + contact;
                ((JArray)d["sellerAddresses"]).Add(a);
            });
            IClient.IStoreAddressMgr book = (IClient.IStoreAddressMgr)ServiceMgr.Instance.GetClientService("IStoreAddressMgr");
            book.SynStore(Client.Store);
            // The synced address is found by the unique street text set above.
            StoreAddressData got = book.GetStoreAddressData(Client.Store).Single(a => a.Address == "文三路" + contact);
            // The expected values come from the cloned first seller address: its contact, area,
            // mobile and default-send flag.
            Assert.Equal(new object[] { "王五", "西湖区", "13700000000", 1 }, new object[] { got.ContactName, got.Area, got.Mobile, got.IsDefaultSend });
        }

        [Fact]
        public void ShopAuthorisationAddsTheStoreAndItsRenewalMovesTheDeadline()
        {
            Client.Ensure(server);
            long sid = 1000000000 + Next() % 1000000000;
            string nick = "auth" + sid;
            web.Restart(d =>
            {
                // Two authorisation codes for the same sid: A for the first grant and B for a
                // renewal with a later deadline.
                foreach (string[] code in new[] { new[] { "A" + sid, "2027-01-01 00:00:00" }, new[] { "B" + sid, "2028-06-30 12:00:00" } })
                {
                    JObject a = (JObject)d["shopAuths"][0].DeepClone();
                    a["code"] = code[0];
                    a["deadline"] = code[1];
                    a["sid"] = sid;
                    a["nick"] = a["title"] = nick;
                    ((JArray)d["shopAuths"]).Add(a);
                }
            });
            IClient.IStoreMgr stores = (IClient.IStoreMgr)ServiceMgr.Instance.GetClientService("IStoreMgr");
            try
            {
                // Authorising with code A returns the new store's ID, which is the sid.
                Assert.Equal(sid, stores.RequstAuthStore(new StoreAuthorizationRequest { bossId = Client.Env.BossID, code = "A" + sid }));
                StoreInfo got = stores.GetStoreInfoByID(sid);
                Assert.Equal(new object[] { nick, 1L, 1L, new DateTime(2027, 1, 1) }, new object[] { got.Nickname, got.MallID, got.StoreTypeID, got.AuthOutOfDate });

                stores.UpdateStoreAuthState(new UpdateAuthorizationRequest { bossId = Client.Env.BossID, storeId = sid, senderNick = nick, code = "B" + sid });
                // The renewal moves the deadline both in the client's cache and in the boss's
                // database.
                Assert.Equal(new DateTime(2028, 6, 30, 12, 0, 0), stores.GetStoreInfoByID(sid).AuthOutOfDate);
                Assert.Equal(new DateTime(2028, 6, 30, 12, 0, 0), SvcDb.Scalar(Client.Idx, "select AuthOutOfDate from StoreInfo where ID=@p0", sid));
                // The fixture records that the shop now holds code B.
                Assert.Equal("B" + sid, (string)Live("shops", "storeId", sid)["code"]);
            }
            finally
            {
                // The client's boss keeps its one store for ClientTests.
                SvcDb.Scalar(Client.Idx, "delete from EmployeeStore where StoreID=@p0", sid);
                // Removes the added store and its employee link, then refreshes the client's store
                // cache.
                SvcDb.Scalar(Client.Idx, "delete from StoreInfo where ID=@p0", sid);
                ((IInit)stores).Refresh();
            }
        }
    }
}
