namespace PriteLio.Service
{
    /// <summary>
    /// Where a login comes from: client address and UI name and version.
    /// </summary>
    public class LoginEndpointInfo
    {
        public string LoginIP { get; set; }
        public string LoginMac { get; set; }
        public string UIName { get; set; }
        public string UIVersion { get; set; }
    }
}
