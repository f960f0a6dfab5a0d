namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ISystemControlSDelM_ : Ice.ObjectDelM_, ISystemControlSDel_
    {
        public void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("PutFile", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
                    os__.writeString(fileName);
                    os__.writeLong(offset);
                    FileByteListHelper.write(os__, data);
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
                        catch(SystemMaintException)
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

        public void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetFile", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
                    os__.writeString(fileName);
                    os__.writeLong(offset);
                    os__.writeLong(size);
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
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    data = FileByteListHelper.read(is__);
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

        public void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("ListFile", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(dir);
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
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    data = DirInfoListHelper.read(is__);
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

        public string CurDir(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("CurDir", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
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
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    string ret__;
                    ret__ = is__.readString();
                    outAsync__.endReadParams();
                    return ret__;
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

        public void StartServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("StartServer", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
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
                        catch(SystemMaintException)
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

        public void StopServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("StopServer", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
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
                        catch(SystemMaintException)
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

        public List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetProcessInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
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
                        catch(SystemMaintException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    List<ProcessInfo> ret__;
                    ret__ = ProcessInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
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

        public void StartServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("StartServerByName", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
                    os__.writeString(name);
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
                        catch(SystemMaintException)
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

        public void StopServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("StopServerByName", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(auth);
                    os__.writeString(name);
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
                        catch(SystemMaintException)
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
    }
}
