/*
 * Sets one property of a TaoBaoWayBillDistribute by field name, chosen through a dictionary
 * lookup. TradeID is set via Convert.ToInt64, RegionID as text, and SubTradeIDList as a new list
 * built from an object array. A null value or an unknown name leaves the object unchanged.
 */
namespace ServerMgr { 
    using System;
    using System.Collections.Generic;
    using PriteLio.Service.Express;

    public partial class ModelHelper{
        public static void PriteLio_Service_Express_TaoBaoWayBillDistribute_SetFieldValue(TaoBaoWayBillDistribute obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_TAOBAOWAYBILLDISTRIBUTE_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_EXPRESS_TAOBAOWAYBILLDISTRIBUTE_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.TradeID = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.RegionID = value.ToString();
                    break;

                case 2:
                    if (value != null)
                    {
                        List<string> _arr = new List<string>();
                        foreach (object _i in (object[])value)
                        {
                            // Elements are cast, not converted: a string[] works, but an object[]
                            // holding the number 5 throws InvalidCastException. Nulls are skipped.
                            if (_i != null)
                                _arr.Add((string)_i);
                        }
                        obj.SubTradeIDList = _arr;
                    }
                    break;
            }
        }
    }
}
