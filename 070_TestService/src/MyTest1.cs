/*
 * Manual console test routines. Test only calls RefreshDB, which builds a system-maintenance proxy
 * from the client's "ISystemMaintS.Proxy" property, sends RefreshObject(0) and then waits for
 * input. Test1 encrypts a string with the key-encryption singleton's public key and decrypts it
 * again. Test2 maps a hand-filled store authorization into store and seller records and adds them
 * through the store service.
 */
using System;
using PriteLio.DbModel;
using Service;
using IServer;
using PriteLio.Service.Store;
using IDao;
using ServerMgr;
using KDGJTools;
using IClient;

namespace TestService
{
    public class MyTest1
    {
        public static void Test()
        {
            RefreshDB();
        }
        public static void Test1()
        {
            // The key comes from the same KeyEncrypt.Instance that decrypts below; the static
            // EncrptKey plays the client side and needs only that key.
            var key = KeyEncrypt.Instance.GetPublicKey();

            // 客户端加密
            var s_code = KeyEncrypt.EncrptKey(key, "123455676");

            // 服务器端解密
            var code = KeyEncrypt.Instance.DecrptKey(s_code);
        }

        public static void Test2()
        {
            var s = ServiceMgr.Instance.GetServerProxy("IStoreMgrS") as IServer.IStoreMgrS;
            StoreAuthorizationResponse store = new StoreAuthorizationResponse();
            store.sid = 1234;
            store.title = "1244";
            store.nick = "3444";
            store.deadline = "2014";
            store.created = DateTime.Now;
            store.desc = "3444";
            store.bulletin = "3444";
            store.pic_path = "3444";
            store.terraceInfo = 11;


            // Fields come from the response: sid becomes ID, title becomes Name, nick becomes
            // Nickname, created becomes StartTime, and terraceInfo is cast to int for TerraceType.
            // Mall, seller, store type and picture ids stay at zero, and BossID comes from
            // ServiceUtil.
            StoreInfo storeinfo = new StoreInfo()
            {
                ID = store.sid,
                BossID = ServiceUtil.Instance.BossID,
                Name = store.title,
                MallID = 0,
                SellerID = 0,
                Nickname = store.nick,
                AuthState = 1,
                AuthOutOfDate = DateTime.Now,
                StoreTypeID = 0,
                StartTime = store.created,
                Description = store.desc,
                Bulletin = store.bulletin,
                PicID = 0,
                PicURL = store.pic_path,
                ShowcaseCount = 0,
                ShowcaseRemain = 0,
                IDInMall = "",
                Remark = "",
                TerraceType = (int)store.terraceInfo
            };
            SellerInfo sellerinfo = new SellerInfo()
            {
                ID = 0,
                BossID = ServiceUtil.Instance.BossID,
                MallID = 0,
                Nickname = store.nick,
                IDInMall = "",
                Remark = ""

            };
            // AddStoreSellerInfo hands back a seller id through this out parameter, while the
            // SellerInfo passed in carries ID 0.
            long sellerid;
            s.AddStoreSellerInfo(storeinfo, sellerinfo, out sellerid);
        }

        public static void RefreshDB()
        {
            System.Console.WriteLine("Begin refresh data config");
            ISystemMaintSPrx s2 = ISystemMaintSPrxHelper.checkedCast(ClientUtil.Instance.ic.propertyToProxy("ISystemMaintS.Proxy"));
            s2.RefreshObject(0);

            System.Console.WriteLine("refresh data config ok");
            // Keeps the console open until a line is entered.
            System.Console.ReadLine();
        }
    }
}
