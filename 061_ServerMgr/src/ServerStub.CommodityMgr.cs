namespace ServerMgr
{
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
#pragma warning disable 1591

[System.Runtime.InteropServices.ComVisible(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class ICommodityMgrSDelD_ : Ice.ObjectDelD_, ICommodityMgrSDel_
{

    public void
    ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "ModifyCommodityData", Ice.OperationMode.Normal, context__);
        Ice.UserException userEx__ = null;

        IceInternal.Direct.RunDelegate del__ = delegate (Ice.Object obj__)
        {
            ICommodityMgrS servant__ = null;
            try
            {
                servant__ = (ICommodityMgrS)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                servant__.ModifyCommodityData(env, datas, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex__)
            {
                userEx__ = ex__;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };

        try
        {
            IceInternal.Direct direct__ = null;
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    //
                    // The called operation raised a user exception.
                    //
                    throw userEx__;
                }
                Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct__.destroy();
            }
        }
        catch(ServiceException)
        {
            throw;
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex__)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
        }
    }

    public void
    ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "ModifySKUData", Ice.OperationMode.Normal, context__);
        Ice.UserException userEx__ = null;

        IceInternal.Direct.RunDelegate del__ = delegate (Ice.Object obj__)
        {
            ICommodityMgrS servant__ = null;
            try
            {
                servant__ = (ICommodityMgrS)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                servant__.ModifySKUData(env, datas, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex__)
            {
                userEx__ = ex__;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };

        try
        {
            IceInternal.Direct direct__ = null;
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    //
                    // The called operation raised a user exception.
                    //
                    throw userEx__;
                }
                Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct__.destroy();
            }
        }
        catch(ServiceException)
        {
            throw;
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex__)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
        }
    }

    public void
    SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "SynCommodity", Ice.OperationMode.Normal, context__);
        PriteLio.Service.Commodity.CommodityAndSKUDatas datasHolder__ = null;
        Ice.UserException userEx__ = null;

        IceInternal.Direct.RunDelegate del__ = delegate (Ice.Object obj__)
        {
            ICommodityMgrS servant__ = null;
            try
            {
                servant__ = (ICommodityMgrS)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            try
            {
                servant__.SynCommodity(env, cStartTime, skuStartTime, out datasHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Ice.UserException ex__)
            {
                userEx__ = ex__;
                return Ice.DispatchStatus.DispatchUserException;
            }
        };

        try
        {
            IceInternal.Direct direct__ = null;
            direct__ = new IceInternal.Direct(current__, del__);
            try
            {
                Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    //
                    // The called operation raised a user exception.
                    //
                    throw userEx__;
                }
                Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct__.destroy();
            }
        }
        catch(ServiceException)
        {
            throw;
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex__)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
        }
        datas = datasHolder__;
    }
}

[System.Runtime.InteropServices.ComVisible(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public abstract class ICommodityMgrSDisp_ : Ice.ObjectImpl, ICommodityMgrS
{
    #region Slice operations

    public void
    ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas)
    {
        ModifyCommodityData(env, datas, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, Ice.Current current__);

    public void
    ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas)
    {
        ModifySKUData(env, datas, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, Ice.Current current__);

    public void
    SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas)
    {
        SynCommodity(env, cStartTime, skuStartTime, out datas, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Ice.Current current__);
    #endregion

    #region Slice type-related members

    public static new readonly string[] ids__ = { "::Ice::Object", "::ServerMgr::ICommodityMgrS" };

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
        return ice_staticId();
    }

    public override string ice_id(Ice.Current current__)
    {
        return ice_staticId();
    }

    public static new string ice_staticId()
    {
        return ids__[1];
    }
    #endregion

    #region Operation dispatch

    public static Ice.DispatchStatus SynCommodity___(ICommodityMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        Service.MyDataTime cStartTime;
        cStartTime = DateTimeHelper.read(istr__);
        Service.MyDataTime skuStartTime;
        skuStartTime = DateTimeHelper.read(istr__);
        inS__.endReadParams();
        PriteLio.Service.Commodity.CommodityAndSKUDatas datas;
        try
        {
            obj__.SynCommodity(env, cStartTime, skuStartTime, out datas, current__);
            IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            CommodityAndSKUDatasHelper.write(ostr__, datas);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus ModifyCommodityData___(ICommodityMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas;
        datas = CommodityModifyDataListHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            obj__.ModifyCommodityData(env, datas, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus ModifySKUData___(ICommodityMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream istr__ = inS__.startReadParams();
        Service.Environment env;
        env = EnvironmentHelper.read(istr__);
        System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas;
        datas = SKUModifyDataListHelper.read(istr__);
        inS__.endReadParams();
        try
        {
            obj__.ModifySKUData(env, datas, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException ex__)
        {
            inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    private static string[] all__ = { "ModifyCommodityData", "ModifySKUData", "SynCommodity", "ice_id", "ice_ids", "ice_isA", "ice_ping" };

    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        int pos__ = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos__ < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        switch(pos__)
        {
            case 0:
            {
                return ModifyCommodityData___(this, inS__, current__);
            }
            case 1:
            {
                return ModifySKUData___(this, inS__, current__);
            }
            case 2:
            {
                return SynCommodity___(this, inS__, current__);
            }
            case 3:
            {
                return ice_id___(this, inS__, current__);
            }
            case 4:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 5:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 6:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        Debug.Assert(false);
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
#pragma warning restore 1591
