namespace ServerMgr
{
    using Ice;
    using System;
    using System.Collections.Generic;
    using PriteLio.Service.Trade;

    #pragma warning disable 1591
    #pragma warning restore 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDownloadServiceSPrx : Ice.ObjectPrx
    {
        TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request);
        TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeDownloadServiceS_QueryTradeInfo> begin_QueryTradeInfo(Service.Environment env, TradeDownloadRequest request);
        Ice.AsyncResult<Callback_ITradeDownloadServiceS_QueryTradeInfo> begin_QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        TradeDownloadResponse end_QueryTradeInfo(Ice.AsyncResult r__);
    }

    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDownloadServiceSOperationsNC_
    {
        TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDownloadServiceSOperations_
    {
        TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDownloadServiceSDel_ : Ice.ObjectDel_
    {
        TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
