/*
 * Plain data holder for a transfer-center lookup reply: center code and name, plus error, warning
 * and message text.
 */
namespace PriteLio.Adpater.Express
{
    public class YtoDestinationCenterResponse
    {
        public string TransferCenterCode { get; set; }
        public string TransferCenterName { get; set; }
        public string error { get; set; }
        public string warning { get; set; }
        public string message { get; set; }
    }
}
