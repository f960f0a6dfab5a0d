// Written from its caller (076 UserMgrS) and its implementation (071 UserDao).
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service;

namespace IDao
{
    public interface IUserDao : Service.IService
    {
        /// <summary>
        /// Takes a nickname and returns a bool.
        /// </summary>
        bool IsEmpolyeeExist(string nickName);

        long RegisterUser(RegisterInfo user);

        /// <summary>
        /// Takes a name, a password and a LoginEndpointInfo and returns a LoginResultInfo.
        /// </summary>
        LoginResultInfo Login(string name, string password, LoginEndpointInfo endPoint);

        /// <summary>
        /// AddEmpolyee returns a long; RemoveEmployee takes a list of longs and ModifyEmployee a
        /// list of EmployeeInfo.
        /// </summary>
        long AddEmpolyee(EmployeeInfo info);

        void RemoveEmployee(List<long> dataList);

        void ModifyEmployee(List<EmployeeInfo> dataList);

        List<EmployeeData> GetAllEmployee();

        List<RoleData> GetAllRole();

        string GetEmpolyeeName(long id);
    }
}
