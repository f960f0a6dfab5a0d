/*
 * Declares two ways to record a trade operation: a whole TradeOperLog, or a trade id, operation
 * text, success flag and remark.
 */
using PriteLio.DbModel;
using Service;

namespace IServer
{
    public interface ITradeLogServiceS : IService
    {
        void AddTradeOperationLog(TradeOperLog log);
        void AddTradeOperLog(long tradeId, string operation, bool operSuccss, string remark);
    }
}
