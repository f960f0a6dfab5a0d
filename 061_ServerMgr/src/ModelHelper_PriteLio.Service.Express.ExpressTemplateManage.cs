/*
 * Sets one property of an ExpressTemplateManage by name, using a dictionary lookup to pick the
 * case. The two text properties take the value's ToString form, and the two info objects are
 * assigned by as cast. Unknown names and null values do nothing.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressTemplateManage_SetFieldValue(ExpressTemplateManage obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEMANAGE_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEMANAGE_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ExpressName = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.SearchKeyword = value.ToString();
                    break;

                case 2:
                    // Passing an object of the wrong type stores null rather than failing, and the
                    // same applies to TemplateSimpleInfo below.
                    if (value != null)
                        obj.PrinterSimpleInfo = value as PriteLio.Service.Express.PrinterSimpleInfo;
                    break;

                case 3:
                    if (value != null)
                        obj.TemplateSimpleInfo = value as PriteLio.Service.Express.TemplateSimpleInfo;
                    break;
            }
        }
    }
}
