// Written from its callers (066) and its implementation (071 BossDBIndexDao).
using System.Collections.Generic;
using PriteLio.Service;

namespace IDao
{
    public interface IBossDBIndexDao : Service.IService
    {
        int GetBossIDIdx(long bossID);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList);
    }
}
