namespace PriteLio.Service.Express
{
    /// <summary>
    /// An issued e-waybill number and whether it can be taken back.
    /// </summary>
    public class EWayBillRetrieveData
    {
        public long ID { get; set; }
        public long BossID { get; set; }
        public long TradeID { get; set; }
        public long DealState { get; set; }
        public long ExpressID { get; set; }
        public string Code { get; set; }
        public int Source { get; set; }
        public bool CanRetrive { get; set; }
    }
}
