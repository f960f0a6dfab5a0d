// Written from the implementers in 040 (TaobaoTradeDeliveryAdapter, TaoBaoTradeModifyAdaptor, TaobaoGroupSyncAdapter,
// TaobaoTradeSyncAdapter) and their callers (072 TradeServiceS managers, 021 SyncCommonServiceS).
using System.Collections.Generic;
using Model.Adapter.Taobao;
using Model.Adpater;
using PriteLio.DbModel;

namespace IAdapter
{
    public interface ITaobaoTradeDeliveryAdapter
    {
        /// <summary>
        /// Takes a list of delivery requests and returns a list of delivery responses.
        /// </summary>
        List<TaobaoTradeDeliveryResponse> SendToServer(List<TaobaoTradeDeliveryRequest> orderSenderParamslist);
    }

    /// <summary>
    /// Both calls take a batch and return AdapterCommonResponse items, one shared response type for
    /// memo updates and receive-address updates.
    /// </summary>
    public interface ITaoBaoModifyTradeAdaptor
    {
        List<AdapterCommonResponse> UpdateMemo(List<TaobaoTradeMemoUpdateRequest> dataList);
        List<AdapterCommonResponse> UpdatBuyerReceiveInfo(List<TaobaoTradeShippingaddressUpdateVO> dataList);
    }

    public interface ITaobaoGroupSyncAdapter
    {
        /// <summary>
        /// The url comes from the caller rather than from the adapter, so each call can target a
        /// different endpoint.
        /// </summary>
        List<SyncGroupInfo> SyncGroupInfo(string url);
    }

    /// <summary>
    /// SynOrderByID takes a list of by-ID requests and SynOrder takes one batch request; both take
    /// a url and return the same TaobaoTradeSyncResult.
    /// </summary>
    public interface ITaobaoTradeSyncAdapter
    {
        TaobaoTradeSyncResult SynOrderByID(List<TaobaoTradeGetByIDRequest> requestList, string url);
        TaobaoTradeSyncResult SynOrder(TaobaoTradeBatchSyncRequest request, string url);
    }
}
