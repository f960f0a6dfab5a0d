/*
 * Sets one property of a LoginResultInfo by field name. A dictionary lookup of the name picks a
 * case that converts value to a long or a string. An empty or unknown name, or a null value,
 * leaves the object as it was.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service;

    public partial class ModelHelper{
        public static void PriteLio_Service_LoginResultInfo_SetFieldValue(LoginResultInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_LOGINRESULTINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_LOGINRESULTINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.BossID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.EmployeeID = Convert.ToInt64(value);
                    break;

                case 2:
                    if (value != null)
                        obj.EmployeeName = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.SessionID = value.ToString();
                    break;

                case 4:
                    // RoleID is a long, so the string "7" parses to 7 while "7a" throws a
                    // FormatException.
                    if (value != null)
                        obj.RoleID = Convert.ToInt64(value);
                    break;

                case 5:
                    if (value != null)
                        obj.RoleName = value.ToString();
                    break;

                case 6:
                    // Permissions is stored as one string taken from the value's ToString form, so
                    // passing an array stores its type name rather than its items.
                    if (value != null)
                        obj.Permissions = value.ToString();
                    break;
            }
        }
    }
}
