/*
 * Trade download contract for lists of store IDs: download by increment, by time span or by a
 * string list, each also giving an out TradeClientInterfaceResult, plus a delivery-status sync.
 */
using System;
using System.Collections.Generic;
using PriteLio.Service;

namespace IClient
{
    public interface ITradeDownloadService
    {
        List<OrderDownloadResult> OrderDownloadByIncrement(List<long> storeIdList, out TradeClientInterfaceResult clientResult);
        List<OrderDownloadResult> OrderDownloadByTimeSpan(List<long> storeIdList, DateTime beginTime, DateTime endTime, out TradeClientInterfaceResult clientResult);
        List<OrderDownloadResult> OrderDownloadByTidList(List<string> strList, List<long> storeIdList, out TradeClientInterfaceResult clientResult);
        TradeClientInterfaceResult SyncTradeDeliveryStatus();
    }
}
