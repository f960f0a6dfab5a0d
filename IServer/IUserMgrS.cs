/*
 * Declares account operations. RegisterUser and AddEmployee both take a RegisterInfo and
 * ModifyEmployee a list of them, while RemoveEmployee takes only ids; AddEmployee alone returns a
 * long.
 */
using System.Collections.Generic;
using PriteLio.Service;
using Service;

namespace IServer
{
    public interface IUserMgrS : IService
    {
        ClientInitData GetClientInitData();
        string GetServerKey();
        void RegisterUser(RegisterInfo user);
        LoginResultInfo Login(string name, string password, LoginEndpointInfo endPoint);
        long AddEmployee(RegisterInfo user);
        void RemoveEmployee(List<long> dataList);
        void ModifyEmployee(List<RegisterInfo> dataList);
        List<EmployeeData> GetAllEmployee();
        List<RoleData> GetAllRole();
    }
}
