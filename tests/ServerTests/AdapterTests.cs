using System;
using System.Collections.Generic;
using System.Linq;
using Model.Adapter.Taobao;
using Newtonsoft.Json.Linq;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using ServerMgr;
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
        private readonly ServerFixture server;
        private readonly WebApiFixture web;
        private readonly IExpressMgrSPrx express = ServerFixture.Proxy(IExpressMgrSPrxHelper.checkedCast, "IExpressMgrS");
        private readonly ITradeServiceSPrx trades = ServerFixture.Proxy(ITradeServiceSPrxHelper.checkedCast, "ITradeServiceS");
        private readonly ITradeHandleServiceSPrx handle = ServerFixture.Proxy(ITradeHandleServiceSPrxHelper.checkedCast, "ITradeHandleServiceS");
        private readonly ISyncCommonServiceSPrx sync = ServerFixture.Proxy(ISyncCommonServiceSPrxHelper.checkedCast, "ISyncCommonServiceS");
        private static long seq = 700000000000L + DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 1000000 * 1000;
        private const long Yto = 1, Htky = 2;

        public AdapterTests(ServerFixture server, WebApiFixture web)
        {
            this.server = server;
            this.web = web;
            // Couriers 1 (YTO) and 2 (HTKY) as 028 names them, and the YTO open-API account, in both server databases.
            for (int i = 0; i < 2; i++)
            {
                SvcDb.Scalar(i, "insert ignore into ExpressInfo (ID, Name, ShortName, AssistCode) values (1, '圆通速递', 'YTO', 'YTO'), (2, '百世汇通', 'HTKY', 'HTKY')");
                SvcDb.Scalar(i, "insert into ExpressAccessAccount (ExpressCompanyID, UserID, AppKey, Secret) select 1, 'yto-user-01', 'yto-app-01', 'yto-secret-01'"
                    + " from dual where not exists (select 1 from ExpressAccessAccount where ExpressCompanyID=1)");
            }
        }

        private static long Next()
        {
            return System.Threading.Interlocked.Increment(ref seq);
        }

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
            string boss;
            Shop s = new Shop { Env = server.NewBoss(out boss), Nick = "adp" + Next() };
            long sellerId;
            s.Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(s.Env,
                new StoreInfo { ID = 1000000000 + Next() % 1000000000, Name = s.Nick, Nickname = s.Nick, MallID = 1, TerraceType = 1 },
                new SellerInfo { Nickname = s.Nick, MallID = 1 }, out sellerId);
            s.Idx = SvcDb.Index(s.Env);
            web.Restart(d =>
            {
                ((JArray)d["shops"]).Add(new JObject { { "storeId", s.Store }, { "sellerNick", s.Nick } });
                ((JArray)d["groups"]).Add(new JObject { { "groupId", Next() }, { "serverKey", 1 }, { "licenses", new JArray(new JObject { { "sellerNick", s.Nick }, { "terraceType", 1 } }) } });
                if (edit != null)
                    edit(d, s);
            });
            sync.SyncGroup(s.Env);
            return s;
        }

        /// <summary>A TOP trade of the seller in the stand-in's data, made from the example trade.</summary>
        private static JObject WebTrade(JObject data, string nick, long tid, string modified)
        {
            JObject t = (JObject)data["trades"][0].DeepClone();
            t["tid"] = tid;
            t["seller_nick"] = nick;
            t["status"] = "WAIT_SELLER_SEND_GOODS";
            t["modified"] = t["jdp_modified"] = modified;
            t["orders"]["order"][0]["oid"] = tid * 10;
            ((JArray)data["trades"]).Add(t);
            return t;
        }

        private JObject Live(string list, string field, object value)
        {
            return (JObject)web.Store()[list].FirstOrDefault(o => (string)o[field] == Convert.ToString(value));
        }

        private static object Col(Shop s, string sql, params object[] args)
        {
            return SvcDb.Scalar(s.Idx, sql, args);
        }

        /// <summary>A trade of the shop in the boss's database, as a sync leaves it.</summary>
        private static long DbTrade(Shop s, string buyer = "张三")
        {
            long id = Next();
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
            return new EWaybillYtoModeBApplyRequest { clientID = "K-TEST-01", customerId = "K-TEST-01", txLogisticID = tx, tradeNo = tx, mailNo = "", remark = "",
                sendStartTime = "", sendEndTime = "", bigPen = "", sender = from, receiver = to,
                items = new List<EWaybillYtoModeBCommodity> { new EWaybillYtoModeBCommodity { itemName = "T恤", number = 1, itemValue = 125.5 } } };
        }

        [Fact]
        public void YtoApplyGivesOneMailNumberPerOrderAndRefusesAWrongDigest()
        {
            string tx = "T" + Next();
            string first = (string)web.Store()["ytoClients"][0]["codes"][0];
            EWaybillYtoModeBApplyResponse r = express.DistributeYTOElectronicExpress(server.NewBoss(out _), YtoOrder(tx), new TradeExpressInfo { Password = "yto-pw-01" });
            Assert.Equal(new[] { "true", first, "沪A" }, new[] { r.success, r.orderMessage.mailNo, r.orderMessage.bigPen });
            Assert.Equal("李四", (string)Live("ytoBills", "txLogisticID", tx)["receiver"]);
            Assert.Equal(first, express.DistributeYTOElectronicExpress(server.NewBoss(out _), YtoOrder(tx), new TradeExpressInfo { Password = "yto-pw-01" }).orderMessage.mailNo);

            // The digest is Base64(MD5(xml + password)): another password is refused as the service reports it.
            r = express.DistributeYTOElectronicExpress(server.NewBoss(out _), YtoOrder("T" + Next()), new TradeExpressInfo { Password = "wrong" });
            Assert.Equal(new[] { "false", "data_digest error" }, new[] { r.success, r.reason });
        }
    }
}
