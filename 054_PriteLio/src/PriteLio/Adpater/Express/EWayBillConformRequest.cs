/*
 * Carries a request for a logistics provider: merchant ID, provider ID, customer code and a list
 * of sequence values.
 */
namespace PriteLio.Adpater.Express
{
    using System.Collections.Generic;

    public class EWayBillConformRequest
    {
        private long _bossId;
        private string _logisticProviderId;
        private string _customerCode;
        //处理单面单映射关系
        private List<long> _sequence;

        public long bossId { get => _bossId;set => _bossId = value; }
        public string logisticProviderId { get => _logisticProviderId; set => _logisticProviderId = value; }
        public string customerCode { get => _customerCode; set => _customerCode = value; }
        /// <summary>
        /// The list starts null and the setter keeps the caller's reference, so later changes to
        /// that list show through here.
        /// </summary>
        public List<long> sequence { get => _sequence; set => _sequence = value; }
    }
}
