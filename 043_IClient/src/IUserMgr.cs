using System;
using System.Collections.Generic;

namespace IClient
{
    /// <summary>
    /// Login and employee removal; InitClientData loads client-side data.
    /// </summary>
    public interface IUserMgr
    {
        void InitClientData();
        void Login(String name, String password);
        void RemoveEmployee(List<long> dataList);
    }
}
