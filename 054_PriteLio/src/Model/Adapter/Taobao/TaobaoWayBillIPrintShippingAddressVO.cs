/*
 * Holds the shipping-side address for the waybill check info with the same five strings as the
 * consignee address type, though the two types are distinct and not interchangeable. Fields start
 * as null and are never checked.
 */
using System;
using System.Data.SqlClient;
namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillIPrintShippingAddressVO
    {
        /// <summary>
        /// Each property only reads or writes its backing field, with no trimming or checks.
        /// </summary>
        private string _province;
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
        private string _address_detail;
        public string address_detail
        {
            get { return _address_detail; }
            set { _address_detail = value; }
        }
        private string _area;
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }
        private string _city;
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        private string _town;
        public string town
        {
            get { return _town; }
            set { _town = value; }
        }
    }
}
