/*
 * Carries the three values a trace lookup needs: the seller ID, the logistics provider ID and the
 * waybill number, each a plain property over a private field with no checks.
 */
using System;
using System.Xml.Serialization;
using PriteLio.DbModel;


namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// 追踪信息对外对象
    /// </summary>
    public class LogisticWaybillTraceQuery
    {
        private Int64 _bossId;
        /// <summary>
        /// 卖家ID
        /// </summary>
        public Int64 bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private string _logisticProviderId;
        /// <summary>
        /// 物流公司ID
        /// </summary>
        public string logisticProviderId
        {
            get { return _logisticProviderId; }
            set { _logisticProviderId = value; }
        }

        /// <summary>
        /// Stored exactly as given; null and empty waybill numbers are not rejected here.
        /// </summary>
        private string _mailNo;
        /// <summary>
        /// 单号信息
        /// </summary>
        public string mailNo
        {
            get { return _mailNo; }
            set { _mailNo = value; }
        }
    }
}
