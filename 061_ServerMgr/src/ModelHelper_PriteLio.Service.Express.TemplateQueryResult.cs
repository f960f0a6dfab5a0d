/*
 * Sets one property of a TemplateQueryResult by field name, using a dictionary lookup to choose
 * the switch case and Convert or ToString for the value. An empty or unknown name, or a null
 * value, makes no change.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_TemplateQueryResult_SetFieldValue(TemplateQueryResult obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_TEMPLATEQUERYRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_TEMPLATEQUERYRESULT_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.TemplateID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.TemplateName = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 3:
                    // IsDefault is an int, so a bool converts to 1 or 0 and a string must parse as
                    // an integer; "yes" throws a FormatException.
                    if (value != null)
                        obj.IsDefault = Convert.ToInt32(value);
                    break;

                case 4:
                    // FileName takes the value's text as is, with no path checks.
                    if (value != null)
                        obj.FileName = value.ToString();
                    break;

                case 5:
                    if (value != null)
                        obj.PrinterID = Convert.ToInt64(value);
                    break;

                case 6:
                    if (value != null)
                        obj.PrinterName = value.ToString();
                    break;
            }
        }
    }
}
