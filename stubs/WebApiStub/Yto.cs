// Stand-in for YTO's B-mode e-waybill service (POST /yto/bmode: logistics_interface XML, data_digest, clientId) and
// YTO's open API method yto.BaseData.TransferInfo (POST /yto/open), written from 022 YtoEWaybillUtil's calls.
// Store lists: ytoClients [{clientId, partnerId, codes[]}], ytoBigPen [{prov, city, bigPen}] (city "" = whole
// province), ytoApps [{appKey, secret, userId}], ytoTransferCentres [{Province, City, District, TransferCenterCode,
// TransferCenterName}] (District "" = whole city); the server keeps ytoBills [{clientId, txLogisticID, mailNo, status}].
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class Yto : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Paths["/yto/bmode"] = BMode;
            routes.Paths["/yto/open"] = Open;
        }

        private static string V(XElement e, string name)
        {
            var c = e == null ? null : e.Element(name);
            return c == null ? "" : c.Value.Trim();
        }

        private static byte[] Md5(string s)
        {
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(s));
            }
        }

        // B-mode: <RequestOrder> applies for a mail number, <UpdateInfo> withdraws one.
        private string BMode(Req r)
        {
            string xml = r.Form["logistics_interface"] ?? "";
            string clientId = r.Form["clientId"] ?? "";
            XElement root = null;
            try
            {
                root = XElement.Parse(xml);
            }
            catch (Exception)
            {
            }
            bool cancel = root != null && root.Name.LocalName == "UpdateInfo";
            string tx = V(root, "txLogisticID");
            var client = store.Find("ytoClients", "clientId", clientId);
            string reason = null;
            if (root == null || (root.Name.LocalName != "RequestOrder" && !cancel))
                reason = "logistics_interface is not a RequestOrder or UpdateInfo";
            else if (client == null || V(root, "clientID") != clientId)
                reason = "unknown clientId " + clientId;
            else if (Convert.ToBase64String(Md5(xml + (string)client["partnerId"])) != r.Form["data_digest"])
                reason = "data_digest error";
            return cancel ? Withdraw(root, clientId, tx, reason) : Apply(root, client, clientId, tx, reason);
        }

        private string Apply(XElement root, JObject client, string clientId, string tx, string reason)
        {
            JObject bill = null;
            if (reason == null && tx == "")
                reason = "txLogisticID is empty";
            if (reason == null)
            {
                bill = store.List("ytoBills").OfType<JObject>().FirstOrDefault(b => (string)b["clientId"] == clientId
                    && (string)b["txLogisticID"] == tx && (string)b["status"] == "allocated");
                if (bill == null)
                {
                    var codes = client["codes"] as JArray;
                    if (codes == null || codes.Count == 0)
                        reason = "no mail number left for " + clientId;
                    else
                    {
                        var recv = root.Element("receiver");
                        bill = new JObject { { "clientId", clientId }, { "txLogisticID", tx }, { "mailNo", (string)codes[0] },
                            { "bigPen", BigPen(V(recv, "prov"), V(recv, "city")) }, { "receiver", V(recv, "name") }, { "status", "allocated" } };
                        codes.RemoveAt(0);
                        store.List("ytoBills").Add(bill);
                    }
                }
            }
            var reply = new XElement("EWaybillYtoModeBApplyResponse",
                new XElement("logisticProviderID", "YTO"),
                new XElement("success", reason == null ? "true" : "false"),
                new XElement("reason", reason ?? ""));
            if (bill != null)
                reply.Add(new XElement("orderMessage", new XElement("clientID", clientId), new XElement("txLogisticID", tx),
                    new XElement("mailNo", (string)bill["mailNo"]), new XElement("bigPen", (string)bill["bigPen"])));
            return reply.ToString(SaveOptions.DisableFormatting);
        }

        private string BigPen(string prov, string city)
        {
            var hit = store.List("ytoBigPen").OfType<JObject>()
                .Where(b => (string)b["prov"] == prov && ((string)b["city"] == city || string.IsNullOrEmpty((string)b["city"])))
                .OrderBy(b => string.IsNullOrEmpty((string)b["city"]) ? 1 : 0).FirstOrDefault();
            return hit == null ? "" : (string)hit["bigPen"];
        }

        private string Withdraw(XElement root, string clientId, string tx, string reason)
        {
            if (reason == null && (V(root, "infoType") != "INSTRUCTION" || V(root, "infoContent") != "WITHDRAW"))
                reason = "unsupported infoType/infoContent";
            if (reason == null)
            {
                string mailNo = V(root, "mailNo");
                var bill = store.List("ytoBills").OfType<JObject>().FirstOrDefault(b => (string)b["clientId"] == clientId
                    && (string)b["mailNo"] == mailNo && (tx == "" || (string)b["txLogisticID"] == tx));
                if (bill == null)
                    reason = "mailNo " + mailNo + " was not issued to " + clientId;
                else
                    bill["status"] = "cancelled";
            }
            return new XElement("EWaybillYtoModeBCancelResponse",
                new XElement("logisticProviderID", "YTO"),
                new XElement("txLogisticID", tx),
                new XElement("success", reason == null ? "true" : "false"),
                new XElement("reason", reason ?? "")).ToString(SaveOptions.DisableFormatting);
        }

        // Open API: sign = upper-case hex MD5(secret + "app_key"+app_key + "format"+format + "method"+method
        // + "timestamp"+timestamp + "user_id"+user_id + "v"+v).
        private string Open(Req r)
        {
            var f = r.Form;
            var reply = new JObject { { "TransferCenterCode", "" }, { "TransferCenterName", "" }, { "error", "" }, { "warning", "" }, { "message", "" } };
            var app = store.Find("ytoApps", "appKey", f["app_key"]);
            string error = null;
            if (app == null || (string)app["userId"] != f["user_id"])
                error = "unknown app_key/user_id";
            else if (f["method"] != "yto.BaseData.TransferInfo")
                error = "unknown method " + f["method"];
            else
            {
                string source = (string)app["secret"] + "app_key" + f["app_key"] + "format" + f["format"] + "method" + f["method"]
                                + "timestamp" + f["timestamp"] + "user_id" + f["user_id"] + "v" + f["v"];
                if (string.Concat(Md5(source).Select(b => b.ToString("X2"))) != f["sign"])
                    error = "sign error";
            }
            if (error == null)
            {
                JObject p;
                try
                {
                    p = JObject.Parse(f["param"] ?? "");
                }
                catch (JsonException)
                {
                    p = null;
                }
                if (p == null)
                    error = "param is not JSON";
                else
                {
                    string prov = (string)p["Province"], city = (string)p["City"], district = (string)p["District"];
                    var hit = store.List("ytoTransferCentres").OfType<JObject>()
                        .Where(c => (string)c["Province"] == prov && (string)c["City"] == city
                                    && ((string)c["District"] == district || string.IsNullOrEmpty((string)c["District"])))
                        .OrderBy(c => string.IsNullOrEmpty((string)c["District"]) ? 1 : 0).FirstOrDefault();
                    if (hit == null)
                        reply["warning"] = "no transfer centre for " + prov + city + district;
                    else
                    {
                        reply["TransferCenterCode"] = hit["TransferCenterCode"];
                        reply["TransferCenterName"] = hit["TransferCenterName"];
                        reply["message"] = "success";
                    }
                }
            }
            if (error != null)
                reply["error"] = error;
            return reply.ToString(Formatting.None);
        }
    }
}
