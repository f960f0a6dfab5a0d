namespace ServerMgr
{

[System.Runtime.InteropServices.ComVisible(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public abstract class IPrintTemplateServiceSDisp_ : Ice.ObjectImpl, IPrintTemplateServiceS
{
    public static readonly string[] ids__ = new string[]
    {
        "::Ice::Object",
        "::ServerMgr::IPrintTemplateServiceS"
    };

    private static string[] all__ = new string[]
    {
        "AddDefTemplateInfo",
        "AddTemplateInfo",
        "CopyDefDataToTemplateInfo",
        "GetDefTemplate",
        "SaveReportToDB",
        "UpdateLoaclPrinterToDB",
        "UpdateTemplateInfo",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public abstract void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Ice.Current current__);
    public void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID)
    {
        SaveReportToDB(env, stream, templateID, deftemplateID, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Ice.Current current__);
    public void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info)
    {
        UpdateTemplateInfo(env, info, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, Ice.Current current__);
    public PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg)
    {
        return AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msg, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Ice.Current current__);
    public void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def)
    {
        AddDefTemplateInfo(env, def, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void CopyDefDataToTemplateInfo(Service.Environment env, int type, Ice.Current current__);
    public void CopyDefDataToTemplateInfo(Service.Environment env, int type)
    {
        CopyDefDataToTemplateInfo(env, type, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, Ice.Current current__);
    public System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter)
    {
        return UpdateLoaclPrinterToDB(env, listLocalPrinter, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Ice.Current current__);
    public System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime)
    {
        return GetDefTemplate(env, startTime, Ice.ObjectImpl.defaultCurrent);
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

    public static Ice.DispatchStatus SaveReportToDB___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        byte[] stream;
        stream = byteArrayHelper.read(inS);
        long templateID;
        templateID = inS.readLong();
        long deftemplateID;
        deftemplateID = inS.readLong();
        inS__.endReadParams();
        try
        {
            ((IPrintTemplateServiceSOperations_)obj__).SaveReportToDB(env, stream, templateID, deftemplateID, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus UpdateTemplateInfo___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        PriteLio.DbModel.TemplateInfo info;
        info = TemplateInfoHelper.read(inS);
        inS__.endReadParams();
        try
        {
            ((IPrintTemplateServiceSOperations_)obj__).UpdateTemplateInfo(env, info, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus AddTemplateInfo___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        long defTemplateinfoID;
        defTemplateinfoID = inS.readLong();
        long expressID;
        expressID = inS.readLong();
        string temName;
        temName = inS.readString();
        int type;
        type = inS.readInt();
        inS__.endReadParams();
        try
        {
            string msg;
            PriteLio.DbModel.TemplateInfo __ret = ((IPrintTemplateServiceSOperations_)obj__).AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msg, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            ostr__.writeString(msg);
            TemplateInfoHelper.write(ostr__, __ret);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus AddDefTemplateInfo___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        PriteLio.DbModel.DefTemplateInfo def;
        def = DefTemplateInfoHelper.read(inS);
        inS__.endReadParams();
        try
        {
            ((IPrintTemplateServiceSOperations_)obj__).AddDefTemplateInfo(env, def, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus CopyDefDataToTemplateInfo___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        int type;
        type = inS.readInt();
        inS__.endReadParams();
        try
        {
            ((IPrintTemplateServiceSOperations_)obj__).CopyDefDataToTemplateInfo(env, type, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus UpdateLoaclPrinterToDB___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        System.Collections.Generic.List<string> listLocalPrinter;
        listLocalPrinter = stringListHelper.read(inS);
        inS__.endReadParams();
        try
        {
            System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> __ret = ((IPrintTemplateServiceSOperations_)obj__).UpdateLoaclPrinterToDB(env, listLocalPrinter, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            PrinterInfoListHelper.write(ostr__, __ret);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetDefTemplate___(IPrintTemplateServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream inS = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(inS);
        Service.MyDataTime startTime;
        startTime = DateTimeHelper.read(inS);
        inS__.endReadParams();
        try
        {
            System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> __ret = ((IPrintTemplateServiceSOperations_)obj__).GetDefTemplate(env, startTime, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            DefTemplateInfoListHelper.write(ostr__, __ret);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex)
        {
            inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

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
                return AddDefTemplateInfo___(this, inS__, current__);
            }
            case 1:
            {
                return AddTemplateInfo___(this, inS__, current__);
            }
            case 2:
            {
                return CopyDefDataToTemplateInfo___(this, inS__, current__);
            }
            case 3:
            {
                return GetDefTemplate___(this, inS__, current__);
            }
            case 4:
            {
                return SaveReportToDB___(this, inS__, current__);
            }
            case 5:
            {
                return UpdateLoaclPrinterToDB___(this, inS__, current__);
            }
            case 6:
            {
                return UpdateTemplateInfo___(this, inS__, current__);
            }
            case 7:
            {
                return ice_id___(this, inS__, current__);
            }
            case 8:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 9:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 10:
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
