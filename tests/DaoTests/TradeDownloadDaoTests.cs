/*
 * Checks QueryTradeInfo of the trade download DAO for a request that lists several stores. Trade
 * inserts one row per call into database 0. The single test then builds the request in two ways:
 * an increment request, where each store's last-operate time sits at the same position in
 * LastOperateTimeList, and a TimeSpan request with StartTime and EndTime. The trades are placed so
 * that each count fails if any listed store is dropped or an unlisted store is read.
 */
using System;
using System.Collections.Generic;
using IDao;
using PriteLio.Enums;
using PriteLio.Service.Trade;
using Xunit;

namespace DaoTests
{
    /// <summary>039's trade download query, as the server's download service hands it the client's request.</summary>
    [Collection("dao")]
    public class TradeDownloadDaoTests
    {
        private static void Trade(long store, DateTime lastOperateTime)
        {
            // CreateTime and LastOperateTime both get the same given date.
            Db.Sql(0, "insert into TradeInfo (BossID, StoreID, CreateTime, LastOperateTime) values (0, @p0, @p1, @p1)", store, lastOperateTime);
        }

        [Fact]
        public void AFollowUpRequestReadsEveryGivenStoreAndNoOther()
        {
            long a = Db.NewID(), b = Db.NewID();
            Trade(a, new DateTime(2001, 1, 4));
            Trade(a, new DateTime(2001, 1, 2));
            Trade(b, new DateTime(2001, 1, 2));
            Trade(b, new DateTime(2001, 1, 1, 12, 0, 0));
            Trade(Db.NewID(), new DateTime(2001, 1, 4));
            // Store a is read after 2001-01-03, so its 01-04 trade counts and its 01-02 trade does
            // not. Store b is read after 2001-01-01, so both of its trades count. That gives 3.
            // The third store is never listed.
            TradeDownloadResponse response = Db.Dao<ITradeDownloadDao>("ITradeDownloadDao").QueryTradeInfo(new TradeDownloadRequest
            {
                DownloadType = EnumTradeDownloadType.Increament, StoreIdList = new List<long> { a, b },
                LastOperateTimeList = new List<DateTime> { new DateTime(2001, 1, 3), new DateTime(2001, 1, 1) }, RecordOffset = 0
            });
            Assert.Equal(3, response.TradeInfoCount);
            // A follow-up date span reads every given store too.
            response = Db.Dao<ITradeDownloadDao>("ITradeDownloadDao").QueryTradeInfo(new TradeDownloadRequest
            {
                DownloadType = EnumTradeDownloadType.TimeSpan, StoreIdList = new List<long> { a, b },
                StartTime = new DateTime(2001, 1, 1), EndTime = new DateTime(2001, 1, 5), RecordOffset = 0
            });
            // The span from 01-01 to 01-05 covers all four trades of a and b; the unlisted store's
            // trade is still left out.
            Assert.Equal(4, response.TradeInfoCount);
        }
    }
}
