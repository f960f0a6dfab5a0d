/*
 * Sets one property of an ExpressCodeRecycle by field name, mapping the name to a switch case
 * through a dictionary and converting value accordingly. An unknown name or a null value does
 * nothing.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service;

    public partial class ModelHelper{
        public static void PriteLio_Service_ExpressCodeRecycle_SetFieldValue(ExpressCodeRecycle obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESSCODERECYCLE_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESSCODERECYCLE_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // ExpressType is an int while ExpressCompanyID below is a long, so values
                    // above int.MaxValue throw only in this case.
                    if (value != null)
                        obj.ExpressType = Convert.ToInt32(value);
                    break;

                case 1:
                    if (value != null)
                        obj.ExpressCode = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    break;

                case 3:
                    // RegionID keeps the value's string form.
                    if (value != null)
                        obj.RegionID = value.ToString();
                    break;
            }
        }
    }
}
