/*
 * Two plain data carriers for electronic waybill work. The first is one trace entry: a waybill
 * number, a time and a memo. The second is an apply request naming the enterprise, the provider
 * code, the customer code, the partner account, a quantity and a site. Every property wraps a
 * private field without checks.
 */
namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// The time is kept as a string, so its format is whatever the caller supplies, and nothing
    /// here parses or orders it.
    /// </summary>
    public class LogisticWaybillTrace
    {
        private string _mailNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string mailNo { get { return _mailNo; } set { _mailNo = value; } }

        private string _time;
        /// <summary>
        /// 时间
        /// </summary>
        public string time { get { return _time; } set { _time = value; } }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get { return _memo; } set { _memo = value; } }
    }

    /// <summary>
    /// Values are stored exactly as assigned. The quantity may be zero or negative, and any code
    /// string may be null, because no setter checks them.
    /// </summary>
    public class EWayBillApplyRequest
    {
        private long _bossId;
        /// <summary>
        /// 企业ID
        /// </summary>
        public long bossId { get { return _bossId; } set { _bossId = value; } }

        private string _logisticProviderId;
        /// <summary>
        /// 物流服务商代码
        /// </summary>
        public string logisticProviderId { get { return _logisticProviderId; } set { _logisticProviderId = value; } }

        /// <summary>
        /// 客户端账户标识 (由物流服务商统一分配的客户编码) 
        /// </summary>
        private string _customerCode;
        public string customerCode { get { return _customerCode; } set { _customerCode = value; } }
        
        private string _parternId;
        /// <summary>
        /// 合作伙伴在物流服务商的账号信息-(平台标识)
        /// </summary>
        public string parternId { get { return _parternId; } set { _parternId = value; } }


        /// <summary>
        /// 请求面单数量 
        /// </summary>
        private long _quantity;
        public long quantity { get { return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// 网点信息 
        /// </summary>
        private string _cusite;
        public string cusite { get { return _cusite; } set { _cusite = value; } }


    }
}
