// Stand-in for the vendor gateway's Taobao trade and item commands (framing in Envelope.cs), written from the callers
// in 040/067 (AdapterTaobao) and 021/072/008: seller groups, trades by ID and by modified window with hasNext paging,
// delivery, seller memo and receiver address changes (kept in the store), item sync.
// Data file sections: serverVersion, pageSize (default 50), shops [{storeId, sellerNick}] (when present, a request's
// storeId must own the trade), groups [{groupId, serverKey, licenses [{sellerNick, terraceType}]}],
// trades [TOP trade JSON (tid, seller_nick, status, modified, orders{order[]} ...) + jdp_modified],
// items [TOP item JSON (num_iid, nick, modified ...) + jdp_modified], couriers [{code ...}] (delivery company codes).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class GatewayTrade : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Cmds["interactionHandlerGetInteractionGroup"] = Groups;
            routes.Cmds["getTradeList"] = c => Window(c, "trades", "seller_nick", "startTime", "endTime", "trade_fullinfo_get_response", "trade");
            routes.Cmds["interactionHandlerItemsSyc"] = c => Window(c, "items", "nick", "theLastTime", null, "item_get_response", "item");
            routes.Cmds["interactionHandlerGetTradeFullInfo"] = TradesById;
            routes.Cmds["interactionHandlerSendAllOrder"] = Deliver;
            routes.Cmds["interactionHandlerTradeMemoUpdate"] = c => Change(c, Memo);
            routes.Cmds["interactionHandlerTradeShippingaddressUpdate"] = c => Change(c, Address);
        }

        public static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>The groups of the asking server (serverKey; a group without serverKey serves every server).</summary>
        private IEnumerable<object> Groups(EnvCall c)
        {
            string key = (string)c.Data[0]["serverKey"];
            JArray groups = new JArray(store.List("groups").Where(g => g["serverKey"] == null || (string)g["serverKey"] == key)
                .Select(g => new JObject { { "groupId", g["groupId"] }, { "licenses", g["licenses"] ?? new JArray() } }));
            yield return new JObject { { "groups", groups }, { "serverVersion", store.Root["serverVersion"] }, { "serverKey", c.Data[0]["serverKey"] } };
        }

        /// <summary>
        /// Records of the group's sellers changed after the request's mark, oldest first, one page at a time: by
        /// jdp_modified when jdpStartModified is given (to jdpEndModified), else by modified from the TOP start field.
        /// A serverVersion other than the store's gives versionIsError and no records.
        /// </summary>
        private IEnumerable<object> Window(EnvCall c, string list, string nickField, string startField, string endField, string respName, string itemName)
        {
            JObject r = c.Data[0];
            JObject group = store.Find("groups", "groupId", (string)r["groupId"]);
            if (group == null)
                throw new StubError("GroupNotFind", "分组不存在:" + r["groupId"]);
            if ((string)r["serverVersion"] != (string)store.Root["serverVersion"])
            {
                c.VersionIsError = true;
                return new object[0];
            }
            HashSet<string> nicks = new HashSet<string>((group["licenses"] ?? new JArray()).Select(l => (string)l["sellerNick"]));
            string nick = (string)r["sellerNick"];
            bool jdp = !string.IsNullOrEmpty((string)r["jdpStartModified"]);
            string field = jdp ? "jdp_modified" : "modified";
            string from = (string)r[jdp ? "jdpStartModified" : startField];
            string to = jdp ? (string)r["jdpEndModified"] : endField == null ? null : (string)r[endField];
            List<JObject> found = store.List(list).Cast<JObject>()
                .Where(o => nicks.Contains((string)o[nickField]) && (string.IsNullOrEmpty(nick) || nick == (string)o[nickField]))
                .Where(o => (string.IsNullOrEmpty(from) || string.CompareOrdinal((string)o[field], from) > 0)
                         && (string.IsNullOrEmpty(to) || string.CompareOrdinal((string)o[field], to) <= 0))
                .OrderBy(o => (string)o[field], StringComparer.Ordinal).ToList();
            int size = (int?)store.Root["pageSize"] ?? 50;
            c.HasNext = found.Count > size;
            return found.Take(size).Select(o => Wrap(o, respName, itemName, (string)o[nickField])).ToList();
        }

        private static JObject Wrap(JObject o, string respName, string itemName, string nick)
        {
            return new JObject
            {
                { "response", new JObject { { respName, new JObject { { itemName, o } } } } },
                { "jdp_modified", o["jdp_modified"] }, { "top_modified", o["modified"] }, { "seller_nick", nick }
            };
        }

        /// <summary>The trade with this tid, when the store (if the data names shops) owns it; else null.</summary>
        private JObject Trade(JObject r, string tidField)
        {
            JObject t = store.Find("trades", "tid", (string)r[tidField]);
            if (t == null || store.List("shops").Count == 0)
                return t;
            JObject shop = store.Find("shops", "storeId", (string)r["storeId"]);
            return shop != null && (string)shop["sellerNick"] == (string)t["seller_nick"] ? t : null;
        }

        private IEnumerable<object> TradesById(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject t = Trade(r, "tid");
                yield return t != null ? Wrap(t, "trade_fullinfo_get_response", "trade", (string)t["seller_nick"])
                    : new JObject { { "sId", r["tid"] }, { "errR", "订单不存在" } };
            }
        }

        /// <summary>
        /// Marks each trade sent with the waybill (outSid) of the courier (companyCode). sId is the caller's orderId;
        /// errType 0 = refused, 1 = not in a state to send, 2 = sent before.
        /// </summary>
        private IEnumerable<object> Deliver(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject t = Trade(r, "tid");
                string err = null, type = null;
                if (t == null)
                    { err = "订单不存在"; type = "0"; }
                else if (string.IsNullOrEmpty((string)r["outSid"]) || store.Find("couriers", "code", (string)r["companyCode"]) == null)
                    { err = "运单号或物流公司错误"; type = "0"; }
                else if ((string)t["status"] == "WAIT_BUYER_CONFIRM_GOODS")
                    { err = "订单已发货"; type = "2"; }
                else if ((string)t["status"] != "WAIT_SELLER_SEND_GOODS")
                    { err = "订单状态不允许发货:" + t["status"]; type = "1"; }
                else
                {
                    t["status"] = "WAIT_BUYER_CONFIRM_GOODS";
                    t["out_sid"] = r["outSid"];
                    t["company_code"] = r["companyCode"];
                    t["consign_time"] = Now();
                    foreach (JObject o in (t.SelectToken("orders.order") as JArray ?? new JArray()))
                        o["status"] = "WAIT_BUYER_CONFIRM_GOODS";
                    Touch(t);
                }
                yield return new JObject { { "sId", r["orderId"] }, { "errR", err }, { "errType", type } };
            }
        }

        private IEnumerable<object> Change(EnvCall c, Func<JObject, JObject, string> change)
        {
            foreach (JObject r in c.Data)
            {
                JObject t = Trade(r, "tid");
                string err = t == null ? "订单不存在" : change(t, r);
                if (err == null)
                    Touch(t);
                yield return new JObject { { "sId", r["tid"] }, { "errR", err } };
            }
        }

        private static string Memo(JObject t, JObject r)
        {
            bool reset = (bool?)r["reset"] ?? false;
            t["seller_memo"] = reset ? "" : (string)r["memo"];
            t["seller_flag"] = reset ? 0 : (int)r["flag"];
            return null;
        }

        private static string Address(JObject t, JObject r)
        {
            if ((string)t["status"] != "WAIT_SELLER_SEND_GOODS")
                return "订单状态不允许修改收货地址:" + t["status"];
            foreach (string f in new[] { "Name", "Phone", "Mobile", "State", "City", "District", "Address", "Zip" })
                t["receiver_" + f.ToLowerInvariant()] = r["receiver" + f];
            return null;
        }

        private static void Touch(JObject t)
        {
            t["modified"] = t["jdp_modified"] = Now();
        }
    }
}
