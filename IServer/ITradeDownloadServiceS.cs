/*
 * Declares a single query that takes a TradeDownloadRequest and returns a TradeDownloadResponse.
 */
using PriteLio.Service.Trade;
using Service;

namespace IServer
{
    public interface ITradeDownloadServiceS : IService
    {
        TradeDownloadResponse QueryTradeInfo(TradeDownloadRequest request);
    }
}
