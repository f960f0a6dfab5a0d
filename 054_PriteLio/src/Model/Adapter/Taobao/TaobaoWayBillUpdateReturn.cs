/*
 * Holds the data returned for a waybill update: the trade orders it covers, the waybill code, the
 * consignee branch code and name, and a short address, each as a plain property.
 */
using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// [Serializable] lets runtime serializers that honour the attribute persist or copy the
    /// object's private fields.
    /// </summary>
    [Serializable]
    public class TaobaoWayBillUpdateReturn
    {
        /// <summary>
        /// The list stays null until assigned. The setter keeps the caller's list reference, so
        /// later changes to that list show through this property.
        /// </summary>
        private List<string> _trade_order_list;

        public List<string> trade_order_list
        {
            get { return _trade_order_list; }
            set { _trade_order_list = value; }
        }

        private string _waybill_code;

        public string waybill_code
        {
            get { return _waybill_code; }
            set { _waybill_code = value; }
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

        private string _short_address;

        public string short_address
        {
            get { return _short_address; }
            set { _short_address = value; }
        }
    }
}
