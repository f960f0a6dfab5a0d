// Stand-in for the vendor gateway's Cainiao e-waybill and Taobao region/courier commands (framing in Envelope.cs),
// written from the callers in 038/068 (AdapterTaobao) and 028/019: waybill codes allotted, cancelled and updated,
// subscription (fee) status, print check; incremental region, courier and reachability lists.
// Data file sections: cainiaoAccounts [{storeId, cpCode, cpType, branchCode, branchName, sellerId, quantity,
// allocatedQuantity, cancelQuantity, printQuantity, nextCode, shippAddressCols [{province, city, area, addressDetail ...}]}],
// waybills (kept by the stand-in: {waybill_code, cp_code, storeId, status, trade_order_list, consignee ...}),
// regions [RegionInfo {ID, ParentID, Name, ..., LastOperateTime, IsDelete}], couriers [{id, code, name, ...,
// lastOperateTime, isDelete}], reachability [{id{regionId, partnerId}, partnerCode, serviceType, reachable,
// lastOperateTime, isDelete}]. Times are "yyyy-MM-dd HH:mm:ss".
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class GatewayCainiao : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Cmds["interactionHandlerWayBillIGet"] = Get;
            routes.Cmds["interactionHandlerWayBillICancel"] = Cancel;
            routes.Cmds["interactionHandlerWayBillUpdate"] = Update;
            routes.Cmds["interactionHandlerWayBillISearch"] = Search;
            routes.Cmds["interactionHandlerWayBillIPrint"] = Print;
            routes.Cmds["interactionHandlerRegioninfoIncreGet"] = c => new[] { new JObject { { "regioninfoList", Changed(c, "regions", "LastOperateTime", int.MaxValue) } } };
            routes.Cmds["interactionHandlerExpressIncreGet"] = c => new[] { new JObject { { "expressinfoList", Changed(c, "couriers", "lastOperateTime", int.MaxValue) } } };
            routes.Cmds["interactionHandlerRegioninfoReachableIncreGet"] = c => new[] { new JObject { { "regioninfoReachableList", Changed(c, "reachability", "lastOperateTime", (int?)store.Root["pageSize"] ?? 50) } } };
        }

        /// <summary>Rows changed after maxLastOperateTime, oldest first; past one page sets hasNext.</summary>
        private JArray Changed(EnvCall c, string list, string field, int size)
        {
            string from = (string)c.Data[0]["maxLastOperateTime"];
            List<JToken> rows = store.List(list).Where(o => string.CompareOrdinal((string)o[field], from) > 0)
                .OrderBy(o => (string)o[field], StringComparer.Ordinal).ToList();
            c.HasNext = rows.Count > size;
            return new JArray(rows.Take(size));
        }

        private JObject Account(JObject r, string cp)
        {
            return store.List("cainiaoAccounts").Cast<JObject>()
                .FirstOrDefault(a => (string)a["storeId"] == (string)r["storeId"] && (string)a["cpCode"] == cp);
        }

        private JObject Waybill(string cp, string code)
        {
            return store.List("waybills").Cast<JObject>().FirstOrDefault(w => (string)w["cp_code"] == cp && (string)w["waybill_code"] == code);
        }

        private static JObject Fail(string code, string msg)
        {
            return new JObject { { "isSuccess", false }, { "errCode", code }, { "errMsg", msg } };
        }

        /// <summary>
        /// One code per trade_order_info_col from the store's subscription to cp_code, sent from one of its addresses;
        /// the same trades asking again get their live code back.
        /// </summary>
        private IEnumerable<object> Get(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject req = (JObject)r["waybillApplyNewRequest"];
                string cp = (string)req["cp_code"];
                JObject acc = Account(r, cp);
                JToken from = req["shipping_address"];
                if (acc == null)
                {
                    yield return Fail("isv.waybill-not-subscribe", "未订购该物流公司电子面单:" + cp);
                    continue;
                }
                if (!(acc["shippAddressCols"] ?? new JArray()).Any(a => (string)a["province"] == (string)from["province"]
                    && (string)a["city"] == (string)from["city"] && (string)a["area"] == (string)from["area"] && (string)a["addressDetail"] == (string)from["address_detail"]))
                {
                    yield return Fail("isv.shipping-address-error", "发货地址与订购地址不一致");
                    continue;
                }
                JArray infos = new JArray();
                string err = null;
                foreach (JObject col in (JArray)req["trade_order_info_cols"])
                {
                    string orders = string.Join(",", col["trade_order_list"].Select(o => (string)o));
                    JObject w = store.List("waybills").Cast<JObject>().FirstOrDefault(x => (string)x["cp_code"] == cp
                        && (string)x["status"] != "cancelled" && string.Join(",", x["trade_order_list"].Select(o => (string)o)) == orders);
                    if (w == null)
                    {
                        if ((long)acc["quantity"] <= 0)
                        {
                            err = "电子面单余额不足";
                            break;
                        }
                        acc["quantity"] = (long)acc["quantity"] - 1;
                        acc["allocatedQuantity"] = ((long?)acc["allocatedQuantity"] ?? 0) + 1;
                        long next = (long)acc["nextCode"];
                        acc["nextCode"] = next + 1;
                        JToken to = col["consignee_address"];
                        w = new JObject
                        {
                            { "waybill_code", next.ToString() }, { "cp_code", cp }, { "storeId", r["storeId"] }, { "status", "allocated" },
                            { "trade_order_list", col["trade_order_list"] }, { "consignee_name", col["consignee_name"] },
                            { "consignee_phone", col["consignee_phone"] }, { "consignee_address", to },
                            { "short_address", (string)to["province"] + " " + (string)to["city"] }
                        };
                        store.List("waybills").Add(w);
                    }
                    infos.Add(new JObject
                    {
                        { "waybill_code", w["waybill_code"] }, { "short_address", w["short_address"] }, { "trade_order_list", w["trade_order_list"] },
                        { "shipping_branch_code", acc["branchCode"] }, { "shipping_branch_name", acc["branchName"] }
                    });
                }
                yield return err != null ? Fail("isv.waybill-balance-not-enough", err)
                    : new JObject { { "isSuccess", true }, { "waybillApplyNewInfo", infos } };
            }
        }

        /// <summary>Cancels a live code of the store; the code goes back to the subscription's quantity.</summary>
        private IEnumerable<object> Cancel(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject req = (JObject)r["cancelRequest"];
                JObject w = Waybill((string)req["cp_code"], (string)req["waybill_code"]);
                if (w == null || (string)w["storeId"] != (string)r["storeId"])
                    yield return Fail("isv.waybill-not-exist", "面单号不存在:" + req["waybill_code"]);
                else if ((string)w["status"] == "cancelled")
                    yield return Fail("isv.waybill-cancelled", "面单号已取消:" + req["waybill_code"]);
                else
                {
                    w["status"] = "cancelled";
                    JObject acc = Account(r, (string)req["cp_code"]);
                    acc["quantity"] = (long)acc["quantity"] + 1;
                    acc["cancelQuantity"] = ((long?)acc["cancelQuantity"] ?? 0) + 1;
                    yield return new JObject { { "isSuccess", true } };
                }
            }
        }

        /// <summary>Replaces the receiver, sender and goods of a live code.</summary>
        private IEnumerable<object> Update(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject req = (JObject)r["wayBillIFullUpdateRequest"];
                JObject w = Waybill((string)req["cp_code"], (string)req["waybill_code"]);
                if (w == null || (string)w["status"] == "cancelled" || (string)w["storeId"] != (string)r["storeId"])
                    throw new StubError("isv.waybill-not-exist", "面单号不存在或已取消:" + req["waybill_code"]);
                foreach (string f in new[] { "consignee_name", "consignee_phone", "send_name", "send_phone", "package_items", "weight", "valume", "product_type" })
                    w[f] = req[f];
                JObject to = (JObject)req["consignee_address"];
                w["consignee_address"] = new JObject { { "province", to["province"] }, { "city", to["City"] ?? to["city"] }, { "area", to["area"] }, { "town", to["town"] }, { "address_detail", to["address_detail"] } };
                w["short_address"] = (string)to["province"] + " " + (string)(to["City"] ?? to["city"]);
                if (req["trade_order_list"] is JArray && ((JArray)req["trade_order_list"]).Count > 0)
                    w["trade_order_list"] = req["trade_order_list"];
                yield return new JObject { { "waybill_code", w["waybill_code"] }, { "trade_order_list", w["trade_order_list"] }, { "short_address", w["short_address"] } };
            }
        }

        /// <summary>The store's subscriptions (all, or the one cp_code) with their counts and addresses.</summary>
        private IEnumerable<object> Search(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                string cp = (string)r["cp_code"];
                JArray subs = new JArray(store.List("cainiaoAccounts").Where(a => (string)a["storeId"] == (string)r["storeId"]
                    && (string.IsNullOrEmpty(cp) || (string)a["cpCode"] == cp)).Select(a => new JObject
                {
                    { "cpCode", a["cpCode"] }, { "cpType", a["cpType"] },
                    { "branchAccountCols", new JArray(new JObject
                    {
                        { "branchCode", a["branchCode"] }, { "cpCode", a["cpCode"] }, { "sellerId", a["sellerId"] }, { "quantity", a["quantity"] },
                        { "allocatedQuantity", a["allocatedQuantity"] ?? 0 }, { "cancelQuantity", a["cancelQuantity"] ?? 0 },
                        { "printQuantity", a["printQuantity"] ?? 0 }, { "shippAddressCols", a["shippAddressCols"] }
                    }) }
                }));
                yield return new JObject { { "subInfoList", subs } };
            }
        }

        /// <summary>Counts a print of each live code and of its subscription; unknown or cancelled codes are named in error_waybill_code.</summary>
        private IEnumerable<object> Print(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JArray infos = new JArray();
                List<string> bad = new List<string>();
                foreach (JObject p in (JArray)r.SelectToken("waybillApplyPrintCheckRequest.print_check_info_cols"))
                {
                    JObject w = store.List("waybills").Cast<JObject>().FirstOrDefault(x => (string)x["waybill_code"] == (string)p["waybill_code"]);
                    if (w == null || (string)w["status"] == "cancelled")
                    {
                        bad.Add((string)p["waybill_code"]);
                        continue;
                    }
                    w["printQuantity"] = ((long?)w["printQuantity"] ?? 0) + 1;
                    JObject acc = Account(w, (string)w["cp_code"]);
                    acc["printQuantity"] = ((long?)acc["printQuantity"] ?? 0) + 1;
                    infos.Add(new JObject { { "waybillCode", w["waybill_code"] }, { "printQuantity", w["printQuantity"] } });
                }
                yield return new JObject
                {
                    { "isSuccess", bad.Count == 0 }, { "error_waybill_code", string.Join(",", bad) }, { "waybill_apply_print_check_infos", infos }
                };
            }
        }
    }
}
