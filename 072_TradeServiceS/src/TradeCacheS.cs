// Written from its caller (TradeWebSynManager.updateTradeIdCache): platform order / sub-order number to local ID.
using System.Collections.Concurrent;

namespace TradeServiceS
{
    /// <summary>
    /// A process-wide lookup from platform order numbers and sub-order numbers to local IDs, shared
    /// through Instance.
    /// </summary>
    public class TradeCacheS
    {
        private static readonly TradeCacheS instance = new TradeCacheS();
        public static TradeCacheS Instance { get { return instance; } }

        /// <summary>
        /// Keeping two maps means an order number and a sub-order number with the same text never
        /// collide.
        /// </summary>
        private readonly ConcurrentDictionary<string, long> tradeIds = new ConcurrentDictionary<string, long>();
        private readonly ConcurrentDictionary<string, long> tradeItemIds = new ConcurrentDictionary<string, long>();

        /// <summary>
        /// The indexer assignment adds or overwrites, so re-adding a number replaces its ID. Both
        /// Remove methods ignore keys that are absent.
        /// </summary>
        public void AddTradeId(string origId, long id) { tradeIds[origId] = id; }
        public void RemoveTradeId(string origId) { long id; tradeIds.TryRemove(origId, out id); }
        public void AddTradeItemId(string origSubId, long id) { tradeItemIds[origSubId] = id; }
        public void RemoveTradeItemId(string origSubId) { long id; tradeItemIds.TryRemove(origSubId, out id); }
    }
}
