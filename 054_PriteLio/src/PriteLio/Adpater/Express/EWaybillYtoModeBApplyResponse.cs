namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// YTO B-mode reply to an apply request; success is the text "true" or "false".
    /// </summary>
    public class EWaybillYtoModeBApplyResponse
    {
        public string success { get; set; }
        public string logisticProviderID { get; set; }
        public string reason { get; set; }
        public EWaybillYtoModeBOder orderMessage { get; set; }
    }
}
