/*
 * Tests DAO helpers against the two test databases. Each test gets a DAO from Db.Dao, calls one
 * helper and checks the resulting rows with plain Db.Sql queries; Db.Sql's first argument picks
 * database 0 or 1. The cases covered are linking a new store, moving finished trades to the ZZ_
 * tables, rolling back a failed waybill save, giving back connections after item updates,
 * rewriting one boss's address link, and placing a new boss in a database. The placement test
 * depends on Load and WithHeavier. WithHeavier pads one database with dummy StoreInfo rows and
 * always deletes them in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDao;
using PriteLio.DbModel;
using PriteLio.Service.Store;
using Service;
using Xunit;

namespace DaoTests
{
    /// <summary>The DAO helpers whose slips gave wrong rows: new store links, trade history, boss-to-database allocation.</summary>
    [Collection("dao")]
    public class DaoHelperTests
    {
        [Fact]
        public void AddStoreSellerInfoLinksDefaultExpressAndEmployeeToTheNewStore()
        {
            // The employee ID is passed to Db.Dao, so the new store should come back linked to
            // that employee through EmployeeStore.
            long employee = Db.NewID(), sellerID;
            IStoreDao stores = Db.Dao<IStoreDao>("IStoreDao", employee);
            StoreInfo store = new StoreInfo { Name = "s", AuthOutOfDate = DateTime.Now, StartTime = DateTime.Now };
            long storeID = stores.AddStoreSellerInfo(store, new SellerInfo { Nickname = "s" }, out sellerID);
            Assert.True(storeID > 0 && sellerID > 0);
            // The store row must point at the seller that was created in the same call, not at
            // some other seller.
            Assert.Equal(sellerID, Db.Sql(0, "select SellerID from StoreInfo where ID=@p0", storeID));
            // Exactly one default express row, not zero and not one per retry.
            Assert.Equal(1, Db.Sql(0, "select count(*) from StoreDefExpress where StoreID=@p0", storeID));
            Assert.Equal(storeID, Db.Sql(0, "select StoreID from EmployeeStore where EmployeeID=@p0", employee));
        }

        [Fact]
        public void TradeBackupMovesFinishedTradesWithTheirItemsToHistory()
        {
            // Database 1 gets two trades: one with status 4, held in done and expected to move,
            // and one with status 0, held in open and expected to stay.
            long done = Db.Sql(1, "insert into TradeInfo (TradeStatus) values (4); select LAST_INSERT_ID()");
            long open = Db.Sql(1, "insert into TradeInfo (TradeStatus) values (0); select LAST_INSERT_ID()");
            // done gets two items and an operation row; open gets one item. This lets the asserts
            // tell a moved trade from one that stayed.
            Db.Sql(1, "insert into TradeItemInfo (TradeID) values (@p0),(@p0),(@p1); insert into TradeOperationInfo (ID) values (@p0)", done, open);
            ITradeCommonDao trades = Db.Dao<ITradeCommonDao>("ITradeCommonDao");
            // TradeBackup works in batches and returns how many it moved. The loop calls it until
            // it reports 0, or for 50 rounds at most. The body is empty on purpose.
            for (int i = 0; i < 50 && trades.TradeBackup(1) > 0; i++)
            {
            }
            Assert.Equal(0, Db.Sql(1, "select count(*) from TradeInfo where ID=@p0", done));
            Assert.Equal(1, Db.Sql(1, "select count(*) from ZZ_TradeInfo where ID=@p0", done));
            // Both of done's items must follow it into history, not just the first one.
            Assert.Equal(2, Db.Sql(1, "select count(*) from ZZ_TradeItemInfo where TradeID=@p0", done));
            Assert.Equal(1, Db.Sql(1, "select count(*) from ZZ_TradeOperationInfo where ID=@p0", done));
            Assert.Equal(1, Db.Sql(1, "select count(*) from TradeInfo where ID=@p0", open));
            // open's item must stay out of history, because its trade did not move.
            Assert.Equal(0, Db.Sql(1, "select count(*) from ZZ_TradeItemInfo where TradeID=@p0", open));
        }

        [Fact]
        public void TaobaoWaybillSaveThatRollsBackReportsNoCodeAsSaved()
        {
            // A merged trade of fifteen orders: its order list is longer than the column, so the trade insert fails after the code row went in.
            string code = "W" + Db.NewID(), orders = string.Join(",", new string[15].Select(o => Db.NewID().ToString("D19"))) + ",";
            // SaveTaobaoWayBill returns the IDs it saved and puts the IDs it failed into failList.
            List<long> failList;
            List<long> okList = Db.Dao<IEWaybillDao>("IEWaybillDao").SaveTaobaoWayBill(Tuple.Create(
                new List<ETaoBaoWayBillCode> { new ETaoBaoWayBillCode { ID = 1, WaybillCode = code } },
                new List<ETaoBaoWayBillTrade> { new ETaoBaoWayBillTrade { ID = 2, WaybillCode = code, TradeOrderList = orders } },
                new List<ETaoBaoWayBillTradeItem>()), out failList);
            // No code row is left after the failed trade insert, so the insert that had already
            // gone through was rolled back.
            Assert.Equal(0, Db.Sql(0, "select count(*) from ETaoBaoWayBillCode where WaybillCode=@p0", code));
            Assert.Empty(okList);
            // The code (ID 1) and the trade (ID 2) are both reported as failed, because neither
            // was kept.
            Assert.Equal(new long[] { 1, 2 }, failList);
        }

        [Fact]
        public void TradeItemModifyGivesItsConnectionBack()
        {
            // A throwaway item in database 0, which the loop below updates again and again.
            long item = Db.Sql(0, "insert into TradeItemInfo (TradeID) values (1); select LAST_INSERT_ID()");
            ITradeCommonDao trades = Db.Dao<ITradeCommonDao>("ITradeCommonDao");
            // Counts the open server connections of the user named in the query, before and after
            // the updates.
            string open = "select count(*) from information_schema.processlist where user='kdgj'";
            long before = Db.Sql(0, open);
            for (int i = 1; i <= 5; i++)
                trades.GetType().GetMethod("TradeItemModify").Invoke(trades, new object[] { new TradeItemInfo { ID = item, TradeStatus = i }, new List<string> { "TradeStatus" } });
            // The last write wins, so the stored status must be 5.
            Assert.Equal(5, Db.Sql(0, "select TradeStatus from TradeItemInfo where ID=@p0", item));
            // Five calls may leave at most one extra connection open; the count is also allowed to
            // fall. A leak of one connection per call would show as +5.
            Assert.InRange(Db.Sql(0, open) - before, -100, 1);
        }

        [Fact]
        public void AddressSyncRewritesOnlyThisBossesLinkOfAContact()
        {
            string contact = Db.NewID().ToString();
            // A link of the same contact under another, random boss: StoreID 5, AddressID 6. It
            // must not change.
            long other = Db.Sql(0, "insert into StoreAddress (BossID,StoreID,AddressID,IDInMall) values (@p0,5,6,@p1); select LAST_INSERT_ID()", Db.NewID(), contact);
            IStoreDao stores = Db.Dao<IStoreDao>("IStoreDao");
            List<AddrSelectResponseAdaptorData> list = new List<AddrSelectResponseAdaptorData> { new AddrSelectResponseAdaptorData { contactId = long.Parse(contact), contactName = "n", addr = "a" } };
            long store = Db.NewID();
            // The same contact is synced first for store-1 and then for store, so the second call
            // has to rewrite an existing link and not add a new one.
            stores.AddStoreAddress(store - 1, list);
            stores.AddStoreAddress(store, list);
            // The BossID 0 row for the contact ends up on the later store.
            Assert.Equal(store, Db.Sql(0, "select StoreID from StoreAddress where BossID=0 and IDInMall=@p0", contact));
            // The other boss's row keeps its StoreID and AddressID.
            Assert.Equal(5, Db.Sql(0, "select StoreID from StoreAddress where ID=@p0", other));
            Assert.Equal(6, Db.Sql(0, "select AddressID from StoreAddress where ID=@p0", other));
        }

        /// <summary>BossDBIndexDao's weight of a database: bosses and stores at 10000 each plus orders of the last 30 days.</summary>
        private static long Load(int db)
        {
            // For example, 2 bosses, 1 store and 500 recent trades give 2*10000 + 1*10000 + 500 =
            // 30500.
            return Db.Sql(0, "select count(*) from BossDBIndex where DBIndex=@p0", db) * 10000 + Db.Sql(db, "select count(*) from StoreInfo") * 10000
                + Db.Sql(db, "select count(*) from TradeInfo where LastOperateTime>now()-interval 30 day");
        }

        /// <summary>Makes database db heavier than the other one by at least three stores, runs check, and takes the stores away.</summary>
        private static void WithHeavier(int db, Action check)
        {
            // For example, if the other database weighs 35000 and this one 12000, then 23000/10000
            // = 2 and 2 + 3 = 5 stores are added, which is 50000 more weight. If this database is
            // already heavier, Max keeps the count at 3.
            long stores = Math.Max(0, (Load(1 - db) - Load(db)) / 10000) + 3;
            // seq_1_to_N is the MariaDB sequence table, so the insert adds exactly `stores` dummy
            // rows. BossID -1 and the name 'dao-pad' are what the cleanup deletes by.
            Db.Sql(db, "insert into StoreInfo (BossID,Name) select -1,'dao-pad' from seq_1_to_" + stores);
            try { check(); }
            finally { Db.Sql(db, "delete from StoreInfo where BossID=-1 and Name='dao-pad'"); }
        }

        [Fact]
        public void NewBossGoesToTheLeastLoadedDatabaseAndKeepsIt()
        {
            IBossDBIndexDao index = Db.Dao<IBossDBIndexDao>("IBossDBIndexDao");
            long boss = Db.NewID();
            // With database 0 heavier, the new boss is expected on database 1.
            WithHeavier(0, () => Assert.Equal(1, index.GetBossIDIdx(boss)));
            // Making database 1 heavier afterwards must not move the boss: the first placement is
            // kept.
            WithHeavier(1, () => Assert.Equal(1, index.GetBossIDIdx(boss)));
        }
    }
}
