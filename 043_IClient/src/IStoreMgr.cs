using System;

namespace IClient
{
    /// <summary>
    /// storeID identifies the store that changed, letting subscribers refresh just that entry.
    /// </summary>
    public class StoreChangeArgs : EventArgs
    {
        public Int64 storeID { get; set; }
    }
    public interface IStoreMgr
    {
        event EventHandler<StoreChangeArgs> StoreChangeEvent;
        /// <summary>
        /// Name lookups take IDs, and GetAuthStateString turns an auth state code into text.
        /// </summary>
        string GetStoreNameByID(Int64 id);
        String GetMallNameByID(long id);
        string GetStoreTypeNameByID(long id);
        string GetSellerNameByID(long id);
        string GetAuthStateString(int authState);
    }
}
