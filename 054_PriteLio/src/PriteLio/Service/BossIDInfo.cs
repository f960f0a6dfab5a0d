namespace PriteLio.Service
{
    /// <summary>
    /// A boss ID and its name.
    /// </summary>
    public class BossIDInfo
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
