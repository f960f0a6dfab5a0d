/*
 * Bundles the inputs for recycling an electronic waybill code: trade ID, express company ID, the
 * code itself, an express type, a region ID and account credentials.
 */
namespace PriteLio.Service.Express
{
    public class RecycleEWayBillCodeParam
    {
        private long tradeID;
        private long expressCompanyID;
        private string expressCode;
        private int expressType;
        private string regionId;
        private string account;
        private string password;

        public long TradeID { get => tradeID; set => tradeID = value; }
        public long ExpressCompanyID { get => expressCompanyID; set => expressCompanyID = value; }
        public string ExpressCode { get => expressCode; set => expressCode = value; }
        /// <summary>
        /// Express type is an int with no checks; unset it reads 0.
        /// </summary>
        public int ExpressType { get => expressType; set => expressType = value; }
        public string RegionID { get => regionId; set => regionId = value; }
        public string Account { get => account; set => account = value; }
        public string Password { get => password; set => password = value; }
    }
}
