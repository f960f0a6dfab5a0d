namespace PriteLio.Service
{
    /// <summary>
    /// A store together with the boss that owns it.
    /// </summary>
    public class BossStoreID
    {
        public long BossID { get; set; }
        public long StoreID { get; set; }
    }
}
