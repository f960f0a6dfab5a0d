namespace ServerMgr
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class IUserMgrSDisp_ : Ice.ObjectImpl, IUserMgrS
{
    #region Slice operations

    public abstract PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, Ice.Current current__);
    public PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env)
    {
        return GetClientInitData(env, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract string GetServerKey(Service.Environment env, Ice.Current current__);
    public string GetServerKey(Service.Environment env)
    {
        return GetServerKey(env, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.Current current__);
    public void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user)
    {
        RegisterUser(env, user, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Ice.Current current__);
    public PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint)
    {
        return Login(env, name, password, endPoint, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.Current current__);
    public long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user)
    {
        return AddEmployee(env, user, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, Ice.Current current__);
    public void RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList)
    {
        RemoveEmployee(env, dataList, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, Ice.Current current__);
    public void ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList)
    {
        ModifyEmployee(env, dataList, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract System.Collections.Generic.List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, Ice.Current current__);
    public System.Collections.Generic.List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env)
    {
        return GetAllEmployee(env, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract System.Collections.Generic.List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, Ice.Current current__);
    public System.Collections.Generic.List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env)
    {
        return GetAllRole(env, Ice.ObjectImpl.defaultCurrent);
    }

    #endregion

    #region Slice type-related members

    public static new readonly string[] ids__ = {
        "::Ice::Object",
        "::ServerMgr::IUserMgrS"
    };

    public override bool ice_isA(string s)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override bool ice_isA(string s, Ice.Current current__)
    {
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override string[] ice_ids()
    {
        return ids__;
    }

    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    public override string ice_id()
    {
        return ids__[1];
    }

    public override string ice_id(Ice.Current current__)
    {
        return ids__[1];
    }

    public static new string ice_staticId()
    {
        return ids__[1];
    }

    #endregion

    #region Operation dispatch

    public static Ice.DispatchStatus GetClientInitData___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            PriteLio.Service.ClientInitData ret__E = ((IUserMgrSOperations_)obj__).GetClientInitData(env, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            ClientInitDataHelper.write(ostr__, ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetServerKey___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            string ret__E = ((IUserMgrSOperations_)obj__).GetServerKey(env, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            ostr__.writeString(ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus RegisterUser___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        PriteLio.Service.RegisterInfo user;
        env = EnvironmentHelper.read(istr__);
        user = RegisterInfoHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            ((IUserMgrSOperations_)obj__).RegisterUser(env, user, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus Login___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        string name;
        string password;
        PriteLio.Service.LoginEndpointInfo endPoint;
        env = EnvironmentHelper.read(istr__);
        name = istr__.readString();
        password = istr__.readString();
        endPoint = LoginEndpointInfoHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            PriteLio.Service.LoginResultInfo ret__E = ((IUserMgrSOperations_)obj__).Login(env, name, password, endPoint, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            LoginResultInfoHelper.write(ostr__, ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus AddEmployee___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        PriteLio.Service.RegisterInfo user;
        env = EnvironmentHelper.read(istr__);
        user = RegisterInfoHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            long ret__E = ((IUserMgrSOperations_)obj__).AddEmployee(env, user, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            ostr__.writeLong(ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus RemoveEmployee___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        System.Collections.Generic.List<long> dataList;
        env = EnvironmentHelper.read(istr__);
        dataList = longListHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            ((IUserMgrSOperations_)obj__).RemoveEmployee(env, dataList, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus ModifyEmployee___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList;
        env = EnvironmentHelper.read(istr__);
        dataList = RegisterInfoListHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            ((IUserMgrSOperations_)obj__).ModifyEmployee(env, dataList, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetAllEmployee___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            System.Collections.Generic.List<PriteLio.Service.EmployeeData> ret__E = ((IUserMgrSOperations_)obj__).GetAllEmployee(env, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EmployeeDataListHelper.write(ostr__, ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetAllRole___(IUserMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            System.Collections.Generic.List<PriteLio.Service.RoleData> ret__E = ((IUserMgrSOperations_)obj__).GetAllRole(env, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            RoleDataListHelper.write(ostr__, ret__E);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__E)
        {
            inS__.writeUserException__(ex__E, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    private static string[] all__ = {
        "AddEmployee",
        "GetAllEmployee",
        "GetAllRole",
        "GetClientInitData",
        "GetServerKey",
        "Login",
        "ModifyEmployee",
        "RegisterUser",
        "RemoveEmployee",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        
        switch(pos)
        {
            case 0:
            {
                return AddEmployee___(this, inS__, current__);
            }
            case 1:
            {
                return GetAllEmployee___(this, inS__, current__);
            }
            case 2:
            {
                return GetAllRole___(this, inS__, current__);
            }
            case 3:
            {
                return GetClientInitData___(this, inS__, current__);
            }
            case 4:
            {
                return GetServerKey___(this, inS__, current__);
            }
            case 5:
            {
                return Login___(this, inS__, current__);
            }
            case 6:
            {
                return ModifyEmployee___(this, inS__, current__);
            }
            case 7:
            {
                return RegisterUser___(this, inS__, current__);
            }
            case 8:
            {
                return RemoveEmployee___(this, inS__, current__);
            }
            case 9:
            {
                return ice_id___(this, inS__, current__);
            }
            case 10:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 11:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 12:
            {
                return ice_ping___(this, inS__, current__);
            }
        }
        
        System.Diagnostics.Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }

    #endregion

    #region Marshaling support

    protected override void writeImpl__(IceInternal.BasicStream os__)
    {
        os__.startWriteSlice(ice_staticId(), -1, true);
        os__.endWriteSlice();
    }

    protected override void readImpl__(IceInternal.BasicStream is__)
    {
        is__.startReadSlice();
        is__.endReadSlice();
    }

    #endregion
}

}
