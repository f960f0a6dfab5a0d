/*
 * Carries a waybill-get payload as three independent plain properties: a list of merchant order
 * entries, a carrier code and a sender address, each backed by a private field.
 */
using System;
using System.Collections.Generic;
namespace Model.Adapter.Taobao
{
	/// <summary>
	/// Object for [taobao.logistics.waybill.new.get].Execute() response
	/// </summary>
	///
	public class TaobaoWayBillNewGet
	{
		#region Model

        /// <summary>
        /// 商家订单列表
        /// </summary>
		private List<TaobaoTradeOrderInfoCol> _trade_order_info_cols;
		/// <summary>
		/// No default list is created, so this reads null until assigned, and the setter keeps the
		/// caller's list reference as is.
		/// </summary>
		public List<TaobaoTradeOrderInfoCol> trade_order_info_cols
		{
			set{ _trade_order_info_cols=value;}
			get{return _trade_order_info_cols;}
		}

        /// <summary>
        /// 物流服务商对应物流公司代码
        /// </summary>
        private string _cp_code;
        public string cp_code
        {
            set { _cp_code = value; }
            get { return _cp_code; }
        }

        /// <summary>
        /// 发件人信息
        /// </summary>
        private TaobaoShippingAddress _shipping_address;
        public TaobaoShippingAddress shipping_address
        {
            set { _shipping_address = value; }
            get { return _shipping_address; }
        }
		#endregion Model

	}
}
