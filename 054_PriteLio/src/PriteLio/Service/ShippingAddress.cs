using PriteLio;

namespace PriteLio.Service
{
    /// <summary>
    /// 服务端，买入方，收款人地址
    /// </summary>
    public class ShippingAddress
    {
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public virtual string ReceiverName
        {
            // Nothing here checks or defaults any value, so any field, including both phone
            // numbers, may be null or empty. Callers decide which of ReceiverPhone and
            // ReceiverMobile must be present.
            get;
            set;
        }

        /// <summary>
        /// 收货人固定电话
        /// </summary>
        public virtual string ReceiverPhone
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人手机
        /// </summary>
        public virtual string ReceiverMobile
        {
            get;
            set;
        }

        /// <summary>
        /// 省
        /// </summary>
        public virtual string ReceiverState
        {
            get;
            set;
        }

        /// <summary>
        /// 市
        /// </summary>
        public virtual string ReceiverCity
        {
            get;
            set;
        }

        /// <summary>
        /// 区/县
        /// </summary>
        public virtual string ReceiverDistrict
        {
            get;
            set;
        }

        /// <summary>
        /// 收货地址
        /// </summary>
        public virtual string ReceiverAddress
        {
            get;
            set;
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public virtual string ReceiverZip
        {
            get;
            set;
        }
    }
}
