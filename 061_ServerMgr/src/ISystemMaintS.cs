namespace ServerMgr
{
    using System.Collections.Generic;
    using Ice;
    using Ice.Instrumentation;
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
