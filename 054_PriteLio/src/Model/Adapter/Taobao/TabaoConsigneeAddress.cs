/*
 * A serializable holder for one consignee address, kept as four independent strings: province,
 * city, area and detailed address. None of the setters check or trim values, so null, empty or any
 * length is stored unchanged.
 */
using System;
using System.Xml.Serialization;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// 物流宝后台接口文档中的对象TabaoConsigneeAddress
    /// </summary>
    [Serializable]
	public class TabaoConsigneeAddress
	{
        /// <summary>
        /// Backing fields start as null, so a property read before any assignment returns null, not
        /// an empty string.
        /// </summary>
        private string _address_detail;
        /// <summary>
        /// 详细地址
        /// </summary>
        public string address_detail
        {
            get { return _address_detail; }
            set { _address_detail = value; }
        }
        private string _area;
        /// <summary>
        /// 区
        /// </summary>
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }
        private string _city;
        /// <summary>
        /// 市
        /// </summary>
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        private string _province;
        /// <summary>
        /// 省
        /// </summary>
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
	}
}
