// Written from its caller (019) and its implementation (027 UserEWayBillInfoDao).
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IDao
{
    public interface IUserEWayBillInfoDao : Service.IService
    {
        List<UserEWayBillInfo> GetAccountInfo(long bossId, long storeId);

        List<AddressInfo> GetAddressList(List<string> addressIdList);
    }
}
