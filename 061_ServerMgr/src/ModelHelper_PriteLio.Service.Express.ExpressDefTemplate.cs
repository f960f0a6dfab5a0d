/*
 * Sets one property of an ExpressDefTemplate by field name. A dictionary lookup maps the name to a
 * case, and the value is converted with Convert. A missing name or a null value does nothing.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressDefTemplate_SetFieldValue(ExpressDefTemplate obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSDEFTEMPLATE_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSDEFTEMPLATE_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.DefaultTemplateID = Convert.ToInt64(value);
                    break;

                case 2:
                    // Convert.ToInt32 rounds fractional numbers to the nearest integer with ties
                    // to even, so 2.5 stores 2. Values outside the int range throw an
                    // OverflowException.
                    if (value != null)
                        obj.Type = Convert.ToInt32(value);
                    break;
            }
        }
    }
}
