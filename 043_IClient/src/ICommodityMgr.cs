namespace IClient
{
    /// <summary>
    /// Contract for pulling commodity data into the client; the implementation is not shown.
    /// </summary>
    public interface ICommodityMgr
    {
        void SynCommodity();
    }
}
