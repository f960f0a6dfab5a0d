/*
 * Carries one store address record: IDs that link it to an address, a boss and a store, then the
 * contact and location text, two phone numbers, a company name, a remark, and two int flags for
 * the default send and default refund address. Every property is a plain get and set over a
 * private field with no checks, so null strings and any int values are kept exactly as given.
 */
namespace PriteLio.Service.Address
{
    public class StoreAddressData
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private long _AddressID;
        public long AddressID
        {
            get { return _AddressID; }
            set { _AddressID = value; }
        }

        private long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set { _BossID = value; }
        }

        private string _ContactName;
        public string ContactName
        {
            get { return _ContactName; }
            set { _ContactName = value; }
        }

        private string _Country;
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        private string _Province;
        public string Province
        {
            get { return _Province; }
            set { _Province = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Area;
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        private string _Street;
        /// <summary>
        /// Street is the only virtual property in this class, so it is the only one a subclass can
        /// override.
        /// </summary>
        public virtual string Street
        {
            get { return _Street; }
            set { _Street = value; }
        }

        private string _ZipCode;
        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

        /// <summary>
        /// Address is stored as its own text next to Country through Street, and this class never
        /// builds it from those parts.
        /// </summary>
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private long _StoreID;
        public long StoreID
        {
            get { return _StoreID; }
            set { _StoreID = value; }
        }

        private string _Telephone;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        private string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        /// <summary>
        /// Any int is accepted here; this class neither limits the flag to 0 or 1 nor relates it to
        /// other addresses of the same store.
        /// </summary>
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

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }

}
