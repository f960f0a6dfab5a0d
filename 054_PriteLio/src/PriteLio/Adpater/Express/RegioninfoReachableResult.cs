using System.Collections.Generic;

namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// Reachability records returned by an incremental reachability sync.
    /// </summary>
    public class RegioninfoReachableResult
    {
        public List<RegioninfoReachable> regioninfoReachableList { get; set; }
    }
}
