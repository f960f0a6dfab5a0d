/*
 * Completion signatures for nine user-manager operations. Delegates with a parameter receive the
 * call's return value as ret__, and the parameterless ones belong to operations that return
 * nothing. Each is attached to the typed AsyncResult of the matching begin_ call.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_AddEmployee(long ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_GetAllEmployee(List<PriteLio.Service.EmployeeData> ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_GetAllRole(List<PriteLio.Service.RoleData> ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_GetClientInitData(PriteLio.Service.ClientInitData ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_GetServerKey(string ret__);
    
    /// <summary>
    /// Any outcome the servant places inside LoginResultInfo reaches this callback. Only a failed
    /// invocation takes the exception path instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_Login(PriteLio.Service.LoginResultInfo ret__);
    
    /// <summary>
    /// A callback with no arguments only confirms that the call completed without an exception.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_ModifyEmployee();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_RegisterUser();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IUserMgrS_RemoveEmployee();
}
