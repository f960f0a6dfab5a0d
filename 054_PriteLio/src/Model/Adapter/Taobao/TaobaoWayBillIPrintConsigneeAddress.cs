/*
 * Holds the consignee's address as five separate strings (province, city, area, town and detailed
 * address) and is the type of the consignee_address member in the waybill check info; none is
 * validated and each starts as null.
 */
using System;
using System.Data.SqlClient;
namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillIPrintConsigneeAddress
    {
        /// <summary>
        /// Because of the Serializable mark, these private field names appear in formatter output.
        /// </summary>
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
        private string _province;
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
    }
}
