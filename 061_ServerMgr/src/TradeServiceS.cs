namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Ice.Instrumentation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeServiceSPrx : Ice.ObjectPrx
    {
        PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID);
        PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_ITradeServiceS_SyncTradeByID> begin_SyncTradeByID(Service.Environment env, List<string> tidList, long storeID);
        Ice.AsyncResult<Callback_ITradeServiceS_SyncTradeByID> begin_SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.SyncResult end_SyncTradeByID(Ice.AsyncResult r__);

        PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo);
        PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_ITradeServiceS_SynOrder> begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo);
        Ice.AsyncResult<Callback_ITradeServiceS_SynOrder> begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.SyncResult end_SynOrder(Ice.AsyncResult r__);

        PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID);
        PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_ITradeServiceS_SyncOrderByModifyTime> begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID);
        Ice.AsyncResult<Callback_ITradeServiceS_SyncOrderByModifyTime> begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.SyncResult end_SyncOrderByModifyTime(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeServiceSOperationsNC_
    {
        PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID);
        PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo);
        PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeServiceSOperations_
    {
        PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Ice.Current current__);
        PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Ice.Current current__);
        PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeServiceSDel_ : Ice.ObjectDel_
    {
        PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
