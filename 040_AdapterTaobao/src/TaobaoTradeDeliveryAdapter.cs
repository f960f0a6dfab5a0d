/*
 * Sends order delivery requests to the server's send-all-order command and returns its responses.
 * Null or empty input returns null without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Adapter.Taobao;
using Model.Adapter.Taobao;

namespace Adapter.Taobao
{
    public class TaobaoTradeDeliveryAdapter : IAdapter.ITaobaoTradeDeliveryAdapter, Service.IService
    {

        public string GetName()
        {
            return "ITaobaoTradeDeliveryAdapter";
        }

        public List<TaobaoTradeDeliveryResponse> SendToServer(List<TaobaoTradeDeliveryRequest> orderSenderParamslist)
        {
            // An empty request list is rejected here, so the connector is never called with
            // nothing to send.
            if (null == orderSenderParamslist || orderSenderParamslist.Count < 1)
            {
                return null;
            }

            HttpConnector.KdgjConnector connector = new HttpConnector.KdgjConnector();
            string command = "interactionHandlerSendAllOrder";
            string url = Service.DataHelper.Instance.InterfaceURL(command);
            // Exceptions from getInfo are not caught here and reach the caller.
            return connector.getInfo<TaobaoTradeDeliveryResponse, TaobaoTradeDeliveryRequest>(url, command, orderSenderParamslist);
        }
    }
}
