/*
 * Sets the ID or Name of an ExpressTemplateInfo by field name, converting the value. An empty or
 * unknown name, or a null value, leaves the object unchanged.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressTemplateInfo_SetFieldValue(ExpressTemplateInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // Convert.ToInt64 parses strings, so "15" stores 15, while "15.0" throws a
                    // FormatException.
                    if (value != null)
                        obj.ID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.Name = value.ToString();
                    break;
            }
        }
    }
}
