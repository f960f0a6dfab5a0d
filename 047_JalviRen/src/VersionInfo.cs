namespace JalviRen
{
    /// <summary>
    /// One package to install, as DALMETRAServerConnector fills it from the version query.
    /// </summary>
    public class VersionInfo
    {
        public long needUpdateDirectly { get; set; }
        public string toVersion { get; set; }
        public string[] versionMsg { get; set; }
        public string packageUrl { get; set; }
        public string packageMd5 { get; set; }
    }
}
