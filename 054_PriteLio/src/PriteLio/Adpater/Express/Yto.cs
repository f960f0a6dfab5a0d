/*
 * Declares two plain shapes: a province, city and district triple used when asking for a
 * destination branch, and a response that wraps a list of LogisticWaybillTrace entries. Neither
 * class validates or fills its values, so the strings and the list stay null until set.
 */
using System.Collections.Generic;

namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// 获取归属网点请求体
    /// </summary>
    public class YtoDestinationCenterRequest
    {
        /// <summary>
        /// 省
        /// </summary>
        private string _Province;
        public string Province
        {
            get { return _Province; }
            set { _Province = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        /// <summary>
        /// 区
        /// </summary>
        private string _District;
        public string District
        {
            get { return _District; }
            set { _District = value; }
        }
    }

    public class LogisticWaybillTraceResponse
    {
        private List<LogisticWaybillTrace> _detailList;

        public List<LogisticWaybillTrace> detailList
        {
            // Returns the list itself, so changes made through it show in the response.
            get { return _detailList; }
            set { _detailList = value; }
        }
    }
}
