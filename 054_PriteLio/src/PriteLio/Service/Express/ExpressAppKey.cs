namespace PriteLio.Service.Express
{
    /// <summary>
    /// Interface account of a courier company.
    /// </summary>
    public class ExpressAppKey
    {
        public long ExpressCompanyID { get; set; }
        public string UserID { get; set; }
        public string AppKey { get; set; }
        public string Secret { get; set; }
    }
}
