/*
 * Sets one text property of a LoginEndpointInfo by field name, chosen through a dictionary lookup.
 * Every case stores the value's ToString form, and an unknown name or a null value changes
 * nothing.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service;

    public partial class ModelHelper{
        public static void PriteLio_Service_LoginEndpointInfo_SetFieldValue(LoginEndpointInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_LOGINENDPOINTINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_LOGINENDPOINTINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // No format check is made, so any value, including a number such as 42, is
                    // stored as its string form "42".
                    if (value != null)
                        obj.LoginIP = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.LoginMac = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.UIName = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.UIVersion = value.ToString();
                    break;
            }
        }
    }
}
