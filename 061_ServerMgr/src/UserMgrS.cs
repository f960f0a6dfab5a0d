namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Ice.Instrumentation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IUserMgrSPrx : Ice.ObjectPrx
    {
        PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env);
        PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_GetClientInitData> begin_GetClientInitData(Service.Environment env);
        Ice.AsyncResult<Callback_IUserMgrS_GetClientInitData> begin_GetClientInitData(Service.Environment env, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetClientInitData(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetClientInitData(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.ClientInitData end_GetClientInitData(Ice.AsyncResult r__);

        string GetServerKey(Service.Environment env);
        string GetServerKey(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_GetServerKey> begin_GetServerKey(Service.Environment env);
        Ice.AsyncResult<Callback_IUserMgrS_GetServerKey> begin_GetServerKey(Service.Environment env, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetServerKey(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetServerKey(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        string end_GetServerKey(Ice.AsyncResult r__);

        void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user);
        void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_RegisterUser> begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user);
        Ice.AsyncResult<Callback_IUserMgrS_RegisterUser> begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_RegisterUser(Ice.AsyncResult r__);

        PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint);
        PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_Login> begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint);
        Ice.AsyncResult<Callback_IUserMgrS_Login> begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.LoginResultInfo end_Login(Ice.AsyncResult r__);

        long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user);
        long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_AddEmployee> begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user);
        Ice.AsyncResult<Callback_IUserMgrS_AddEmployee> begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        long end_AddEmployee(Ice.AsyncResult r__);

        void RemoveEmployee(Service.Environment env, List<long> dataList);
        void RemoveEmployee(Service.Environment env, List<long> dataList, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_RemoveEmployee> begin_RemoveEmployee(Service.Environment env, List<long> dataList);
        Ice.AsyncResult<Callback_IUserMgrS_RemoveEmployee> begin_RemoveEmployee(Service.Environment env, List<long> dataList, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_RemoveEmployee(Service.Environment env, List<long> dataList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_RemoveEmployee(Service.Environment env, List<long> dataList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_RemoveEmployee(Ice.AsyncResult r__);

        void ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList);
        void ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_ModifyEmployee> begin_ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList);
        Ice.AsyncResult<Callback_IUserMgrS_ModifyEmployee> begin_ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ModifyEmployee(Ice.AsyncResult r__);

        List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env);
        List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_GetAllEmployee> begin_GetAllEmployee(Service.Environment env);
        Ice.AsyncResult<Callback_IUserMgrS_GetAllEmployee> begin_GetAllEmployee(Service.Environment env, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetAllEmployee(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetAllEmployee(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        List<PriteLio.Service.EmployeeData> end_GetAllEmployee(Ice.AsyncResult r__);

        List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env);
        List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_IUserMgrS_GetAllRole> begin_GetAllRole(Service.Environment env);
        Ice.AsyncResult<Callback_IUserMgrS_GetAllRole> begin_GetAllRole(Service.Environment env, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetAllRole(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetAllRole(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        List<PriteLio.Service.RoleData> end_GetAllRole(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IUserMgrSOperationsNC_
    {
        PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env);
        string GetServerKey(Service.Environment env);
        void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user);
        PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint);
        long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user);
        void RemoveEmployee(Service.Environment env, List<long> dataList);
        void ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList);
        List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env);
        List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IUserMgrSOperations_
    {
        PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, Ice.Current current__);
        string GetServerKey(Service.Environment env, Ice.Current current__);
        void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.Current current__);
        PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Ice.Current current__);
        long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.Current current__);
        void RemoveEmployee(Service.Environment env, List<long> dataList, Ice.Current current__);
        void ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Ice.Current current__);
        List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, Ice.Current current__);
        List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IUserMgrSDel_ : Ice.ObjectDel_
    {
        PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string GetServerKey(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void RemoveEmployee(Service.Environment env, List<long> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ModifyEmployee(Service.Environment env, List<PriteLio.Service.RegisterInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
