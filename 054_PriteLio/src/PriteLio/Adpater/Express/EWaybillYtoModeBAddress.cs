namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// Sender or receiver of a YTO B-mode order.
    /// </summary>
    public class EWaybillYtoModeBAddress
    {
        public string name { get; set; }
        public int postCode { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string prov { get; set; }
        public string city { get; set; }
        public string address { get; set; }
    }
}
