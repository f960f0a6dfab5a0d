/*
 * Holds the conditions for a default express query: an ID, a store ID, and a region ID held as a
 * string. None of the setters validate their values.
 */
namespace PriteLio.Service.Express
{
    public class DefExpressQueryCond
    {
        private long _id;
        private long _storeID;
        private string _regionID;

        public long ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public long StoreID
        {
            get { return this._storeID; }
            set { this._storeID = value; }
        }

        public string RegionID
        {
            get { return this._regionID; }
            set { this._regionID = value; }
        }
    }
}
