/*
 * Plain holder for three string properties over private fields, with no checks or conversions in
 * any setter. errType starts as "0" and the other two start null, so an untouched instance still
 * reports a type.
 */
namespace Model.Adapter.Taobao
{
    public class TaobaoTradeDeliveryResponse
    {
        private string _sId;
        public string sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        private string _errR;
        public string errR
        {
            get { return _errR; }
            set { _errR = value; }
        }

        /// <summary>
        /// 1重试（仅限调用出现系统错误）
        /// </summary>
        private string _errType = "0";
        public string errType
        {
            get { return _errType; }
            set { _errType = value; }
        }

    }
}
