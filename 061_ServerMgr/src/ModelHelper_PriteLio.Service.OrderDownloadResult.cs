/*
 * Sets one property of an OrderDownloadResult by field name, using a dictionary lookup to choose
 * the case and converting value to a long, an int or a string. Unlisted or empty names and null
 * values are ignored.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service;

    public partial class ModelHelper{
        public static void PriteLio_Service_OrderDownloadResult_SetFieldValue(OrderDownloadResult obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_ORDERDOWNLOADRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_ORDERDOWNLOADRESULT_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.TradeID = Convert.ToInt64(value);
                    break;

                case 1:
                    // OriginalTradeID is text while TradeID above is a long, so a numeric value
                    // here is stored as its digits; for example, 123 becomes "123".
                    if (value != null)
                        obj.OriginalTradeID = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.BuyerNickName = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.TradeState = Convert.ToInt32(value);
                    break;

                case 4:
                    if (value != null)
                        obj.OperateResult = value.ToString();
                    break;
            }
        }
    }
}
