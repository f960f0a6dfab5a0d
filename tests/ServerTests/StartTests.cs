using System;
using ServerMgr;
using Xunit;

namespace ServerTests
{
    /// <summary>The server starts from its run folder and answers over Ice as 070/003 reach it.</summary>
    [Collection("server")]
    public class StartTests
    {
        private readonly ServerFixture server;

        public StartTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ServerLogsReadyAndStaysUp()
        {
            Assert.Contains("ICE Server Ready", server.Log);
            Assert.False(server.Server.HasExited, server.Log);
        }

        [Fact]
        public void SystemMaintAnswersPingVersionAndServerID()
        {
            ISystemMaintSPrx maint = ISystemMaintSPrxHelper.checkedCast(ClientUtil.Instance.ic.propertyToProxy("ISystemMaintS.Proxy"));
            Assert.NotNull(maint);
            maint.Ping();
            Assert.Equal("1.0.0", maint.GetServerVersion());
            Assert.Equal("1", maint.GetServerID());
        }

        [Fact]
        public void UnregisteredIdentityIsRefused()
        {
            Ice.ObjectPrx prx = ClientUtil.Instance.ic.stringToProxy("INoSuchS:tcp -h 127.0.0.1 -p 10001");
            Assert.Throws<Ice.ObjectNotExistException>(() => ISystemMaintSPrxHelper.checkedCast(prx));
        }

        [Fact]
        public void UnknownOperationIsRefused()
        {
            // The ISystemMaintS servant is reached through a proxy of another interface.
            IServerDBSynSPrx prx = IServerDBSynSPrxHelper.uncheckedCast(ClientUtil.Instance.ic.stringToProxy("ISystemMaintS:tcp -h 127.0.0.1 -p 10001"));
            Assert.Throws<Ice.OperationNotExistException>(() => prx.GetTable(ClientUtil.Instance.Env, "1", new System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn>()));
        }
    }
}
