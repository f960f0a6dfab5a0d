/*
 * Plain serializable containers for a waybill print-check request. TaobaoWayBillIPrintVO carries
 * the bossId, storeId and terraceType identifiers together with one
 * TaobaoWayBillIPrintApplyPrintCheckRequestVO, which holds a cp_code and a list of
 * TaobaoWayBillIPrintCheckInfo entries. No property checks or changes its value: each getter
 * returns exactly what its setter stored.
 */
using System;
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillIPrintVO
    {
        private long _bossId;

        public long bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private long _storeId;

        public long storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }
        private long _terraceType;

        public long terraceType
        {
            get { return _terraceType; }
            set { _terraceType = value; }
        }


        private TaobaoWayBillIPrintApplyPrintCheckRequestVO _waybillApplyPrintCheckRequest;

        public TaobaoWayBillIPrintApplyPrintCheckRequestVO waybillApplyPrintCheckRequest
        {
            get { return _waybillApplyPrintCheckRequest; }
            set { _waybillApplyPrintCheckRequest = value; }
        }
    }

    [Serializable]
    public class TaobaoWayBillIPrintApplyPrintCheckRequestVO
    {

        public string cp_code
        {
            get { return _cp_code; }
            set { _cp_code = value; }
        }
        private string _cp_code;
        /// <summary>
        /// This field is not initialized, so print_check_info_cols reads as null until a caller
        /// assigns a list.
        /// </summary>
        private List<TaobaoWayBillIPrintCheckInfo> _print_check_info_cols;

        public List<TaobaoWayBillIPrintCheckInfo> print_check_info_cols
        {
            get { return _print_check_info_cols; }
            set { _print_check_info_cols = value; }
        }
    }
}
