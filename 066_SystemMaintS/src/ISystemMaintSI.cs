/*
 * Ice servant for maintenance calls. It reports server ID and version from ServiceUtil and accepts
 * Ping and SetLogLevel without acting on them. It asks the common DAO to refresh from the
 * database, and copies boss ID and name pairs out of the boss index DAO.
 */
using System.Collections.Generic;
using ServerMgr;

namespace SystemMaintS
{
    public sealed class ISystemMaintSI : ISystemMaintSDisp_
    {
        public override string GetServerID(Ice.Current current__)
        {
            return Service.ServiceUtil.Instance.ServerID;
        }

        public override string GetServerVersion(Ice.Current current__)
        {
            return Service.ServiceUtil.Instance.ServerVersion;
        }

        public override void Ping(Ice.Current current__)
        {
        }

        public override void SetLogLevel(int logLevel, Ice.Current current__)
        {
        }

        public override void RefreshObject(int type, Ice.Current current__)
        {
            // The type argument is only logged, and the refresh below is the same for every type.
            Service.Log.Instance.DebugLog("Call ISystemMaintS.RefreshObject,type[{0}]",
                         type);
            var commDao = Service.ServiceMgr.Instance.GetDAOService(
                "ICommonDao") as Service.ICommonDao;
            commDao.RefreshDB();
        }

        public override bool GetBossInfo(long startID, out List<ServerMgr.BossIDInfo> dataList, Ice.Current current__)
        {
            IDao.IBossDBIndexDao bossDao = Service.ServiceMgr.Instance.GetDAOService(
                "IBossDBIndexDao") as IDao.IBossDBIndexDao;

            List<PriteLio.Service.BossIDInfo> data;
            bool ret = bossDao.GetBossInfo(startID, out data);

            // Each service-side entry becomes a new Ice-side BossIDInfo holding only its ID and
            // name. The DAO's result flag is returned unchanged.
            dataList = new List<ServerMgr.BossIDInfo>();
            foreach (PriteLio.Service.BossIDInfo em in data)
            {
                ServerMgr.BossIDInfo em_ = new ServerMgr.BossIDInfo();
                em_.id = em.ID;
                em_.name = em.Name;
                dataList.Add(em_);
            }

            return ret;
        }
    }
}
