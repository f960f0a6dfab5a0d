/*
 * Holds the parts of a consignee address for a waybill update as five string properties, each a
 * plain get/set over a private field that starts as null, with no validation or trimming.
 */
namespace Model.Adapter.Taobao
{
    public class TaobaoWayBillUpdateConsigneeAddress
    {
        private string _address_detail = null;
        public string address_detail
        {
            get { return this._address_detail; }
            set { this._address_detail = value; }
        }
        
        private string _area = null;
        public string area
        {
            get { return this._area; }
            set { this._area = value; }
        }

        private string _city = null;
        /// <summary>
        /// Only this property is spelled with a capital C, so anything that maps by property name
        /// sees City rather than city.
        /// </summary>
        public string City
        {
            get { return this._city; }
            set { this._city = value; }
        }
        
        
        private string _town = null;
        public string town
        {
            get { return this._town; }
            set { this._town = value; }
        }

        private string _province = null;
        public string province
        {
            get { return this._province; }
            set { this._province = value; }
        }
    }
}
