namespace IClient
{
    /// <summary>
    /// Contract for syncing store addresses into the client.
    /// </summary>
    public interface IStoreAddressMgr
    {
        void SynStoreAddress();
    }
}
