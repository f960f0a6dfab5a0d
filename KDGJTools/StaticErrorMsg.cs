// Written from its callers (072 TradeExpressManager, 028 ExpressMgrS, 044 MsgDetailDialog): the process-wide
// result of the last waybill batch, which the message dialog shows.
using System.Collections.Generic;

namespace KDGJTools
{
    public static class StaticErrorMsg
    {
        /// <summary>
        /// Failure text by waybill code, trade id or channel label.
        /// </summary>
        public static Dictionary<string, string> DetailList;
        public static string MainMsg;
        public static string DetailMsg;
        public static int SuccssCount;
        public static int FailedCount;
    }
}
