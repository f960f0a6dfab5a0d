namespace Model.Adapter.Taobao
{
    /// <summary>
    ///   淘宝发货（线下物流）
    /// </summary>
    public class TaobaoTradeDeliveryRequest
    {
        /// <summary>
        ///   交易编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        ///   订单编码
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        ///   拆分出来新生成的交易的交易编号
        /// </summary>
        public string subTid { get; set; }

        /// <summary>
        ///   物流单是否需要拆分，如果是可使用delivery.order.split.list进行查询
        /// </summary>
        public int isSplit { get; set; }

        /// <summary>
        ///   订单物流单或发货方商家自定义的编码
        /// </summary>
        public string outSid { get; set; }

        /// <summary>
        ///   物流公司编码，如果是其他物流公司可设置为null，物流公司编码参考：Logistics getCompanyLogistic接口。
        /// </summary>
        public string companyCode { get; set; }

        /// <summary>
        ///   发件人商家ID
        /// </summary>
        public long senderId { get; set; }

        /// <summary>
        ///   退件地址商家ID
        /// </summary>
        public long cancelId { get; set; }

        /// <summary>
        ///   物流公司用户自定义参数
        /// </summary>
        public string feature { get; set; }

        /// <summary>
        ///   IP地址，必须为真实的机器IP，否则调用将报错为非法调用
        /// </summary>
        public string sellerIp { get; set; }

        /// <summary>
        /// bossId and terraceType are strings here but longs in TaobaoWayBillGet, so values passed
        /// between the two need conversion.
        /// </summary>
        public string bossId { get; set; }

        public long storeId { get; set; }

        public string terraceType { get; set; }

        /// <summary>
        ///   1-下载物流文件 2-对接物流公司 3-下载并对接物流公司
        /// </summary>
        public int submitType { get; set; }

        public override bool Equals(object obj)
        {
            var request = obj as TaobaoTradeDeliveryRequest;
            if (request == null)
                return false;
            // Equality uses only orderId and tid. Two requests for the same order with different
            // outSid values count as equal, so a HashSet keeps only the first. Two null tids
            // compare equal.
            if ((request.orderId == orderId) && string.Compare(tid, request.tid) == 0)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses the same two fields as Equals, with no separator. orderId "1" with tid
            // "23" hashes like "12" with "3", which only causes a collision.
            return ("TaobaoOrderSenderRequest" + orderId + tid).GetHashCode();
        }
    }
}
