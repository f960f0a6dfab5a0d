/*
 * Extends Service.IInit and declares login by name and password, employee add returning a long,
 * removal by ids, batch modify, and queries for employees and roles.
 */
using System;
using System.Collections.Generic;
using PriteLio.Service;

namespace IClient
{
    public interface IUserMgr : Service.IInit
    {
        void InitClientData();
        void Login(String name, String password);
        void RemoveEmployee(List<long> dataList);
        void RegisterUser(RegisterInfo user);
        long AddEmployee(RegisterInfo user);
        void ModifyEmployee(List<RegisterInfo> dataList);
        List<EmployeeData> GetAllEmployee();
        List<RoleData> GetAllRole();
        EmployeeData GetEmployeeByID(long ID);
    }
}
