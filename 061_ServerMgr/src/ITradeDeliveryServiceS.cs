namespace ServerMgr
{
    using Ice;
    using System;
    using System.Collections.Generic;
    using Model.Adapter.Taobao;

    #pragma warning disable 1591
    #pragma warning restore 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDeliveryServiceSPrx : Ice.ObjectPrx
    {
        void DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex);
        void DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeDeliveryServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex);
        Ice.AsyncResult<Callback_ITradeDeliveryServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_DeliveryTrade(Ice.AsyncResult r__);

        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex);
        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex);
        Ice.AsyncResult<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        List<TaobaoTradeDeliveryRequest> end_GetTaobaoOrderSenderRequest(Ice.AsyncResult r__);
    }

    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDeliveryServiceSOperationsNC_
    {
        void DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex);
        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDeliveryServiceSOperations_
    {
        void DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Ice.Current current__);
        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDeliveryServiceSDel_ : Ice.ObjectDel_
    {
        void DeliveryTrade(Service.Environment env, List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
