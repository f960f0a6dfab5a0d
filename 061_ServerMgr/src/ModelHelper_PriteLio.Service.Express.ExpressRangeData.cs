/*
 * Sets one property of an ExpressRangeData by field name. A dictionary lookup gives a case index
 * that selects either an object-typed property, assigned by cast, or an address text property,
 * assigned through ToString. An empty or unknown name, or a null value, makes no change.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressRangeData_SetFieldValue(ExpressRangeData obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSRANGEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSRANGEDATA_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // The as cast does not throw. A non-null value of another type stores null in
                    // Range, clearing whatever was there, and the same holds for Express below.
                    if (value != null)
                        obj.Range = value as PriteLio.DbModel.ExpressRange;
                    break;

                case 1:
                    if (value != null)
                        obj.Express = value as PriteLio.DbModel.ExpressInfo;
                    break;

                case 2:
                    // Each address part takes the value's string form without parsing it.
                    if (value != null)
                        obj.Province = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.City = value.ToString();
                    break;

                case 4:
                    if (value != null)
                        obj.Area = value.ToString();
                    break;

                case 5:
                    if (value != null)
                        obj.Street = value.ToString();
                    break;

                case 6:
                    if (value != null)
                        obj.Address = value.ToString();
                    break;
            }
        }
    }
}
