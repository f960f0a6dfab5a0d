// Stand-in for the HTKY (Best) e-bill service that stubs/EbillSdk talks to (POST /htky: partnerID, serviceType, bizData
// JSON, sign = Base64(MD5(bizData + partnerKey))), written from 023 HTKYEWayBillAdaptorImpl's calls. Reply JSON
// {"errorCode":..} for a refused call, else {"bizData":{result, errorCode, errorDesc, ...}}.
// Store lists: htkyPartners [{partnerId, partnerKey, billProvideSiteName, billProvideSiteCode, codes[]}],
// htkySorting [{province, city, markDestination, sortingSiteName, sortingSiteCode, sortingCode, pkgCode}] (city "" =
// whole province); the server keeps htkyBills [{partnerId, txLogisticID, mailNo, receiveMan, status}].
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class Htky : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Paths["/htky"] = Handle;
        }

        private string Handle(Req r)
        {
            var partner = store.Find("htkyPartners", "partnerId", r.Form["partnerID"]);
            if (partner == null)
                return Refuse("PartnerUnknown");
            string bizData = r.Form["bizData"] ?? "";
            string sign;
            using (var md5 = MD5.Create())
            {
                sign = Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(bizData + (string)partner["partnerKey"])));
            }
            if (sign != r.Form["sign"])
                return Refuse("SignError");
            JObject biz;
            try
            {
                biz = JObject.Parse(bizData);
            }
            catch (JsonException)
            {
                return Refuse("BizDataError");
            }
            JObject result;
            switch (r.Form["serviceType"])
            {
                case "EbillPrint": result = Print(partner, biz); break;
                case "PrintDeliveryCancel": result = Cancel(partner, biz); break;
                case "EbillCode": result = Ok(); result["count"] = Codes(partner).Count.ToString(); break;
                default: return Refuse("ServiceUnknown");
            }
            return new JObject { { "bizData", result } }.ToString(Formatting.None);
        }

        private static string Refuse(string code)
        {
            return new JObject { { "errorCode", code } }.ToString(Formatting.None);
        }

        private static JObject Ok()
        {
            return new JObject { { "result", "SUCCESS" }, { "errorCode", "" }, { "errorDesc", "" } };
        }

        private static JObject Fail(string code, string desc)
        {
            return new JObject { { "result", "FAIL" }, { "errorCode", code }, { "errorDesc", desc } };
        }

        private static JArray Codes(JObject partner)
        {
            var codes = partner["codes"] as JArray;
            if (codes == null)
                partner["codes"] = codes = new JArray();
            return codes;
        }

        private JObject Bill(string partnerId, string field, string value)
        {
            return store.List("htkyBills").OfType<JObject>().FirstOrDefault(b => (string)b["partnerId"] == partnerId
                && (string)b[field] == value && (string)b["status"] == "allocated");
        }

        // Every detail needs its id, receiver and sender; a batch that needs more new codes than are left fails whole.
        private JObject Print(JObject partner, JObject biz)
        {
            string pid = (string)partner["partnerId"];
            var details = (biz["EDIPrintDetailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            foreach (var d in details)
            {
                foreach (var f in new[] { "txLogisticID", "receiveMan", "receiveProvince", "receiveCity", "receiveManAddress", "sendMan", "sendManAddress" })
                {
                    if (string.IsNullOrWhiteSpace((string)d[f]))
                        return Fail("ParamMissing", f + " is empty (txLogisticID " + d["txLogisticID"] + ")");
                }
            }
            int need = details.Count(d => Bill(pid, "txLogisticID", (string)d["txLogisticID"]) == null);
            if (need > Codes(partner).Count)
                return Fail("NoBillCode", "only " + Codes(partner).Count + " bill codes left, " + need + " needed");
            var list = new JArray();
            foreach (var d in details)
            {
                var bill = Bill(pid, "txLogisticID", (string)d["txLogisticID"]);
                if (bill == null)
                {
                    bill = new JObject { { "partnerId", pid }, { "txLogisticID", d["txLogisticID"] }, { "mailNo", Codes(partner)[0] },
                        { "receiveMan", d["receiveMan"] }, { "receiveProvince", d["receiveProvince"] }, { "receiveCity", d["receiveCity"] }, { "status", "allocated" } };
                    Codes(partner).RemoveAt(0);
                    store.List("htkyBills").Add(bill);
                }
                string prov = (string)bill["receiveProvince"], city = (string)bill["receiveCity"];
                var sort = store.List("htkySorting").OfType<JObject>()
                    .Where(s => (string)s["province"] == prov && ((string)s["city"] == city || string.IsNullOrEmpty((string)s["city"])))
                    .OrderBy(s => string.IsNullOrEmpty((string)s["city"]) ? 1 : 0).FirstOrDefault() ?? new JObject();
                list.Add(new JObject
                {
                    { "txLogisticID", bill["txLogisticID"] }, { "mailNo", bill["mailNo"] },
                    { "markDestination", sort["markDestination"] }, { "sortingSiteName", sort["sortingSiteName"] },
                    { "sortingSiteCode", sort["sortingSiteCode"] }, { "sortingCode", sort["sortingCode"] }, { "pkgCode", sort["pkgCode"] },
                    { "billProvideSiteName", partner["billProvideSiteName"] }, { "billProvideSiteCode", partner["billProvideSiteCode"] },
                    { "remark", "" }
                });
            }
            var ok = Ok();
            ok["EDIPrintDetailList"] = list;
            return ok;
        }

        // All codes must be this partner's and still allocated, or nothing is cancelled.
        private JObject Cancel(JObject partner, JObject biz)
        {
            string pid = (string)partner["partnerId"];
            var mailNos = (biz["removePrintFeedbackList"] as JArray ?? new JArray()).Select(d => (string)d["mailNo"]).ToList();
            var bad = mailNos.Where(m => Bill(pid, "mailNo", m) == null).ToList();
            if (bad.Count > 0)
                return Fail("BillUnknown", "not allocated to " + pid + ": " + string.Join(",", bad));
            foreach (var m in mailNos)
                Bill(pid, "mailNo", m)["status"] = "cancelled";
            return Ok();
        }
    }
}
