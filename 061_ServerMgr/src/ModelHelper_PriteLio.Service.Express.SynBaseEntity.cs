/*
 * Sets one property of a SynBaseEntity by field name, looked up in a dictionary to pick a switch
 * case. Three cases rebuild a typed list from an object array, skipping null elements, and the
 * other two convert to bool and DateTime. Unknown names and null values change nothing.
 */
namespace ServerMgr { 
    using System;
    using System.Collections.Generic;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_SynBaseEntity_SetFieldValue(SynBaseEntity obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_SYNBASEENTITY_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_SYNBASEENTITY_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                    {
                        // Each list case builds a new list and assigns it only after the loop. A
                        // bad element therefore throws before the property is touched, and earlier
                        // contents are replaced, not appended to.
                        List<PriteLio.DbModel.ExpressRange> _arr = new List<PriteLio.DbModel.ExpressRange>();
                        // The cast needs an array; passing a List throws InvalidCastException.
                        foreach (object _i in (object[])value)
                        {
                            // Nulls are dropped, so an array like [a, null, b] yields a two-item
                            // list.
                            if (_i != null)
                                _arr.Add((PriteLio.DbModel.ExpressRange)_i);
                        }
                        obj.ExpressRangeDatas = _arr;
                    }
                    break;

                case 1:
                    if (value != null)
                    {
                        List<PriteLio.DbModel.ExpressArrive> _arr = new List<PriteLio.DbModel.ExpressArrive>();
                        foreach (object _i in (object[])value)
                        {
                            if (_i != null)
                                _arr.Add((PriteLio.DbModel.ExpressArrive)_i);
                        }
                        obj.ExpressArriveDatas = _arr;
                    }
                    break;

                case 2:
                    if (value != null)
                    {
                        List<PriteLio.DbModel.RegionInfo> _arr = new List<PriteLio.DbModel.RegionInfo>();
                        foreach (object _i in (object[])value)
                        {
                            if (_i != null)
                                _arr.Add((PriteLio.DbModel.RegionInfo)_i);
                        }
                        obj.RegionInfoDatas = _arr;
                    }
                    break;

                case 3:
                    if (value != null)
                        obj.HasLeftData = Convert.ToBoolean(value);
                    break;

                case 4:
                    // Convert.ToDateTime parses strings with the current culture's formats, so the
                    // same text can give different dates on differently configured machines.
                    if (value != null)
                        obj.Endtime = Convert.ToDateTime(value);
                    break;
            }
        }
    }
}
