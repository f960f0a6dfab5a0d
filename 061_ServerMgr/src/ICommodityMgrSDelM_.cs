namespace ServerMgr
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ICommodityMgrSDelM_ : Ice.ObjectDelM_, ICommodityMgrSDel_
    {
        public void ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("ModifyCommodityData", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    CommodityModifyDataListHelper.write(os__, datas);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public void ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("ModifySKUData", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    SKUModifyDataListHelper.write(os__, datas);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SynCommodity", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    DateTimeHelper.write(os__, cStartTime);
                    DateTimeHelper.write(os__, skuStartTime);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream iss__ = outAsync__.startReadParams();
                    datas = CommodityAndSKUDatasHelper.read(iss__);
                    outAsync__.endReadParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }
    }
}
