/*
 * Sets one property of an EWayBillRetrieveData from a loosely typed value, choosing the property
 * by name and converting the value to that property's type. The name is mapped to a case index
 * through a shared dictionary, and the switch applies the matching conversion. An unknown name or
 * a null value changes nothing.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_EWayBillRetrieveData_SetFieldValue(EWayBillRetrieveData obj, string fieldName, object value)
        {
            if (obj == null) return;

            // -1 matches no case, so a null, empty or unlisted field name falls through the switch
            // and leaves obj unchanged.
            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EWAYBILLRETRIEVEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EWAYBILLRETRIEVEDATA_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // A null value is skipped rather than zeroing the field. A value that Convert
                    // cannot turn into a long throws; for example, the string "12a" gives a
                    // FormatException.
                    if (value != null)
                        obj.ID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.BossID = Convert.ToInt64(value);
                    break;

                case 2:
                    if (value != null)
                        obj.TradeID = Convert.ToInt64(value);
                    break;

                case 3:
                    if (value != null)
                        obj.DealState = Convert.ToInt64(value);
                    break;

                case 4:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 5:
                    if (value != null)
                        obj.Code = value.ToString();
                    break;

                case 6:
                    if (value != null)
                        obj.Source = Convert.ToInt32(value);
                    break;

                case 7:
                    if (value != null)
                        obj.CanRetrive = Convert.ToBoolean(value);
                    break;
            }
        }
    }
}
