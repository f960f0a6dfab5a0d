namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Ice.Instrumentation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeLogServiceSPrx : Ice.ObjectPrx
    {
        void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log);
        void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperationLog> begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log);
        Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperationLog> begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_AddTradeOperationLog(Ice.AsyncResult r__);

        void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark);
        void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__);
        
        Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperLog> begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark);
        Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperLog> begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_AddTradeOperLog(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeLogServiceSOperationsNC_
    {
        void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log);
        void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeLogServiceSOperations_
    {
        void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Ice.Current current__);
        void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeLogServiceSDel_ : Ice.ObjectDel_
    {
        void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
