/*
 * Holds only an ID and the two int default flags for send and refund that StoreAddressData also
 * carries, and none of these values is checked.
 */
namespace PriteLio.Service.Address
{
    public class StoreAddressModifyData
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _IsDefaultSend;
        public int IsDefaultSend
        {
            get { return _IsDefaultSend; }
            set { _IsDefaultSend = value; }
        }

        private int _IsDefaultRefund;
        public int IsDefaultRefund
        {
            get { return _IsDefaultRefund; }
            set { _IsDefaultRefund = value; }
        }
    }
}
