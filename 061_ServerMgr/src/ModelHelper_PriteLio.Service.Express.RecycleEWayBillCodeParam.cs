/*
 * Sets one property of a RecycleEWayBillCodeParam by field name. The name is looked up in a
 * dictionary to get a case index, and the switch converts value to a long, an int or a string. A
 * null value, or an empty or unlisted name, leaves obj unchanged.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_RecycleEWayBillCodeParam_SetFieldValue(RecycleEWayBillCodeParam obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_RECYCLEEWAYBILLCODEPARAM_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_RECYCLEEWAYBILLCODEPARAM_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.TradeID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    break;

                case 2:
                    if (value != null)
                        obj.ExpressCode = value.ToString();
                    break;

                case 3:
                    // Convert.ToInt32 throws an OverflowException for values beyond the int range,
                    // such as the long 3000000000.
                    if (value != null)
                        obj.ExpressType = Convert.ToInt32(value);
                    break;

                case 4:
                    if (value != null)
                        obj.RegionID = value.ToString();
                    break;

                case 5:
                    // Account and Password take the value's ToString form unchanged, with no
                    // trimming or checks applied.
                    if (value != null)
                        obj.Account = value.ToString();
                    break;

                case 6:
                    if (value != null)
                        obj.Password = value.ToString();
                    break;
            }
        }
    }
}
