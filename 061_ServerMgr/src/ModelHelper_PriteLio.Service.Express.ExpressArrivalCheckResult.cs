/*
 * Sets the ID or Arrival property of an ExpressArrivalCheckResult by field name, converting the
 * value. Other names and null values leave the object untouched.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressArrivalCheckResult_SetFieldValue(ExpressArrivalCheckResult obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKRESULT_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ID = Convert.ToInt64(value);
                    break;

                case 1:
                    // Convert.ToBoolean accepts "true" or "False" as text and treats any non-zero
                    // number as true. Text such as "1" throws a FormatException.
                    if (value != null)
                        obj.Arrival = Convert.ToBoolean(value);
                    break;
            }
        }
    }
}
