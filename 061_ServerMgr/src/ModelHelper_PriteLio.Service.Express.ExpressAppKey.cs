/*
 * Sets one ExpressAppKey property by name. The name is looked up in a dictionary to get a case
 * index, and the switch converts value to that property's type. An empty or unknown name, or a
 * null value, leaves obj as it was.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressAppKey_SetFieldValue(ExpressAppKey obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSAPPKEY_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSAPPKEY_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    break;

                case 1:
                    // Non-string values are stored in their ToString form, so passing the number
                    // 1001 stores "1001".
                    if (value != null)
                        obj.UserID = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.AppKey = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.Secret = value.ToString();
                    break;
            }
        }
    }
}
