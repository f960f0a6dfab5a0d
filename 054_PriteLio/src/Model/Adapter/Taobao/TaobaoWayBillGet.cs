using System;

namespace Model.Adapter.Taobao
{
    /// <summary>
    ///   获取电子面单请求
    /// </summary>
    [Serializable]
    public class TaobaoWayBillGet
    {
        /// <summary>
        ///   客户Boss ID
        /// </summary>
        private long _bossId;

        /// <summary>
        ///   店铺Id
        /// </summary>
        private long _storeId;

        /// <summary>
        ///   电商平台类型
        /// </summary>
        private long _terraceType;

        /// <summary>
        ///   面单详情
        /// </summary>
        private TaobaoWayBillNewGet _waybillApplyNewRequest;

        /// <summary>
        ///   客户Boss ID
        /// </summary>
        public long bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        /// <summary>
        ///   店铺Id
        /// </summary>
        public long storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }

        /// <summary>
        ///   电商平台类型
        /// </summary>
        public long terraceType
        {
            // terraceType is a long here, while TaobaoTradeDeliveryRequest stores it and bossId as
            // strings.
            get { return _terraceType; }
            set { _terraceType = value; }
        }

        /// <summary>
        ///   面单详情
        /// </summary>
        public TaobaoWayBillNewGet waybillApplyNewRequest
        {
            // The label details stay null until assigned, because nothing in this class creates
            // them.
            get { return _waybillApplyNewRequest; }
            set { _waybillApplyNewRequest = value; }
        }
    }
}
