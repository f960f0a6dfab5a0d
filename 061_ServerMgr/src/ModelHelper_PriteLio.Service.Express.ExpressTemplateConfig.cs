/*
 * Sets one property of an ExpressTemplateConfig by name, picking a switch case from a dictionary
 * lookup. Scalar properties go through Convert or ToString, DefaultTemplate through an as cast,
 * and TemplateList is rebuilt from an object array. An unknown name or a null value is ignored.
 */
namespace ServerMgr { 
    using System;
    using System.Collections.Generic;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressTemplateConfig_SetFieldValue(ExpressTemplateConfig obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATECONFIG_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATECONFIG_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.ExpressID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.ExpressName = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.Type = Convert.ToInt32(value);
                    break;

                case 3:
                    // A value of the wrong type stores null instead of throwing.
                    if (value != null)
                        obj.DefaultTemplate = value as PriteLio.Service.Express.ExpressTemplateInfo;
                    break;

                case 4:
                    if (value != null)
                    {
                        List<ExpressTemplateInfo> _arr = new List<ExpressTemplateInfo>();
                        // value has to be castable to object[]. Null items are skipped, and every
                        // other item must be an ExpressTemplateInfo; otherwise the cast throws
                        // before TemplateList is assigned, leaving it as it was.
                        foreach (object _i in (object[])value)
                        {
                            if (_i != null)
                                _arr.Add((ExpressTemplateInfo)_i);
                        }
                        obj.TemplateList = _arr;
                    }
                    break;
            }
        }
    }
}
