/*
 * Holds the input for updating a trade's shipping address: numeric identifiers (bossId,
 * terraceParam, storeId and the trade number tid) plus the receiver's name, phones and address
 * parts as strings. Each property reads and writes its own backing field with no checks or
 * conversion, so whatever the caller sets is passed on unchanged. The class is marked
 * Serializable, so an instance can be handed to the runtime's serializers as a whole.
 */
using System;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoTradeShippingaddressUpdateVO
    {
        public TaobaoTradeShippingaddressUpdateVO() { }

        /// <summary>
        /// BossId
        /// </summary>
        private long _bossId;
        /// <summary>
        /// All three ids and tid are long, so any of them left unset reads as 0 rather than null.
        /// </summary>
        public long bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        /// <summary>
        /// 客户标识
        /// </summary>
        private long _terraceParam;
        public long terraceParam
        {
            get { return _terraceParam; }
            set { _terraceParam = value; }
        }



        /// <summary>
        /// 店铺标识
        /// </summary>
        private long _storeId;
        public long storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }

        /// <summary>
        /// 省镇区地址信息
        /// </summary>
        private string _receiverAddress;
        /// <summary>
        /// Every string property starts as null and stays null unless set, so code that consumes
        /// the object must handle missing parts.
        /// </summary>
        public string receiverAddress
        {
            get { return _receiverAddress; }
            set { _receiverAddress = value; }
        }

        /// <summary>
        /// 城市
        /// </summary>
        private string _receiverCity;
        public string receiverCity
        {
            get { return _receiverCity; }
            set { _receiverCity = value; }
        }
        /// <summary>
        /// 区域
        /// </summary>
        private string _receiverDistrict;
        public string receiverDistrict
        {
            get { return _receiverDistrict; }
            set { _receiverDistrict = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string _receiverMobile;
        /// <summary>
        /// Mobile and landline are kept in separate fields and neither is checked for format or
        /// length here.
        /// </summary>
        public string receiverMobile
        {
            get { return _receiverMobile; }
            set { _receiverMobile = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string _receiverName;
        public string receiverName
        {
            get { return _receiverName; }
            set { _receiverName = value; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        private string _receiverPhone;
        public string receiverPhone
        {
            get { return _receiverPhone; }
            set { _receiverPhone = value; }
        }
        /// <summary>
        /// 省份
        /// </summary>
        private string _receiverState;
        public string receiverState
        {
            get { return _receiverState; }
            set { _receiverState = value; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        private string _receiverZip;
        /// <summary>
        /// The postcode is a string, so leading zeros survive.
        /// </summary>
        public string receiverZip
        {
            get { return _receiverZip; }
            set { _receiverZip = value; }
        }
        /// <summary>
        /// 交易单号
        /// </summary> 
        private long _tid;
        /// <summary>
        /// tid selects the trade whose address is being changed; a value of 0 means it was never
        /// assigned.
        /// </summary>
        public long tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
    }
}
