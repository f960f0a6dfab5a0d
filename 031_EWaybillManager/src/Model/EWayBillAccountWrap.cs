/*
 * Wraps stored e-waybill accounts for display, adding the express company name that the stored
 * account lacks. The implicit conversion copies the base fields and asks the express service for
 * the name. ToList applies that conversion element by element.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using IClient;
using MyUICallProxy;
using Service;

namespace EWaybillManager.Model
{
    public class EWayBillAccountWrap : DormeRo.EWayBillAccountVm
    {
        private string expressName;
        public string ExpressName
        {
            get { return expressName; }
            set { expressName = value; }
        }

        /// <summary>
        /// Null in gives null out. Otherwise each conversion makes one service lookup, keyed by the
        /// copied ExpressID.
        /// </summary>
        public static implicit operator EWayBillAccountWrap(EWayBillAccount val)
        {
            if (val == null) return null;
            EWayBillAccountWrap wrap = new EWayBillAccountWrap();
            DormeRo.EWayBillAccountVm baseWrap = val;
            wrap.CopyFrom(baseWrap);
            var proxy = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            wrap.ExpressName = proxy.GetExpressNameByID(wrap.ExpressID);
            return wrap;
        }
    }

    public static class ListHelper
    {
        public static List<EWayBillAccountWrap> ToList(this List<EWayBillAccount> list)
        {
            // A null element converts to null through the operator and is added as is, not
            // skipped.
            if (list == null) return null;
            List<EWayBillAccountWrap> l = new List<EWayBillAccountWrap>();
            for (int i = 0; i < list.Count; ++i)
            {
                var val = list[i];
                EWayBillAccountWrap e = (EWayBillAccountWrap)val;
                l.Add(e);
            }
            return l;
        }
    }
}
