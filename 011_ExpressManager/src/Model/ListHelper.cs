/*
 * Extension methods that convert whole lists between database records and wrapper types, one
 * element at a time through implicit conversions. A null input list yields null rather than an
 * empty list, and element order is kept.
 */
using PriteLio.DbModel;
using System.Collections.Generic;

namespace ExpressManager.Model
{
    public static class ListHelper
    {
        public static List<ExpressInfoWrap> ToList(this List<ExpressInfo> list)
        {
            if (list == null) return null;
            List<ExpressInfoWrap> ret = new List<ExpressInfoWrap>();
            foreach (var v in list)
            {
                // The implicit operator returns null for a null element, so a null entry is
                // carried over as null.
                ExpressInfoWrap item = v;
                ret.Add(item);
            }
            return ret;
        }

        public static List<StoreDefExpressWrap> ToList(this List<StoreDefExpress> list)
        {
            if (list == null) return null;
            List<StoreDefExpressWrap> ret = new List<StoreDefExpressWrap>();
            foreach (var v in list)
            {
                // Each conversion calls the store and express client services, so this loop makes
                // several service calls for every row.
                StoreDefExpressWrap item = v;
                ret.Add(item);
            }
            return ret;
        }

        public static List<StoreDefExpress> ToList(this List<StoreDefExpressWrap> list)
        {
            if (list == null) return null;
            List<StoreDefExpress> ret = new List<StoreDefExpress>();
            foreach (var v in list)
            {
                StoreDefExpress item = v;
                ret.Add(item);
            }
            return ret;
        }
    }
}
