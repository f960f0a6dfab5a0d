/*
 * Starts from the shared ServerFixture of the "server" collection and checks the running server
 * two ways: its captured log, and calls made through Ice proxies built from ClientUtil.Instance's
 * communicator properties. One test rewrites those shared proxy properties through the private
 * InitServer method and must put them back for the other tests. The last two tests check how the
 * server rejects a proxy for an identity it never registered and a call to an operation its
 * servant lacks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ServerMgr;
using Xunit;

namespace ServerTests
{
    /// <summary>The server starts from its run folder and answers over Ice as 070/003 reach it.</summary>
    [Collection("server")]
    public class StartTests
    {
        /// <summary>
        /// Shared by every test in the collection; it exposes the server process and its log.
        /// </summary>
        private readonly ServerFixture server;

        public StartTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ServerLogsReadyAndStaysUp()
        {
            Assert.Contains("ICE Server Ready", server.Log);
            // The log is the failure message, so a crash shows the server's own output.
            Assert.False(server.Server.HasExited, server.Log);
        }

        [Fact]
        public void SystemMaintAnswersPingVersionAndServerID()
        {
            // checkedCast makes a round trip to the server and returns null if the object is not
            // an ISystemMaintS, which the next assert catches.
            ISystemMaintSPrx maint = ISystemMaintSPrxHelper.checkedCast(ClientUtil.Instance.ic.propertyToProxy("ISystemMaintS.Proxy"));
            Assert.NotNull(maint);
            maint.Ping();
            Assert.Equal("1.0.0", maint.GetServerVersion());
            Assert.Equal("1", maint.GetServerID());
        }

        [Fact]
        public void ClientTriesTheAddressItPicks()
        {
            // As when the first picked server doesn't answer: the next pick must be written into the proxies.
            MethodInfo initServer = typeof(ClientUtil).GetMethod("InitServer", BindingFlags.NonPublic | BindingFlags.Instance);
            // InitServer writes the chosen address into these properties, so reading them shows
            // which host it picked.
            Ice.Properties props = ClientUtil.Instance.ic.getProperties();
            try
            {
                initServer.Invoke(ClientUtil.Instance, new object[] { new List<string> { "127.0.0.9" } });
                Assert.Contains("-h 127.0.0.9 ", props.getProperty("ISystemMaintS.Proxy"));
            }
            finally
            {
                // Runs in finally so the later tests still reach the real server even if the
                // assert above fails.
                initServer.Invoke(ClientUtil.Instance, new object[] { new List<string> { "127.0.0.1" } });
            }
            Assert.Contains("-h 127.0.0.1 ", props.getProperty("ISystemMaintS.Proxy"));
            // The restored proxy must reach the server again.
            ISystemMaintSPrxHelper.checkedCast(ClientUtil.Instance.ic.propertyToProxy("ISystemMaintS.Proxy")).Ping();
        }

        [Fact]
        public void UnregisteredIdentityIsRefused()
        {
            Ice.ObjectPrx prx = ClientUtil.Instance.ic.stringToProxy("INoSuchS:tcp -h 127.0.0.1 -p 10001");
            // The server has no servant under "INoSuchS", so checkedCast's round trip raises
            // ObjectNotExistException.
            Assert.Throws<Ice.ObjectNotExistException>(() => ISystemMaintSPrxHelper.checkedCast(prx));
        }

        [Fact]
        public void UnknownOperationIsRefused()
        {
            // The ISystemMaintS servant is reached through a proxy of another interface.
            IServerDBSynSPrx prx = IServerDBSynSPrxHelper.uncheckedCast(ClientUtil.Instance.ic.stringToProxy("ISystemMaintS:tcp -h 127.0.0.1 -p 10001"));
            // uncheckedCast sends nothing, so the GetTable request goes to the ISystemMaintS
            // servant, which has no such operation.
            Assert.Throws<Ice.OperationNotExistException>(() => prx.GetTable(ClientUtil.Instance.Env, "1", new System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn>()));
        }
    }
}
