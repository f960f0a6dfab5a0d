using System;
using PriteLio.DbModel;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// Result of one trade sync call: the trades read, whether more remain and whether the sync version was out of date.
    /// </summary>
    [Serializable]
    public class TaobaoTradeSyncResult
    {
        public bool IsVerionError { get; set; }
        public bool HasMore { get; set; }
        public List<TradeInfo> TradeList { get; set; }
    }
}
