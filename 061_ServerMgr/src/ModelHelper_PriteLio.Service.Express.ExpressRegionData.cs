/*
 * Sets one property of an ExpressRegionData by field name, looked up in a dictionary to choose a
 * switch case. Region is assigned by an as cast, Ranges is rebuilt from an object array, and the
 * address and zip code parts are stored as text. Unknown names and null values change nothing.
 */
namespace ServerMgr { 
    using System;
    using System.Collections.Generic;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_ExpressRegionData_SetFieldValue(ExpressRegionData obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EXPRESSREGIONDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_EXPRESSREGIONDATA_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    // A value that is not a RegionInfo stores null in Region instead of throwing.
                    if (value != null)
                        obj.Region = value as PriteLio.DbModel.RegionInfo;
                    break;

                case 1:
                    if (value != null)
                    {
                        // A fresh list replaces Ranges, so earlier entries are discarded, not
                        // merged.
                        List<ExpressRangeData> _arr = new List<ExpressRangeData>();
                        // value must be an object[] or an array of a reference type, which array
                        // covariance allows. A List or other collection throws
                        // InvalidCastException.
                        foreach (object _i in (object[])value)
                        {
                            // Null elements are dropped, so an array of three with one null gives
                            // a list of two. A non-null element of another type throws.
                            if (_i != null)
                                _arr.Add((ExpressRangeData)_i);
                        }
                        obj.Ranges = _arr;
                    }
                    break;

                case 2:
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

                case 7:
                    if (value != null)
                        obj.ZipCode = value.ToString();
                    break;
            }
        }
    }
}
