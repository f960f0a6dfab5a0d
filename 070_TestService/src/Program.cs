/*
 * Main runs only MyTest1.Test, so Test1 here is never reached from Main. Test1 first times a loop
 * of type-name lookups. It then drives the common DAO through get, delete, exist, add and update
 * on BossInfo. Finally it calls trade-handling and UI-configuration client services that
 * ServiceMgr looks up by interface name.
 */
using System;
using System.Collections.Generic;
using Service;
using IDao;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Concurrent;
using KDGJTools;
using PriteLio.DbModel;
using IServer;
using IClient;

namespace TestService
{
    class Program
    {

        static void Test1()
        {
            AdaptorInterfaceURL d = new AdaptorInterfaceURL();
            BaseEntity baseentity = d;
            var dt = DateTime.Now;
            string dd = null;
            for (int i = 0; i < 10000; i++)
            {
                dd = typeof(AdaptorInterfaceURL).Name;
                dd = typeof(BaseEntity).Name;
            }
            Console.WriteLine((dt - DateTime.Now).TotalMilliseconds);

            // Services are looked up by name and cast with as, which gives null if the returned
            // object does not implement that interface.
            ICommonDao dao =
                    ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
            SQLCondition condition = new SQLCondGTE("id", 265);
            // The condition is an id greater-or-equal test against 265, and the list passes the
            // names "name" and "id".
            var lsl1 = dao.Get<BossInfo>(condition, new List<string>() { "name", "id" });

            dao.Delete<BossInfo>(338);
            var m = dao.Exist<BossInfo>(337);
            m = dao.Exist<BossInfo>(450);


            var b1 = new BossInfo();
            b1.NickName = "name";
            var m1 = dao.Add(b1);

            b1.NickName = "name_new";
            // ID is overwritten with 337 after the add, so the update is keyed to that id, and its
            // column list holds only Name.
            b1.ID = 337;
            m1 = dao.Update(b1, new List<string>() { "Name" });



            var s1 = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;

            // The same three ids are marked printed three times and then unmarked once; the
            // picking calls repeat this with two marks.
            s1.ExpressBatchMarkPrinted(new List<long> { 2618, 2619, 2620 });
            s1.ExpressBatchMarkPrinted(new List<long> { 2618, 2619, 2620 });
            s1.ExpressBatchMarkPrinted(new List<long> { 2618, 2619, 2620 });
            s1.ExpressBatchMarkUnPrinted(new List<long> { 2618, 2619, 2620 });

            s1.PickingBatchMarkPrinted(new List<long> { 2618, 2619, 2620 });
            s1.PickingBatchMarkPrinted(new List<long> { 2618, 2619, 2620 });
            s1.PickingBatchMarkUnPrinted(new List<long> { 2618, 2619, 2620 });

            var s11 = ServiceMgr.Instance.GetClientService("IUIConfigService") as IUIConfigService;

            var k1 = s11.GetRibbonMenuDefaultConfig();
            var k2 = s11.GetUITableDefaulConfigInfo("OrderMainTable");
            var k3 = s11.GetUITableDefaulConfigInfo("OrderItemTable");

            var ss = ServiceMgr.Instance.GetClientService("ITradeViewConverterService") as ITradeViewConverterService;
        }

        static void Main(string[] args)
        {
            MyTest1.Test();
        }
    }
}
