/*
 * Holds the parameters of a commodity sync request as plain settable properties, with no logic of
 * its own.
 */
namespace Adapter.Taobao
{
    internal class SyncCommodityRequest
    {
        public string theLastTime { get; set; }

        public string jdpStartModified { get; set; }

        public long serverKey { get; set; }

        public string serverVersion { get; set; }

        public long groupId { get; set; }
    }
}
