/*
 * Sends two kinds of trade changes to a remote service: memo updates and buyer shipping address
 * updates. Each method makes a new KdgjConnector, looks up the URL for its command name, and sends
 * the whole request list in one call. If that call throws, the method returns null instead of the
 * exception. No state is shared between calls.
 */
using Adapter;
using HttpConnector;
using Model;
using Model.Adapter.Taobao;
using Model.Adpater;
using Service;
using System;
using System.Collections.Generic;

namespace Adapter.Taobao
{
    public class TaoBaoTradeModifyAdaptor:IAdapter.ITaoBaoModifyTradeAdaptor, Service.IService
    {

        public string GetName()
        {
            return "ITaoBaoModifyTradeAdaptor";
        }

        public List<AdapterCommonResponse> UpdateMemo(List<TaobaoTradeMemoUpdateRequest> dataList)
        {
            KdgjConnector connector = new KdgjConnector();
            // The same command string keys both the URL lookup and the command passed to getInfo,
            // so both must be changed together.
            string url =Service.DataHelper.Instance.InterfaceURL("interactionHandlerTradeMemoUpdate");
            List<AdapterCommonResponse> infoList = null;
            try
            {
                infoList = connector.getInfo<AdapterCommonResponse, TaobaoTradeMemoUpdateRequest>(url, "interactionHandlerTradeMemoUpdate", dataList);
            }
            catch (Exception)
            {
                // Any exception from the send is swallowed, and the caller receives null in place
                // of a response list.
                infoList = null;
            }

            return infoList;
        }

        public List<AdapterCommonResponse> UpdatBuyerReceiveInfo(List<TaobaoTradeShippingaddressUpdateVO> dataList)
        {
            KdgjConnector connector = new KdgjConnector();
            // This follows the same lookup, send and swallow pattern as UpdateMemo, with the
            // shipping address command and request type.
            string url = Service.DataHelper.Instance.InterfaceURL("interactionHandlerTradeShippingaddressUpdate");
            List<AdapterCommonResponse> infoList = null;
            try
            {
                infoList = connector.getInfo<AdapterCommonResponse, TaobaoTradeShippingaddressUpdateVO>(url,"interactionHandlerTradeShippingaddressUpdate", dataList);
            }
            catch(Exception)
            {
                infoList = null;
            }

            return infoList;
        }
    }
}
