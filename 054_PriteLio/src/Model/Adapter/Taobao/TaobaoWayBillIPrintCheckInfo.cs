/*
 * Groups the data for a single waybill check: the waybill code, sender and consignee contact
 * details, the branch code and name on each side, product type, weight, volume and a user id. Both
 * addresses are nested objects held by reference, and every other member is a plain string or
 * long. Nothing is validated or derived here; string and object members start as null and long
 * members start at 0 until set.
 */
using System;
using System.Data.SqlClient;
namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillIPrintCheckInfo
    {
        /// <summary>
        /// Null until assigned, so reading a member such as consignee_address.province before this
        /// object is set throws a NullReferenceException.
        /// </summary>
        private TaobaoWayBillIPrintConsigneeAddress _consignee_address;
        public TaobaoWayBillIPrintConsigneeAddress consignee_address
        {
            get { return _consignee_address; }
            set { _consignee_address = value; }
        }
        private string _consignee_branch_code;
        public string consignee_branch_code
        {
            get { return _consignee_branch_code; }
            set { _consignee_branch_code = value; }
        }
        private string _consignee_branch_name;
        public string consignee_branch_name
        {
            get { return _consignee_branch_name; }
            set { _consignee_branch_name = value; }
        }
        private string _consignee_name;
        public string consignee_name
        {
            get { return _consignee_name; }
            set { _consignee_name = value; }
        }
        private string _consignee_phone;
        public string consignee_phone
        {
            get { return _consignee_phone; }
            set { _consignee_phone = value; }
        }
        private string _product_type;
        public string product_type
        {
            get { return _product_type; }
            set { _product_type = value; }
        }
        private string _send_name;
        public string send_name
        {
            get { return _send_name; }
            set { _send_name = value; }
        }
        private string _send_phone;
        public string send_phone
        {
            get { return _send_phone; }
            set { _send_phone = value; }
        }
        /// <summary>
        /// This is a different type from the consignee address even though both carry the same five
        /// address strings, so one cannot be assigned to the other without copying field by field.
        /// </summary>
        private TaobaoWayBillIPrintShippingAddressVO _shipping_address;
        public TaobaoWayBillIPrintShippingAddressVO shipping_address
        {
            get { return _shipping_address; }
            set { _shipping_address = value; }
        }
        private string _shipping_branch_code;
        public string shipping_branch_code
        {
            get { return _shipping_branch_code; }
            set { _shipping_branch_code = value; }
        }
        private string _shipping_branch_name;
        public string shipping_branch_name
        {
            get { return _shipping_branch_name; }
            set { _shipping_branch_name = value; }
        }
        private string _short_address;
        public string short_address
        {
            get { return _short_address; }
            set { _short_address = value; }
        }
        private string _waybill_code;
        public string waybill_code
        {
            get { return _waybill_code; }
            set { _waybill_code = value; }
        }
        /// <summary>
        /// Stored as a whole number with no unit applied here; an unset weight reads as 0 and
        /// cannot be told apart from an explicit zero.
        /// </summary>
        private long _weight;
        public long weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// Behaves like weight: a whole number that reads as 0 until set.
        /// </summary>
        private long _valume;
        public long valume
        {
            get { return _valume; }
            set { _valume = value; }
        }
        private long _real_user_id;
        public long real_user_id
        {
            get { return _real_user_id; }
            set { _real_user_id = value; }
        }
    }
}
