/*
 * Every test registers a fresh boss through the shared ServerFixture, whose single server process
 * serves the whole "server" collection. It then calls the server through typed Ice proxies that
 * are built from the "<name>.Proxy" properties. Nothing is cleaned up, because random nicks keep
 * each test's boss apart.
 */
using System.Collections.Generic;
using ServerMgr;
using Xunit;

namespace ServerTests
{
    /// <summary>The server's data jobs over Ice against MariaDB: boss index, boss list, reload, session check.</summary>
    [Collection("server")]
    public class DataLayerTests
    {
        private readonly ServerFixture server;

        /// <summary>
        /// xUnit passes the same fixture instance to every test class in the collection.
        /// </summary>
        public DataLayerTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void BossGetsOneDatabaseIndexAndIsListed()
        {
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            IBossIDMgrSPrx bossIds = ServerFixture.Proxy(IBossIDMgrSPrxHelper.checkedCast, "IBossIDMgrS");
            int idx = bossIds.GetBossIDIdx(env.BossID);
            // The index must be 0 or 1 and must not change on a second call, so a boss stays on
            // one database.
            Assert.InRange(idx, 0, 1);
            Assert.Equal(idx, bossIds.GetBossIDIdx(env.BossID));

            ISystemMaintSPrx maint = ServerFixture.Proxy(ISystemMaintSPrxHelper.checkedCast, "ISystemMaintS");
            List<BossIDInfo> bosses;
            // The list is asked for starting one below the new boss's id, and it must hold that
            // boss with its nick as the name.
            maint.GetBossInfo(env.BossID - 1, out bosses);
            Assert.Contains(bosses, b => b.id == env.BossID && b.name == nick);
        }

        [Fact]
        public void RefreshObjectReloadsAndTheDatabaseStillAnswers()
        {
            ISystemMaintSPrx maint = ServerFixture.Proxy(ISystemMaintSPrxHelper.checkedCast, "ISystemMaintS");
            // After the reload, a new registration must still work against the database.
            maint.RefreshObject(0);
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            Assert.True(env.BossID > 0);
        }

        [Fact]
        public void UnknownSessionIsRefusedAndTheLoginSessionPasses()
        {
            string nick;
            Service.Environment env = server.NewBoss(out nick);
            IUserMgrSPrx users = ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS");
            Assert.Contains(users.GetAllEmployee(env), e => e.NickName == nick);

            Service.Environment forged = new Service.Environment { BossID = env.BossID, EmployeeID = env.EmployeeID, SesssionID = "forged" };
            // A real boss and employee pair with a made-up session is refused with a
            // ServiceException.
            Assert.Throws<ServiceException>(() => users.GetAllEmployee(forged));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            string nick;
            server.NewBoss(out nick);
            IUserMgrSPrx users = ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS");
            Service.Environment none = new Service.Environment();
            string key = users.GetServerKey(none);
            // The wrong password is encrypted with the server key just as the right one would be,
            // so only its value differs.
            Assert.Throws<ServiceException>(() => users.Login(none, nick, Service.KeyEncrypt.EncrptKey(key, "wrong"), new PriteLio.Service.LoginEndpointInfo()));
        }
    }
}
