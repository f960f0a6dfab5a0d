/*
 * Bundles a waybill cancel request with the user, merchant and platform ids that go with it. Each
 * property only reads or writes its backing field, and the class is Serializable so its fields can
 * travel through .NET serialization.
 */
using System;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayCancel
    {
        private long _bossId;
        /// <summary>
        ///    用户Id
        /// </summary>
        public long bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private long _storeId;
        /// <summary>
        ///   商家Id
        /// </summary>
        public long storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }
        private long _terraceType;
        /// <summary>
        ///   平台类型
        /// </summary>
        public long terraceType
        {
            get { return _terraceType; }
            set { _terraceType = value; }
        }
        /// <summary>
        /// Null until assigned, while the three long ids above default to 0. The nested
        /// TaobaoWayBillCancel carries the cancel details themselves.
        /// </summary>
        private TaobaoWayBillCancel _cancelRequest;
        /// <summary>
        /// 请求取消对象
        /// </summary>
        public TaobaoWayBillCancel cancelRequest
        {
            get { return _cancelRequest; }
            set { _cancelRequest = value; }
        }
    }

}
