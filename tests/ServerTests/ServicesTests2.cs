/*
 * Integration tests that drive the running server's trade services over proxies, check the effects
 * in the boss's database with SQL, and check what reached the web fixture's data. Each test builds
 * its own boss and inserts rows through the Trade and Item helpers, with ids drawn from the shared
 * counter nextId. SvcStandIn.Ensure runs once per run and must come before any test that uses its
 * shops or Tid values. It adds the run's shops, couriers, licenses, trades and items to the web
 * fixture's data and restarts it. The sync-task and delivery-task tests do not call services; they
 * poll the database until the server's background tasks have acted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Model.Adapter.Taobao;
using Newtonsoft.Json.Linq;
using PriteLio.Enums;
using PriteLio.Service;
using PriteLio.Service.Trade;
using ServerMgr;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// The trade services over Ice on trades put in the boss's database (TradeInfo/TradeOperationInfo/TradeItemInfo),
    /// the web stand-in where a job reaches the platform, and the background tasks of the running server.
    /// </summary>
    [Collection("server")]
    public class ServicesTests2
    {
        private readonly ServerFixture server;
        private readonly WebApiFixture web;
        /// <summary>
        /// Environment of a boss made fresh for this test instance; xUnit builds a new instance per
        /// test, so no two tests share a boss.
        /// </summary>
        private readonly Service.Environment env;
        private readonly string nick;
        /// <summary>
        /// Database index of that boss, passed to every SvcDb.Scalar call so the SQL runs where the
        /// services keep the boss's rows.
        /// </summary>
        private readonly int idx;
        /// <summary>
        /// Shared by all instances and bumped with Interlocked, so ids start at Tid(100000)+1. With
        /// Base 500001000000 the first row gets 500001100001, far above Tid(1..14), which the sync
        /// tests use as TradeInfo IDs.
        /// </summary>
        private static long nextId = SvcStandIn.Tid(100000);
        private readonly ITradeHandleServiceSPrx handle = ServerFixture.Proxy(ITradeHandleServiceSPrxHelper.checkedCast, "ITradeHandleServiceS");

        public ServicesTests2(ServerFixture server, WebApiFixture web)
        {
            this.server = server;
            this.web = web;
            SvcDb.SeedCourier();
            // Only the first call does the setup work; later constructors return at once because
            // of the done flag.
            SvcStandIn.Ensure(server, web);
            env = server.NewBoss(out nick);
            idx = SvcDb.Index(env);
        }

        /// <summary>
        /// Builds the List&lt;long&gt; the service proxies take from the given ids, in the given
        /// order.
        /// </summary>
        private static List<long> L(params long[] ids)
        {
            return ids.ToList();
        }

        /// <summary>
        /// A trade of the stand-in's shop store waiting for delivery (status 3) unless told otherwise. Rows get ids of
        /// their own range: the server's merged trades take time-based ids that an auto-increment could reach.
        /// </summary>
        private long Trade(long tid, int status = 3, int deliver = 0, string code = null, long store = 0, string address = "文一路2号")
        {
            // A store of 0 means the default shop store. For example, with Base 500001000000 that
            // store is 500001000.
            store = store == 0 ? SvcStandIn.ShopStore : store;
            // The same id keys both the TradeInfo row and its TradeOperationInfo row, which is how
            // Op and Col find them.
            long id = Interlocked.Increment(ref nextId);
            SvcDb.Scalar(idx, "insert into TradeInfo (ID, BossID, StoreID, MallID, OriginalTradeID, TradeStatus, BuyerNickname, BuyerName, BuyerAddress, AddressMD5, TotalFee)"
                + " values (@p5, @p0, @p1, 1, @p2, @p3, 'buyer1', '张三', @p4, 'md5', 1000)", env.BossID, store, tid.ToString(), status, address, id);
            // With no code, ExpressCompanyID is 0 and ExpressCode is null. With a code, the seeded
            // courier is used, which is what delivery needs.
            SvcDb.Scalar(idx, "insert into TradeOperationInfo (ID, BossID, StoreID, DeliverStatus, ExpressCompanyID, ExpressCode) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                id, env.BossID, store, deliver, code == null ? 0 : SvcDb.Courier, code);
            return id;
        }

        private void Item(long trade, string sku, int number, int price)
        {
            // Each item line takes the next id from the same counter as trades, so items and
            // trades never clash.
            SvcDb.Scalar(idx, "insert into TradeItemInfo (ID, BossID, TradeID, SKUTaobaoCode, Number, Price, CommodityTitle) values (@p5, @p0, @p1, @p2, @p3, @p4, 'T恤')",
                env.BossID, trade, sku, number, price, Interlocked.Increment(ref nextId));
        }

        /// <summary>
        /// The column name is pasted into the query text, so it must be a real column of
        /// TradeOperationInfo. A missing row gives null, as the deletion test relies on.
        /// </summary>
        private object Op(long trade, string column)
        {
            return SvcDb.Scalar(idx, "select " + column + " from TradeOperationInfo where ID=@p0", trade);
        }

        private long OpN(long trade, string column)
        {
            return Convert.ToInt64(Op(trade, column));
        }

        /// <summary>
        /// Same as Op, but reads TradeInfo. The tests use Col(id, "ID") == null to show that a row
        /// is gone.
        /// </summary>
        private object Col(long trade, string column)
        {
            return SvcDb.Scalar(idx, "select " + column + " from TradeInfo where ID=@p0", trade);
        }

        private JObject WebTrade(long tid)
        {
            // First throws if the web data holds no trade with that tid, so a missing platform
            // trade fails the test here.
            return (JObject)web.Store()["trades"].First(t => (long)t["tid"] == tid);
        }

        /// <summary>
        /// Checks the condition about once a second until it holds or the time is up, then checks
        /// once more. The result reflects the state at return, not only a result seen during the
        /// loop. With 90 seconds, that is at most about 90 sleeps.
        /// </summary>
        private static bool Poll(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
                Thread.Sleep(1000);
            return done();
        }

        [Fact]
        public void PrintMarksCountUpAndReset()
        {
            // Trade a is marked as picked twice and b once; b is also marked once for express,
            // giving the counts 2, 1, 1 in the first assertion.
            long a = Trade(1), b = Trade(2);
            handle.PickingBatchMarkPrinted(env, L(a, b));
            handle.PickingBatchMarkPrinted(env, L(a));
            handle.ExpressBatchMarkPrinted(env, L(b));
            Assert.Equal(new long[] { 2, 1, 1, env.EmployeeID }, new[] { OpN(a, "PickingPrintCount"), OpN(b, "PickingPrintCount"), OpN(b, "ExpressPrintCount"), OpN(a, "PickingPrintOperator") });
            // Unmarking sets the count back to 0 at once rather than counting down: a had 2 and
            // ends at 0.
            handle.PickingBatchMarkUnPrinted(env, L(a));
            handle.ExpressBatchMarkUnPrinted(env, L(b));
            Assert.Equal(new long[] { 0, 0 }, new[] { OpN(a, "PickingPrintCount"), OpN(b, "ExpressPrintCount") });

            // Another boss's trade is not found, and the whole batch is refused.
            string nick;
            Service.Environment other = server.NewBoss(out nick);
            // The foreign trade lives in the other boss's database, so this boss's services cannot
            // see it.
            long foreign = Interlocked.Increment(ref nextId);
            SvcDb.Scalar(SvcDb.Index(other), "insert into TradeInfo (ID, BossID, OriginalTradeID) values (@p1, @p0, '9')", other.BossID, foreign);
            SvcDb.Scalar(SvcDb.Index(other), "insert into TradeOperationInfo (ID, BossID) values (@p0, @p1)", foreign, other.BossID);
            Assert.Throws<ServiceException>(() => handle.PickingBatchMarkPrinted(env, L(a, foreign)));
            // a's count stays 0 after the refused batch, so a failing id stops the whole batch
            // before any row changes.
            Assert.Equal(0, OpN(a, "PickingPrintCount"));
        }

        [Fact]
        public void HangUpIsRefusedForShippedTradesAndCancelled()
        {
            // The shipped trade has DeliverStatus 2, the value the delivery tests expect after a
            // successful send.
            long a = Trade(1), shipped = Trade(2, deliver: 2);
            handle.BatchMarkHangUp(env, L(a), new TradeHangUpInfo { HangUpType = 1, HangUpReason = "缺货" });
            // Hanging up sets AuditStatus to 2 and stores the reason; the shipped trade's request
            // is then refused.
            Assert.Equal(new object[] { 2L, "缺货" }, new[] { OpN(a, "AuditStatus"), Op(a, "HangUpReason") });
            Assert.Throws<ServiceException>(() => handle.BatchMarkHangUp(env, L(shipped), new TradeHangUpInfo { HangUpType = 1, HangUpReason = "x" }));

            handle.BatchCancelHangUp(env, L(a));
            Assert.Equal(new object[] { 0L, "" }, new[] { OpN(a, "AuditStatus"), Op(a, "HangUpReason") });
            // Once a trade is no longer hung up, cancelling again is refused rather than ignored.
            Assert.Throws<ServiceException>(() => handle.BatchCancelHangUp(env, L(a)));
        }

        [Fact]
        public void DeletedTradesAreGone()
        {
            long a = Trade(1), b = Trade(2);
            TradeDeleteResult result = handle.BatchDeleteTradeInfo(env, L(a));
            // An empty failure list means every requested id was deleted; b, which was not
            // requested, must survive.
            Assert.Empty(result.FaildDelList);
            Assert.Null(Col(a, "ID"));
            Assert.NotNull(Col(b, "ID"));
            // Services treat a deleted id like an unknown one and refuse the batch.
            Assert.Throws<ServiceException>(() => handle.PickingBatchMarkPrinted(env, L(a)));
        }

        [Fact]
        public void SellerMemoAndAddressChangeOnThePlatformFirst()
        {
            long tid = SvcStandIn.Tid(1);
            // Tid(99) is not among the trades in the web fixture's data, so the platform rejects
            // any change to it.
            long a = Trade(tid), unknown = Trade(SvcStandIn.Tid(99));
            // Only the failing trade comes back. Its local SellerMemo stays NULL, which shows that
            // the platform change comes before the local write.
            List<TradeOperateCommonResponse> failed = handle.BatchModifySellerMemo(env, L(a, unknown), "备注" + tid, 2);
            Assert.Equal(unknown, failed.Single().TradeID);
            Assert.Equal(new object[] { "备注" + tid, 2 }, new[] { Col(a, "SellerMemo"), Col(a, "SellerMemoFlag") });
            Assert.Equal(DBNull.Value, Col(unknown, "SellerMemo"));
            Assert.Equal("备注" + tid, (string)WebTrade(tid)["seller_memo"]);

            ShippingAddress to = new ShippingAddress { ReceiverName = "李四", ReceiverState = "浙江省", ReceiverCity = "杭州市", ReceiverDistrict = "滨江区",
                ReceiverAddress = "江南大道1号", ReceiverMobile = "13900000000", ReceiverPhone = "", ReceiverZip = "310051" };
            Assert.Empty(handle.BatchModifyReceiverAddress(env, L(a), to));
            Assert.Equal(new object[] { "江南大道1号", "李四" }, new[] { Col(a, "BuyerAddress"), Col(a, "BuyerName") });
            Assert.Equal("江南大道1号", (string)WebTrade(tid)["receiver_address"]);
            // The new address is the one auto merge groups by: the trade no longer joins the other at the old address.
            Assert.Empty(handle.AutoMerge(env).ModifiedTradeIdList);
        }

        [Fact]
        public void ExpressCodesFollowTheRuleAndAreModifiedAndRemoved()
        {
            long a = Trade(1), b = Trade(2), c = Trade(3);
            // The courier offers exactly these two code rules, in this order.
            Assert.Equal(new[] { "ORDER", "INVERTED_ORDER" }, handle.GetExpressGenerateInfo(env, SvcDb.Courier).Select(g => g.GenerateType));
            handle.EditExpressCompanyInfo(env, SvcDb.Courier, L(a, b, c));
            Assert.Equal(SvcDb.Courier, OpN(b, "ExpressCompanyID"));

            // Normal codes go out in the order of the given trades, each from the one before by the chosen rule.
            Assert.Equal("", handle.AllotTradeExpressCode(env, new TradeExpressInfo { TradeIdList = L(c, a, b), ExpressCompanyID = SvcDb.Courier, ExpressType = 1, ExpressCode = "SV00000019", GenerateType = "INVERTED_ORDER" }));
            // The codes are handed out in the order c, a, b, stepping down one at a time from the
            // given code: 19, 18, 17.
            Assert.Equal(new object[] { "SV00000019", "SV00000018", "SV00000017" }, new[] { Op(c, "ExpressCode"), Op(a, "ExpressCode"), Op(b, "ExpressCode") });
            Assert.True(handle.ValidateExpressCodeContinuity(env, SvcDb.Courier, new List<string> { "SV00000017", "SV00000018", "SV00000019" }));
            // A gap, with 18 missing, makes the list discontinuous even though each code exists.
            Assert.False(handle.ValidateExpressCodeContinuity(env, SvcDb.Courier, new List<string> { "SV00000017", "SV00000019" }));

            // A code against the courier's rule is refused.
            Assert.Throws<ServiceException>(() => handle.ModifyTradeExpressCode(env, new List<TradeEditExpressInfo> { new TradeEditExpressInfo { TradeID = a, ExpressCompanyID = SvcDb.Courier, ExpressCode = "XX00000001" } }));
            handle.ModifyTradeExpressCode(env, new List<TradeEditExpressInfo> { new TradeEditExpressInfo { TradeID = a, ExpressCompanyID = SvcDb.Courier, ExpressCode = "SV12345678" } });
            Assert.Equal("SV12345678", Op(a, "ExpressCode"));
            // Removing a code returns the trades that held it and clears their ExpressCode to "".
            Assert.Equal(L(b), handle.RemoveExpressCode(env, SvcDb.Courier, "SV00000017"));
            Assert.Equal("", Op(b, "ExpressCode"));
        }

        [Fact]
        public void MergeSumsItemsKeepsTheMainTradeAndIsCancelled()
        {
            // The addresses differ, so the merged trade's address shows which trade is the main
            // one: b, passed as the third argument.
            long a = Trade(1, address: "A路1号"), b = Trade(2, address: "B路2号");
            Item(a, "sku-x", 1, 100);
            Item(b, "sku-x", 3, 200);
            Item(b, "sku-y", 1, 50);
            TradeMergeResult merged = handle.MergeOrder(env, L(a, b), b);
            // A merge adds one new trade, m, and marks both inputs as modified. Each input then
            // points at m through FutherTradeID, with DeciliterStatus 1, while m gets
            // DeciliterStatus 4.
            long m = merged.AddedTradeIdList.Single();
            Assert.Equal(L(a, b), merged.ModifiedTradeIdList.OrderBy(id => id).ToList());
            // TotalFee adds up the fees of the two parts: 1000 + 1000 = 2000.
            Assert.Equal(new object[] { 2000, "B路2号", 4L }, new[] { Col(m, "TotalFee"), Col(m, "BuyerAddress"), OpN(m, "DeciliterStatus") });
            Assert.Equal(new long[] { m, 1, m, 1 }, new[] { OpN(a, "FutherTradeID"), OpN(a, "DeciliterStatus"), OpN(b, "FutherTradeID"), OpN(b, "DeciliterStatus") });
            // Items of one SKU are summed at their average price.
            Assert.Equal("sku-x:4:175,sku-y:1:50", SvcDb.Scalar(idx, "select group_concat(concat(SKUTaobaoCode, ':', Number, ':', Price) order by SKUTaobaoCode) from TradeItemInfo where TradeID=@p0", m));

            // A print mark on the merged trade marks its parts.
            handle.ExpressBatchMarkPrinted(env, L(m));
            Assert.Equal(new long[] { 1, 1 }, new[] { OpN(a, "ExpressPrintCount"), OpN(b, "ExpressPrintCount") });

            // A part is not merged again; trades of two stores are not merged.
            long c = Trade(3), d = Trade(4, store: SvcStandIn.ShopStore + 1);
            // a is already a part of m, so a merge that includes it is refused; d's store is
            // ShopStore + 1, so merging it with c is refused too.
            Assert.Throws<ServiceException>(() => handle.MergeOrder(env, L(a, c), c));
            Assert.Throws<ServiceException>(() => handle.MergeOrder(env, L(c, d), c));

            // Cancelling from a part drops the merged trade and frees all parts.
            Assert.Equal(L(m), handle.CancelMerge(env, a).DeletedTradeIdList);
            Assert.Null(Col(m, "ID"));
            Assert.Equal(new long[] { 0, 0, 0, 0 }, new[] { OpN(a, "FutherTradeID"), OpN(a, "DeciliterStatus"), OpN(b, "FutherTradeID"), OpN(b, "DeciliterStatus") });
        }

        [Fact]
        public void ItemsOfOneSkuAddedInOneBatchAddUpOnTheStoredLine()
        {
            long a = Trade(1);
            // The stored line already has 2 units, and the batch adds 3 and 4 for the same SKU.
            // The result is one line of 2 + 3 + 4 = 9, not three lines.
            Item(a, "sku-x", 2, 100);
            handle.BatchAddTradeItem(env, new List<PriteLio.DbModel.TradeItemInfo> {
                new PriteLio.DbModel.TradeItemInfo { TradeID = a, SKUTaobaoCode = "sku-x", Number = 3 },
                new PriteLio.DbModel.TradeItemInfo { TradeID = a, SKUTaobaoCode = "sku-x", Number = 4 } });
            Assert.Equal("sku-x:9", SvcDb.Scalar(idx, "select group_concat(concat(SKUTaobaoCode, ':', Number)) from TradeItemInfo where TradeID=@p0", a));
        }

        [Fact]
        public void MarkedTradesAreDeliveredToTheWeb()
        {
            // Status 5 (partly sent) may be delivered by hand and is not picked by the delivery task.
            long tid = SvcStandIn.Tid(2);
            // Both trades have codes, but Tid(98) is not in the web data, so only a can succeed on
            // the platform.
            long a = Trade(tid, status: 5, code: "SV00000100"), unknown = Trade(SvcStandIn.Tid(98), status: 5, code: "SV00000101");
            // Marking returns both ids, and a's DeliverStatus becomes 1. The later DeliveryTrade
            // call sends a to 2, and the unknown trade to 3 with the platform's error as
            // DeliverFailedReason.
            Assert.Equal(L(a, unknown), handle.BatchMarkDelivered(env, L(a, unknown)));
            Assert.Equal(1, OpN(a, "DeliverStatus"));
            handle.DeliveryTrade(env, L(a, unknown));
            Assert.Equal(new object[] { 2L, 3L, "订单不存在" }, new[] { OpN(a, "DeliverStatus"), OpN(unknown, "DeliverStatus"), Op(unknown, "DeliverFailedReason") });
            Assert.Equal(2, handle.SyncMarkedDeliveryStatusFromServer(env, L(a)).Single().DeliveryStatus);
            JObject sent = WebTrade(tid);
            // The web record shows the code and courier code of a, with the status the platform
            // sets after shipping.
            Assert.Equal(new[] { "WAIT_BUYER_CONFIRM_GOODS", "SV00000100", "SVC9001" }, new[] { (string)sent["status"], (string)sent["out_sid"], (string)sent["company_code"] });
            Assert.Throws<ServiceException>(() => handle.BatchMarkDelivered(env, L(a)));
            // A new status-5 trade with no express code also cannot be marked.
            Assert.Throws<ServiceException>(() => handle.BatchMarkDelivered(env, L(Trade(SvcStandIn.Tid(97), status: 5))));

            // The delivery service the background task uses, asked directly.
            long tid3 = SvcStandIn.Tid(3);
            // This trade is already at DeliverStatus 1 and gets its request built by hand. The
            // request refers to the platform trade by tid and to the local row by orderId.
            long b = Trade(tid3, status: 5, deliver: 1, code: "SV00000102");
            ITradeDeliveryServiceSPrx delivery = ServerFixture.Proxy(ITradeDeliveryServiceSPrxHelper.checkedCast, "ITradeDeliveryServiceS");
            delivery.DeliveryTrade(env, new List<TaobaoTradeDeliveryRequest> { new TaobaoTradeDeliveryRequest {
                tid = tid3.ToString(), orderId = b.ToString(), subTid = "", outSid = "SV00000102", companyCode = "SVC9001", feature = "", sellerIp = "",
                bossId = env.BossID.ToString(), storeId = SvcStandIn.ShopStore, terraceType = "1", submitType = 1 } }, idx);
            Assert.Equal(2, OpN(b, "DeliverStatus"));
            Assert.Equal("SV00000102", (string)WebTrade(tid3)["out_sid"]);
        }

        [Fact]
        public void TradeLogsAreWrittenInBatches()
        {
            long a = Trade(1);
            ITradeLogServiceSPrx log = ServerFixture.Proxy(ITradeLogServiceSPrxHelper.checkedCast, "ITradeLogServiceS");
            string op = "op" + a;
            log.AddTradeOperationLog(env, new PriteLio.DbModel.TradeOperLog { TradeID = a, Description = op, Result = "操作成功", Remark = "" });
            // One entry from AddTradeOperationLog plus 100 from AddTradeOperLog makes at most 101
            // rows with this description.
            for (int i = 0; i < 100; i++)
                log.AddTradeOperLog(env, a, op, true, "r" + i);
            // The range from 1 to 101 does not depend on how many batches have been written when
            // the count runs. Each counted row must carry this boss's id and the test boss's nick
            // as operator.
            Assert.InRange(Convert.ToInt64(SvcDb.Scalar(idx, "select count(*) from TradeOperLog where TradeID=@p0 and Description=@p1 and Result='操作成功' and BossID=@p2 and Operator=@p3", a, op, env.BossID, nick)), 1, 101);
        }

        [Fact]
        public void AutoMergeJoinsOnlyTradesOfOneBuyerAndAddress()
        {
            SvcStandIn.Shop s = SvcStandIn.MergeShop;
            // The group sync comes first so that the merge shop's seller is known before its
            // trades are pulled by id.
            ServerFixture.Proxy(ISyncCommonServiceSPrxHelper.checkedCast, "ISyncCommonServiceS").SyncGroup(s.Env);
            ServerFixture.Proxy(ITradeServiceSPrxHelper.checkedCast, "ITradeServiceS").SyncTradeByID(s.Env,
                new List<string> { SvcStandIn.Tid(10).ToString(), SvcStandIn.Tid(11).ToString(), SvcStandIn.Tid(12).ToString() }, s.Store);
            // Synced trades keep their platform tid as ID. Tid(12) has another receiver name, so
            // only Tid(10) and Tid(11) are joined.
            Assert.Equal(L(SvcStandIn.Tid(10), SvcStandIn.Tid(11)), handle.AutoMerge(s.Env).ModifiedTradeIdList.OrderBy(id => id).ToList());
        }

        [Fact]
        public void TradesAreDownloadedByOrderNumber()
        {
            long tid = SvcStandIn.Tid(1);
            long a = Trade(tid);
            Item(a, "sku-x", 2, 100);
            // A second trade of the same store is inserted so that the count proves the download
            // filters by order number.
            Trade(SvcStandIn.Tid(2));
            ITradeDownloadServiceSPrx download = ServerFixture.Proxy(ITradeDownloadServiceSPrxHelper.checkedCast, "ITradeDownloadServiceS");
            TradeDownloadResponse response = download.QueryTradeInfo(env, new TradeDownloadRequest { DownloadType = EnumTradeDownloadType.OrderIdList,
                StoreIdList = L(SvcStandIn.ShopStore), OrigTradeIdList = new List<string> { tid.ToString() }, LastOperateTimeList = new List<DateTime>(),
                StartTime = DateTime.Now, EndTime = DateTime.Now, RecordOffset = 0 });
            // One trade and its one item line come back; HasMore false means the single page holds
            // it all.
            Assert.Equal(new[] { 1, 1 }, new[] { response.TradeInfoCount, response.TradeItemCount });
            Assert.False(response.HasMore);
        }

        [Fact]
        public void TradesArePulledFromTheWebByIdAndByModifiedWindow()
        {
            SvcStandIn.Shop s = SvcStandIn.SyncShop;
            ServerFixture.Proxy(ISyncCommonServiceSPrxHelper.checkedCast, "ISyncCommonServiceS").SyncGroup(s.Env);
            ITradeServiceSPrx trades = ServerFixture.Proxy(ITradeServiceSPrxHelper.checkedCast, "ITradeServiceS");
            trades.SyncTradeByID(s.Env, new List<string> { SvcStandIn.Tid(5).ToString() }, s.Store);
            // Only Tid(6)'s modified time falls inside this window; Tid(5) is earlier and comes
            // only from the by-id pull.
            trades.SyncOrderByModifyTime(s.Env, "2020-01-01 10:30:00", "2020-01-01 12:00:00", s.Store);
            Assert.Equal(s.Store, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select StoreID from TradeInfo where ID=@p0", SvcStandIn.Tid(5))));
            Assert.Equal(s.Store, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select StoreID from TradeInfo where ID=@p0", SvcStandIn.Tid(6))));
            // The trade pulled by window is expected to have TradeStatus 3.
            Assert.Equal(3, Convert.ToInt32(SvcDb.Scalar(s.Idx, "select TradeStatus from TradeInfo where ID=@p0", SvcStandIn.Tid(6))));
        }

        [Fact]
        public void TradeSyncTaskPullsNewTradesOfGroupedSellers()
        {
            SvcStandIn.Shop s = SvcStandIn.SyncShop;
            // No service is called here; the background sync task must find Tid(7) because its
            // times lie after every stored mark. The server log is shown if the wait runs out.
            Assert.True(Poll(() => SvcDb.Scalar(s.Idx, "select StoreID from TradeInfo where ID=@p0", SvcStandIn.Tid(7)) != null, 90), server.Log);
            Assert.Equal(s.Store, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select StoreID from TradeInfo where ID=@p0", SvcStandIn.Tid(7))));
        }

        [Fact]
        public void CommoditySyncTaskPullsNewItemsOfGroupedSellers()
        {
            SvcStandIn.Shop s = SvcStandIn.SyncShop;
            Assert.True(Poll(() => SvcDb.Scalar(s.Idx, "select StoreID from CommodityInfo where ID=@p0", SvcStandIn.Tid(8)) != null, 90), server.Log);
            Assert.Equal(s.Store, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select StoreID from CommodityInfo where ID=@p0", SvcStandIn.Tid(8))));
            // The SKU row Tid(9) must belong to the sync shop's boss, so the task saves the item's
            // SKUs as well.
            Assert.Equal(s.Env.BossID, Convert.ToInt64(SvcDb.Scalar(s.Idx, "select BossID from SKUInfo where ID=@p0", SvcStandIn.Tid(9))));
        }

        [Fact]
        public void CommoditySyncTaskPullsAgainAnItemWhoseSaveFailed()
        {
            SvcStandIn.Shop s = SvcStandIn.SyncShop;
            // Waiting for Tid(8) first means the task has finished its first round before the
            // table goes away.
            Assert.True(Poll(() => SvcDb.Scalar(s.Idx, "select StoreID from CommodityInfo where ID=@p0", SvcStandIn.Tid(8)) != null, 90), server.Log);
            SvcDb.Scalar(s.Idx, "rename table SKUInfo to SKUInfo_away");   // the database loses the table for a while: saves fail
            try
            {
                // The restart adds item Tid(13), a copy of Tid(8) with its own SKU id Tid(14),
                // modified two seconds ahead. Its save then fails while SKUInfo is missing.
                web.Restart(data =>
                {
                    JObject item = (JObject)data["items"].First(t => (long?)t["num_iid"] == SvcStandIn.Tid(8)).DeepClone();
                    item["num_iid"] = SvcStandIn.Tid(13);
                    item["modified"] = item["jdp_modified"] = DateTime.Now.AddSeconds(2).ToString("yyyy-MM-dd HH:mm:ss");
                    item["skus"]["sku"][0]["sku_id"] = SvcStandIn.Tid(14);
                    ((JArray)data["items"]).Add(item);
                });
                Thread.Sleep(25000);   // two or more sync rounds
            }
            finally
            {
                // The table comes back even if the restart or the wait throws; otherwise later
                // tests would find no SKUInfo.
                SvcDb.Scalar(s.Idx, "rename table SKUInfo_away to SKUInfo");
            }
            // The task must pull Tid(13) again after the failed save, even though its sync mark
            // may have moved past the item's time.
            Assert.True(Poll(() => SvcDb.Scalar(s.Idx, "select StoreID from CommodityInfo where ID=@p0", SvcStandIn.Tid(13)) != null, 60), server.Log);
        }

        [Fact]
        public void DeliveryTaskDeliversWaitingTrades()
        {
            long tid = SvcStandIn.Tid(4);
            // DeliverStatus 1 with a code is the state the delivery task picks up; status 3, the
            // default, is not the partly sent case.
            long a = Trade(tid, deliver: 1, code: "SV00000200");
            // Waits up to two minutes for the task to leave state 1, then requires success (2) and
            // checks the code on the platform.
            Assert.True(Poll(() => OpN(a, "DeliverStatus") != 1, 120), server.Log);
            Assert.Equal(2, OpN(a, "DeliverStatus"));
            Assert.Equal("SV00000200", (string)WebTrade(tid)["out_sid"]);
        }
    }

    /// <summary>
    /// What these tests add to the web stand-in's data, once a run (names and numbers unique to the run): a shop
    /// (ShopStore, ShopNick) with trades Tid(1..4) for the handling jobs, the courier code SVC9001, and three sellers
    /// licensed in the first sync group: GroupNick (no data), SyncNick, whose store is made first, with trades
    /// Tid(5) (by id), Tid(6) (by window), Tid(7) (new, for the sync task) and item Tid(8) with SKU Tid(9), and
    /// MergeNick, whose store (of its own boss) is made first, with trades Tid(10..12), Tid(12) of another buyer.
    /// </summary>
    internal static class SvcStandIn
    {
        /// <summary>
        /// One seller's store made through the store service, with the boss environment and
        /// database index the tests query it by.
        /// </summary>
        public class Shop
        {
            public Service.Environment Env;
            public long Store;
            public int Idx;
        }

        /// <summary>
        /// Eight hex characters of a new GUID make the seller nicks unique to this run.
        /// </summary>
        private static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        public static readonly string GroupNick = "svcg-" + Tag, SyncNick = "svcs-" + Tag, ShopNick = "svch-" + Tag, MergeNick = "svcm-" + Tag;
        /// <summary>
        /// A random multiple of a million lets each run use ids apart from earlier runs. For
        /// example, a draw of 1 gives Base 500001000000 and Tid(n) = 500001000000 + n.
        /// </summary>
        private static readonly long Base = 500000000000L + new Random().Next(1, 90000) * 1000000L;
        /// <summary>
        /// Dividing by 1000 gives a store id of the run's own. With the Base above, ShopStore is
        /// 500001000; the sync and merge stores are 500001010 and 500001020.
        /// </summary>
        public static readonly long ShopStore = Base / 1000;
        public static Shop SyncShop, MergeShop;
        private static bool done;

        public static long Tid(int n)
        {
            return Base + n;
        }

        public static void Ensure(ServerFixture server, WebApiFixture web)
        {
            // Locking on the type together with the done flag lets the setup run once, even if
            // constructors race.
            lock (typeof(SvcStandIn))
            {
                if (done)
                    return;
                SyncShop = NewShop(server, SyncNick, ShopStore + 10);
                MergeShop = NewShop(server, MergeNick, ShopStore + 20);
                // The shops must exist before Edit runs, because Edit reads SyncShop.Store and
                // MergeShop.Store.
                web.Restart(Edit);
                done = true;
            }
        }

        private static Shop NewShop(ServerFixture server, string sellerNick, long storeId)
        {
            string nick;
            Shop s = new Shop { Env = server.NewBoss(out nick) };
            long sellerId;
            s.Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(s.Env,
                new PriteLio.DbModel.StoreInfo { ID = storeId, Name = "sync", Nickname = sellerNick, MallID = 1, TerraceType = 1 },
                new PriteLio.DbModel.SellerInfo { Nickname = sellerNick, MallID = 1 }, out sellerId);
            s.Idx = SvcDb.Index(s.Env);
            return s;
        }

        private static void Edit(JObject data)
        {
            // New records come after every mark the sync tasks keep, so the tasks pull them.
            long group = (long)data["groups"][0]["groupId"];
            // Takes the latest of the current time, the group's two stored marks, and every
            // jdp_modified in trades and items. The "yyyy-MM-dd HH:mm:ss" strings sort by time
            // under ordinal order. Null values and a missing mark become "", which sorts first, so
            // the result is never empty.
            string now = new[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Mark(group, "Trade"), Mark(group, "Commodity") }
                .Concat(data["trades"].Concat(data["items"]).Select(t => (string)t["jdp_modified"])).OrderBy(t => t ?? "", StringComparer.Ordinal).Last();
            // One second past that latest time makes the new records strictly newer than any mark.
            now = DateTime.Parse(now).AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
            ((JArray)data["shops"]).Add(new JObject { { "storeId", ShopStore }, { "sellerNick", ShopNick } });
            ((JArray)data["shops"]).Add(new JObject { { "storeId", SyncShop.Store }, { "sellerNick", SyncNick } });
            ((JArray)data["shops"]).Add(new JObject { { "storeId", MergeShop.Store }, { "sellerNick", MergeNick } });
            ((JArray)data["couriers"]).Add(new JObject { { "code", "SVC9001" } });
            // Licensing the sellers in the first group is what lets the group sync and the sync
            // tasks reach them.
            JArray licenses = (JArray)data["groups"][0]["licenses"];
            licenses.Add(new JObject { { "sellerNick", GroupNick }, { "terraceType", 1 } });
            licenses.Add(new JObject { { "sellerNick", SyncNick }, { "terraceType", 1 } });
            licenses.Add(new JObject { { "sellerNick", MergeNick }, { "terraceType", 1 } });
            // Each new trade is a deep copy of the first trade, so the new ones share its shape
            // and the original stays unchanged.
            JObject sample = (JObject)data["trades"][0];
            foreach (int n in new[] { 1, 2, 3, 4, 5, 6, 7, 10, 11, 12 })
            {
                JObject t = (JObject)sample.DeepClone();
                t["tid"] = Tid(n);
                // Trades 1 to 4 go to the shop, 5 to 7 to the sync seller, and 10 to 12 to the
                // merge seller.
                t["seller_nick"] = n <= 4 ? ShopNick : n <= 7 ? SyncNick : MergeNick;
                if (n == 12)
                    t["receiver_name"] = "李四";
                t["status"] = "WAIT_SELLER_SEND_GOODS";
                // Only Tid(7) is newer than the marks, for the sync task; Tid(6) sits inside the
                // window queried by modified time; the rest are older than that window.
                t["modified"] = n == 7 ? now : n == 6 ? "2020-01-01 11:00:00" : "2020-01-01 10:00:00";
                t["jdp_modified"] = n == 7 ? now : "2020-01-01 10:00:01";
                foreach (JObject order in t.SelectToken("orders.order"))
                {
                    // Order ids come from the trade id: Tid(n) × 10 + 1, so with Base
                    // 500001000000, Tid(1)'s order is 5000010000011.
                    order["oid"] = Tid(n) * 10 + 1;
                    order["status"] = "WAIT_SELLER_SEND_GOODS";
                }
                ((JArray)data["trades"]).Add(t);
            }
            JObject item = (JObject)data["items"][0].DeepClone();
            item["num_iid"] = Tid(8);
            item["nick"] = SyncNick;
            item["modified"] = item["jdp_modified"] = now;
            // The SKU list is reduced to a copy of its first entry, so the item has exactly one
            // SKU, Tid(9).
            item["skus"]["sku"] = new JArray(((JObject)item["skus"]["sku"][0]).DeepClone());
            item["skus"]["sku"][0]["sku_id"] = Tid(9);
            ((JArray)data["items"]).Add(item);
        }

        /// <summary>The group's stored sync mark of a kind (kept in the first database), or "".</summary>
        private static string Mark(long group, string kind)
        {
            // The query always runs on database index 0; the as-cast turns null or a missing row
            // into "".
            return SvcDb.Scalar(0, "select JdpModified from SyncTimeMarkInfo where GroupID=@p0 and SyncType=@p1", group, kind) as string ?? "";
        }
    }
}
