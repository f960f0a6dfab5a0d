#pragma warning disable 1591

namespace ServerMgr
{
#pragma warning disable 1591

using System.Runtime.InteropServices;
using System;
[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class ISystemControlSDisp_ : Ice.ObjectImpl, ISystemControlS
{
    public static readonly string[] ids__ =
    {
        "::Ice::Object",
        "::ServerMgr::ISystemControlS"
    };

    public void PutFile(string auth, string fileName, long offset, byte[] data)
    {
        PutFile(auth, fileName, offset, data, Ice.ObjectImpl.defaultCurrent);
    }

    public void GetFile(string auth, string fileName, long offset, long size, out byte[] data)
    {
        GetFile(auth, fileName, offset, size, out data, Ice.ObjectImpl.defaultCurrent);
    }

    public void ListFile(string dir, out System.Collections.Generic.List<DirInfo> data)
    {
        ListFile(dir, out data, Ice.ObjectImpl.defaultCurrent);
    }

    public string CurDir()
    {
        return CurDir(Ice.ObjectImpl.defaultCurrent);
    }

    public void StartServer(string auth)
    {
        StartServer(auth, Ice.ObjectImpl.defaultCurrent);
    }

    public void StopServer(string auth)
    {
        StopServer(auth, Ice.ObjectImpl.defaultCurrent);
    }

    public System.Collections.Generic.List<ProcessInfo> GetProcessInfo()
    {
        return GetProcessInfo(Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void PutFile(string auth, string fileName, long offset, byte[] data, Ice.Current current__);
    public static Ice.DispatchStatus PutFile___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        string fileName;
        fileName = inStream__.readString();
        long offset;
        offset = inStream__.readLong();
        byte[] data;
        data = FileByteListHelper.read(inStream__);
        inS__.endReadParams();
        try
        {
            ((ISystemControlSOperations_)obj__).PutFile(auth, fileName, offset, data, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Ice.Current current__);
    public static Ice.DispatchStatus GetFile___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        string fileName;
        fileName = inStream__.readString();
        long offset;
        offset = inStream__.readLong();
        long size;
        size = inStream__.readLong();
        inS__.endReadParams();
        byte[] data;
        try
        {
            ((ISystemControlSOperations_)obj__).GetFile(auth, fileName, offset, size, out data, current__);
            IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            FileByteListHelper.write(outStream__, data);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract void ListFile(string dir, out System.Collections.Generic.List<DirInfo> data, Ice.Current current__);
    public static Ice.DispatchStatus ListFile___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string dir;
        dir = inStream__.readString();
        inS__.endReadParams();
        System.Collections.Generic.List<DirInfo> data;
        try
        {
            ((ISystemControlSOperations_)obj__).ListFile(dir, out data, current__);
            IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            DirInfoListHelper.write(outStream__, data);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract string CurDir(Ice.Current current__);
    public static Ice.DispatchStatus CurDir___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        inS__.readEmptyParams();
        try
        {
            string ret__ = ((ISystemControlSOperations_)obj__).CurDir(current__);
            IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            outStream__.writeString(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract void StartServer(string auth, Ice.Current current__);
    public static Ice.DispatchStatus StartServer___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        inS__.endReadParams();
        try
        {
            ((ISystemControlSOperations_)obj__).StartServer(auth, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract void StopServer(string auth, Ice.Current current__);
    public static Ice.DispatchStatus StopServer___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        inS__.endReadParams();
        try
        {
            ((ISystemControlSOperations_)obj__).StopServer(auth, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public abstract System.Collections.Generic.List<ProcessInfo> GetProcessInfo(Ice.Current current__);
    public static Ice.DispatchStatus GetProcessInfo___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        inS__.readEmptyParams();
        try
        {
            System.Collections.Generic.List<ProcessInfo> ret__ = ((ISystemControlSOperations_)obj__).GetProcessInfo(current__);
            IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            ProcessInfoListHelper.write(outStream__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public void StartServerByName(string auth, string name)
    {
        StartServerByName(auth, name, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void StartServerByName(string auth, string name, Ice.Current current__);
    public static Ice.DispatchStatus StartServerByName___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        string name;
        name = inStream__.readString();
        inS__.endReadParams();
        try
        {
            ((ISystemControlSOperations_)obj__).StartServerByName(auth, name, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public void StopServerByName(string auth, string name)
    {
        StopServerByName(auth, name, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void StopServerByName(string auth, string name, Ice.Current current__);
    public static Ice.DispatchStatus StopServerByName___(ISystemControlS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inStream__ = inS__.startReadParams();
        string auth;
        auth = inStream__.readString();
        string name;
        name = inStream__.readString();
        inS__.endReadParams();
        try
        {
            ((ISystemControlSOperations_)obj__).StopServerByName(auth, name, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(SystemMaintException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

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

    private static string[] all__ = { "CurDir", "GetFile", "GetProcessInfo", "ListFile", "PutFile", "StartServer", "StartServerByName", "StopServer", "StopServerByName", "ice_id", "ice_ids", "ice_isA", "ice_ping" };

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
                return CurDir___(this, inS__, current__);
            }
            case 1:
            {
                return GetFile___(this, inS__, current__);
            }
            case 2:
            {
                return GetProcessInfo___(this, inS__, current__);
            }
            case 3:
            {
                return ListFile___(this, inS__, current__);
            }
            case 4:
            {
                return PutFile___(this, inS__, current__);
            }
            case 5:
            {
                return StartServer___(this, inS__, current__);
            }
            case 6:
            {
                return StartServerByName___(this, inS__, current__);
            }
            case 7:
            {
                return StopServer___(this, inS__, current__);
            }
            case 8:
            {
                return StopServerByName___(this, inS__, current__);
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
}

}

#pragma warning restore 1591
