/*
 * Carries the result of a waybill request: a success flag, an error code and message, a list of
 * TaobaoWayBillGetReturnItem entries and a feature string, each in a plain property.
 */
using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillGetReturn
    {

        private string _feature;

        public string feature
        {
            get { return _feature; }
            set { _feature = value; }
        }


        /// <summary>
        /// Starts as null, not an empty list, so readers must check for null before iterating.
        /// </summary>
        private List<TaobaoWayBillGetReturnItem> _waybillApplyNewInfo;

        public List<TaobaoWayBillGetReturnItem> waybillApplyNewInfo
        {
            get { return _waybillApplyNewInfo; }
            set { _waybillApplyNewInfo = value; }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _isSuccess;

        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        private string _errMsg;

        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        private string _errCode;

        public string errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }

    }
}
