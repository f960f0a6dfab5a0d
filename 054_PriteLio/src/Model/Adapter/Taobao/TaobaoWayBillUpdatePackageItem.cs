/*
 * Serializable holder for one goods line, made of a name and a count, each a plain property over a
 * private field. System is imported only for the Serializable attribute.
 */
using System;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// 商品信息trade.logistics.offline.send(订单发货)
    /// </summary>
    [Serializable]
    public class TaobaoWayBillUpdatePackageItem
    {
        /// <summary>
        /// Any long is stored as given, including zero or negative values.
        /// </summary>
        private long _count;

        /// <summary>
        /// 物流服务可能会有多个货物或者服务
        /// </summary>
        public long count
        {
            get { return _count; }
            set { _count = value; }
        }

        private string _item_name;
        /// <summary>
        /// 商品信息trade.logistics.offline.send(订单发货)
        /// </summary>
        public string item_name
        {
            get { return _item_name; }
            set { _item_name = value; }
        }


    }
}
