/*
 * Assigns the ExpressID, Enable or ShowOrder property of an ExpressEnableInfo from an untyped
 * value chosen by field name. Names not in the lookup dictionary and null values are ignored.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressEnableInfo_SetFieldValue(ExpressEnableInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSENABLEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSENABLEINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 1:
                    // Enable is an int, so a bool value converts too: true stores 1 and false
                    // stores 0.
                    if (value != null)
                        obj.Enable = Convert.ToInt32(value);
                    break;

                case 2:
                    if (value != null)
                        obj.ShowOrder = Convert.ToInt32(value);
                    break;
            }
        }
    }
}
