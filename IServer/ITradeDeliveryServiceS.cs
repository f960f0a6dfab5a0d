/*
 * Declares two operations over TaobaoTradeDeliveryRequest lists, each with a dbIndex: one returns
 * a list for a limitedCount, the other takes one.
 */
using System.Collections.Generic;
using Model.Adapter.Taobao;
using Service;

namespace IServer
{
    public interface ITradeDeliveryServiceS : IService
    {
        void DeliveryTrade(List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex);
        List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(int limitedCount, int dbIndex);
    }
}
