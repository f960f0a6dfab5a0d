namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    using Ice;
    using Ice.Instrumentation;
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemControlSPrx : Ice.ObjectPrx
    {
        void PutFile(string auth, string fileName, long offset, byte[] data);
        void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data);
        Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_PutFile(Ice.AsyncResult r__);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size);
        Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_GetFile(out byte[] data, Ice.AsyncResult r__);
        void ListFile(string dir, out List<DirInfo> data);
        void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir);
        Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ListFile(string dir, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ListFile(string dir, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ListFile(out List<DirInfo> data, Ice.AsyncResult r__);
        string CurDir();
        string CurDir(Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir();
        Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir(Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_CurDir(Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_CurDir(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        string end_CurDir(Ice.AsyncResult r__);
        void StartServer(string auth);
        void StartServer(string auth, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth);
        Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_StartServer(string auth, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_StartServer(string auth, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_StartServer(Ice.AsyncResult r__);
        void StopServer(string auth);
        void StopServer(string auth, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth);
        Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_StopServer(string auth, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_StopServer(string auth, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_StopServer(Ice.AsyncResult r__);
        List<ProcessInfo> GetProcessInfo();
        List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo();
        Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo(Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetProcessInfo(Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetProcessInfo(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        List<ProcessInfo> end_GetProcessInfo(Ice.AsyncResult r__);
        void StartServerByName(string auth, string name);
        void StartServerByName(string auth, string name, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name);
        Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_StartServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_StartServerByName(string auth, string name, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_StartServerByName(Ice.AsyncResult r__);
        void StopServerByName(string auth, string name);
        void StopServerByName(string auth, string name, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name);
        Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_StopServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_StopServerByName(string auth, string name, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_StopServerByName(Ice.AsyncResult r__);
    }
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemControlSOperations_
    {
        void PutFile(string auth, string fileName, long offset, byte[] data, Ice.Current current__);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Ice.Current current__);
        void ListFile(string dir, out List<DirInfo> data, Ice.Current current__);
        string CurDir(Ice.Current current__);
        void StartServer(string auth, Ice.Current current__);
        void StopServer(string auth, Ice.Current current__);
        List<ProcessInfo> GetProcessInfo(Ice.Current current__);
        void StartServerByName(string auth, string name, Ice.Current current__);
        void StopServerByName(string auth, string name, Ice.Current current__);
    }
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemControlSOperationsNC_
    {
        void PutFile(string auth, string fileName, long offset, byte[] data);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data);
        void ListFile(string dir, out List<DirInfo> data);
        string CurDir();
        void StartServer(string auth);
        void StopServer(string auth);
        List<ProcessInfo> GetProcessInfo();
        void StartServerByName(string auth, string name);
        void StopServerByName(string auth, string name);
    }
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemControlSDel_ : Ice.ObjectDel_
    {
        void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string CurDir(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void StartServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void StopServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void StartServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void StopServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
