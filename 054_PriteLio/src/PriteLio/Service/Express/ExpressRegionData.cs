using PriteLio.DbModel;
using System.Collections.Generic;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// A region with its address and the courier ranges that cover it.
    /// </summary>
    public class ExpressRegionData
    {
        public RegionInfo Region { get; set; }
        public List<ExpressRangeData> Ranges { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string Street { get; set; }
        public string Address { get; set; }
        public string ZipCode { get; set; }
    }
}
