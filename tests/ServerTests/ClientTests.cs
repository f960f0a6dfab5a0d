using System;
using System.Collections.Generic;
using System.Linq;
using IClient;
using PriteLio.DbModel;
using ServerMgr;
using Service;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// The client services (ModuleCfg &lt;Client&gt;) as the client program joins them: ClientProxy, Ice, the
    /// server, MariaDB, and the local SQLite run/ClientData.db and ClientConfig.db. One boss is logged in
    /// for the whole process (the login state is process-wide).
    /// </summary>
    [Collection("server")]
    public class ClientTests
    {
        private readonly ServerFixture server;

        public ClientTests(ServerFixture server)
        {
            this.server = server;
            Client.Ensure(server);
        }

        private static T Svc<T>(string name)
        {
            return (T)ServiceMgr.Instance.GetClientService(name);
        }

        [Fact]
        public void Scratch()
        {
            var init = ServerFixture.Proxy(IUserMgrSPrxHelper.checkedCast, "IUserMgrS").GetClientInitData(Client.Env);
            throw new Exception(string.Join(",", new object[] { init.EmployeeList, init.MallList, init.StoreTypeList, init.SellerList, init.StoreList, init.ExpressList, init.EnableExpressList, init.StoreDefExpressList, init.EWayBillAccountList }.Select(o => o == null ? "null" : ((System.Collections.ICollection)o).Count.ToString())));
        }

        [Fact]
        public void LoginAndInitClientDataFillTheCaches()
        {
            IUserMgr users = Svc<IUserMgr>("IUserMgr");
            users.Login(Client.Nick, "pw");
            users.InitClientData();
            Assert.Equal(Client.Env.BossID, ServiceUtil.Instance.BossID);
            Assert.Equal(Client.Store, Svc<IStoreMgr>("IStoreMgr").GetAllOperableStoreInfo().Single().ID);
            Assert.Equal("cshop", Svc<IStoreMgr>("IStoreMgr").GetStoreNameByID(Client.Store));
            Assert.Contains(users.GetAllEmployee(), e => e.NickName == Client.Nick);
        }
    }

    /// <summary>The boss every client test works as: registered over Ice with one store, logged in through IUserMgr.</summary>
    internal static class Client
    {
        public static Service.Environment Env;
        public static string Nick;
        public static long Store;

        public static void Ensure(ServerFixture server)
        {
            lock (typeof(Client))
            {
                if (Env != null)
                    return;
                Env = server.NewBoss(out Nick);
                long seller;
                Store = ServerFixture.Proxy(IStoreMgrSPrxHelper.checkedCast, "IStoreMgrS").AddStoreSellerInfo(Env,
                    new StoreInfo { Name = "cshop", Nickname = Nick, MallID = 1, StoreTypeID = 1, TerraceType = 1 }, new SellerInfo { Nickname = Nick, MallID = 1 }, out seller);
                IUserMgr users = (IUserMgr)ServiceMgr.Instance.GetClientServiceNoInit("IUserMgr");
                users.Login(Nick, "pw");
                try { users.InitClientData(); } catch (Exception) { }
            }
        }
    }
}
