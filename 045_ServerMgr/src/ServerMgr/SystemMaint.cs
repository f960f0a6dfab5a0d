namespace ServerMgr
{
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemMaintSPrx : Ice.ObjectPrx
    {
        void Ping();

        void Ping(Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_Ping> begin_Ping();

        Ice.AsyncResult<Callback_ISystemMaintS_Ping> begin_Ping(Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_Ping(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_Ping(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_Ping(Ice.AsyncResult r__);

        string GetServerVersion();

        string GetServerVersion(Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_GetServerVersion> begin_GetServerVersion();

        Ice.AsyncResult<Callback_ISystemMaintS_GetServerVersion> begin_GetServerVersion(Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetServerVersion(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetServerVersion(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        string end_GetServerVersion(Ice.AsyncResult r__);

        string GetServerID();

        string GetServerID(Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_GetServerID> begin_GetServerID();

        Ice.AsyncResult<Callback_ISystemMaintS_GetServerID> begin_GetServerID(Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetServerID(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetServerID(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        string end_GetServerID(Ice.AsyncResult r__);

        void SetLogLevel(int logLevel);

        void SetLogLevel(int logLevel, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_SetLogLevel> begin_SetLogLevel(int logLevel);

        Ice.AsyncResult<Callback_ISystemMaintS_SetLogLevel> begin_SetLogLevel(int logLevel, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_SetLogLevel(int logLevel, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_SetLogLevel(int logLevel, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_SetLogLevel(Ice.AsyncResult r__);

        void RefreshObject(int type);

        void RefreshObject(int type, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_RefreshObject> begin_RefreshObject(int type);

        Ice.AsyncResult<Callback_ISystemMaintS_RefreshObject> begin_RefreshObject(int type, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_RefreshObject(int type, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_RefreshObject(int type, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_RefreshObject(Ice.AsyncResult r__);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemMaintS_GetBossInfo> begin_GetBossInfo(long startID);

        Ice.AsyncResult<Callback_ISystemMaintS_GetBossInfo> begin_GetBossInfo(long startID, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_GetBossInfo(long startID, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_GetBossInfo(long startID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_GetBossInfo(out List<BossIDInfo> dataList, Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemMaintSOperations_
    {
        void Ping(Ice.Current current__);

        string GetServerVersion(Ice.Current current__);

        string GetServerID(Ice.Current current__);

        void SetLogLevel(int logLevel, Ice.Current current__);

        void RefreshObject(int type, Ice.Current current__);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemMaintSOperationsNC_
    {
        void Ping();

        string GetServerVersion();

        string GetServerID();

        void SetLogLevel(int logLevel);

        void RefreshObject(int type);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ISystemMaintSDel_ : Ice.ObjectDel_
    {
        void Ping(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        string GetServerVersion(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        string GetServerID(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void SetLogLevel(int logLevel, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void RefreshObject(int type, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        bool GetBossInfo(long startID, out List<BossIDInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
