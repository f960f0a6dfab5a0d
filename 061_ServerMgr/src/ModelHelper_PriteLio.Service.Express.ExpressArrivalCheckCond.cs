/*
 * Assigns one property of an ExpressArrivalCheckCond from a name and an untyped value, using a
 * dictionary lookup to pick the case. Unlisted names and null values are ignored.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressArrivalCheckCond_SetFieldValue(ExpressArrivalCheckCond obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKCOND_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKCOND_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    break;

                case 2:
                    // RegionID is kept as text, so any non-null value is stored through ToString
                    // rather than converted to a number.
                    if (value != null)
                        obj.RegionID = value.ToString();
                    break;
            }
        }
    }
}
