/*
 * Holds the result of an electronic waybill request: a record id, the assigned mail number and a
 * sequence value, all plain get/set properties.
 */
namespace PriteLio.Adpater.Express
{
    public class EWayBillApplyResponse
    {
        private long _id;
        private string _mailNo;
        private long _sequence;

        public long id { get => _id; set => _id = value; }
        public string mailNo { get => _mailNo; set => _mailNo = value; }
        public long sequence { get => _sequence; set => _sequence = value; }
    }
}
