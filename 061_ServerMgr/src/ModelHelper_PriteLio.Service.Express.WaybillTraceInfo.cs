/*
 * Sets the Time or Description of a WaybillTraceInfo by field name after a dictionary lookup.
 * Other names and null values are ignored.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_WaybillTraceInfo_SetFieldValue(WaybillTraceInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_WAYBILLTRACEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_WAYBILLTRACEINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // A DateTime is stored as is, while a string is parsed with the current
                    // culture. Text that does not parse throws a FormatException.
                    if (value != null)
                        obj.Time = Convert.ToDateTime(value);
                    break;

                case 1:
                    if (value != null)
                        obj.Description = value.ToString();
                    break;
            }
        }
    }
}
