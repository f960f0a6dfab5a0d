/*
 * Ice servant that answers boss ID index queries. It looks up the boss index DAO from the service
 * manager on each call and passes the query to it.
 */
using System;
using CommonModule;

namespace SystemMaintS
{
    public sealed class IBossIDMgrSI : ServerMgr.IBossIDMgrSDisp_
    {
        public override int GetBossIDIdx(long bossID, Ice.Current current__)
        {
            try
            {
                IDao.IBossDBIndexDao bossDao = Service.ServiceMgr.Instance.GetDAOService(
                    "IBossDBIndexDao") as IDao.IBossDBIndexDao;

                return bossDao.GetBossIDIdx(bossID);
            }
            catch (Exception ex)
            {
                // Any failure, including a null DAO from the cast, is rethrown after conversion by
                // ServerUtil.
                throw ServerUtil.Instance.ConvertException(ex);
            }
        }
    }
}
