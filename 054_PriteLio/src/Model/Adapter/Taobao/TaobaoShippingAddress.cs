/*
 * Carries a shipping address as five separate strings, from province down to the detailed address,
 * with no validation or formatting; each starts as null until set.
 */
using System;
using Model.Adapter.Taobao;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoShippingAddress
    {
        /// <summary>
        /// Because the class is marked Serializable, formatter-based serialization stores these
        /// private backing fields by name, so renaming one changes the stored shape.
        /// </summary>
        private string _province;
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
        private string _city;
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        private string _area;
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }
        private string _town;
        public string town
        {
            get { return _town; }
            set { _town = value; }
        }
        private string _address_detail;
        public string address_detail
        {
            get { return _address_detail; }
            set { _address_detail = value; }
        }
    }
}
