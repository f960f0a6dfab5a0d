/*
 * Sets one property of a TemplateSimpleInfo by field name. A dictionary maps the name to a case,
 * which converts value to a long, an int or a string. Names not in the dictionary, empty names and
 * null values leave the object unchanged.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_TemplateSimpleInfo_SetFieldValue(TemplateSimpleInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_TEMPLATESIMPLEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_TEMPLATESIMPLEINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.Name = value.ToString();
                    break;

                case 2:
                    // Convert.ToInt32 throws an OverflowException for a long above int.MaxValue
                    // instead of truncating it.
                    if (value != null)
                        obj.Type = Convert.ToInt32(value);
                    break;

                case 3:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 4:
                    // A bool value converts here too: true becomes 1 and false becomes 0.
                    if (value != null)
                        obj.IsDefault = Convert.ToInt32(value);
                    break;

                case 5:
                    if (value != null)
                        obj.FileName = value.ToString();
                    break;
            }
        }
    }
}
