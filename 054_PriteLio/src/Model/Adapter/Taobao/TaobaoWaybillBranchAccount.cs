/*
 * A serializable record of one waybill branch account. It holds the codes that identify the branch
 * and the logistics provider, the seller it belongs to, running counts of bound, allocated,
 * cancelled and printed orders, and the branch's shipping addresses. Every property passes
 * straight through to its backing field with no validation, so whoever fills the object must keep
 * the counters consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// 物流宝后台接口文档中的对象TaobaoWaybillBranchAccount
    /// </summary>
    [Serializable]
	public class TaobaoWaybillBranchAccount
	{
        /// <summary>
        /// The four long counters default to 0 when never set, so a zero cannot be told apart from
        /// a value that was never supplied.
        /// </summary>
        private long _allocatedQuantity;
        /// <summary>
        /// 已获取物流订单数量
        /// </summary>
        public long allocatedQuantity
        {
            get { return _allocatedQuantity; }
            set { _allocatedQuantity = value; }
        }
        private long _cancelQuantity;
        /// <summary>
        /// 已执行取消的物流单数量
        /// </summary>
        public long cancelQuantity
        {
            get { return _cancelQuantity; }
            set { _cancelQuantity = value; }
        }
        private long _printQuantity;
        /// <summary>
        /// 已打印面单数量
        /// </summary>
        public long printQuantity
        {
            get { return _printQuantity; }
            set { _printQuantity = value; }
        }

        private string _branchCode;
        /// <summary>
        /// 网点机构代码
        /// </summary>
        public string branchCode
        {
            get { return _branchCode; }
            set { _branchCode = value; }
        }
        private string _cpCode;
        /// <summary>
        /// 物流服务商编码
        /// </summary>
        public string cpCode
        {
            get { return _cpCode; }
            set { _cpCode = value; }
        }
        private long _quantity;
        /// <summary>
        /// 绑定的物流订单数量
        /// </summary>
        public long quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private long _sellerId;
        /// <summary>
        /// 卖家ID
        /// </summary>
        public long sellerId
        {
            get { return _sellerId; }
            set { _sellerId = value; }
        }
        /// <summary>
        /// This field has no initializer, so the list stays null until it is assigned; callers must
        /// check for null before iterating the addresses.
        /// </summary>
        private List<TaobaoWaybillAddress> _shippAddressCols;
        /// <summary>
        /// 网点商家地址列表，只返回地址信息（省、市、区、街道、详细地址、网点联系人、网点电话、邮政编码,对象键值：shippAddress）
        /// </summary>
        public List<TaobaoWaybillAddress> shippAddressCols
        {
            get { return _shippAddressCols; }
            set { _shippAddressCols = value; }
        }
	}
}
