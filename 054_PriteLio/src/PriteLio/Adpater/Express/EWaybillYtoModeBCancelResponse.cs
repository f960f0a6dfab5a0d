namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// YTO B-mode reply to a cancel request; success is the text "true" or "false".
    /// </summary>
    public class EWaybillYtoModeBCancelResponse
    {
        public string success { get; set; }
        public string logisticProviderID { get; set; }
        public string txLogisticID { get; set; }
        public string reason { get; set; }
    }
}
