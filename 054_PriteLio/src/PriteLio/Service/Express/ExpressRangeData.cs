using PriteLio.DbModel;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// A courier delivery range with the courier and the region address.
    /// </summary>
    public class ExpressRangeData
    {
        public ExpressRange Range { get; set; }
        public ExpressInfo Express { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string Street { get; set; }
        public string Address { get; set; }
    }
}
