/*
 * Sets one property of a TemplateBindInfo by field name, mapping the name to a case through a
 * dictionary and converting value to a long or a string. Unknown or empty names and null values
 * are ignored, so callers cannot clear a property to null this way.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_TemplateBindInfo_SetFieldValue(TemplateBindInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_TEMPLATEBINDINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_TEMPLATEBINDINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.TemplateId = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.TemplateName = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.ExpressId = Convert.ToInt64(value);
                    break;

                case 3:
                    // Convert.ToInt64 rounds fractional numbers to the nearest integer with ties
                    // to even, so 7.5 stores 8 and 6.5 stores 6.
                    if (value != null)
                        obj.PrinterId = Convert.ToInt64(value);
                    break;

                case 4:
                    if (value != null)
                        obj.PrinterName = value.ToString();
                    break;

                case 5:
                    if (value != null)
                        obj.SearchKeyword = value.ToString();
                    break;
            }
        }
    }
}
