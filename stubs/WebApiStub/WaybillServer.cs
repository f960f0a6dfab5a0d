// Stand-in for the generic waybill server behind the vendor gateway (envelope cmds on /gateway, see Envelope.cs),
// written from 023 EWayBillAdaptorImpl's calls: interactionHandlerGetMailno, interactionHandlerMailnoConfirm,
// interactionHandlerLogisticWaybillTrace.
// Store lists: waybillAccounts [{logisticProviderId, customerCode, parternId, codes[]}], waybillTraces
// [{logisticProviderId, mailNo, time, memo}]; the server keeps waybillApplies [{sequence, bossId, logisticProviderId,
// customerCode, mailNos[], confirmed}].
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class WaybillServer : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Cmds["interactionHandlerGetMailno"] = GetMailno;
            routes.Cmds["interactionHandlerMailnoConfirm"] = Confirm;
            routes.Cmds["interactionHandlerLogisticWaybillTrace"] = Trace;
        }

        private JObject Account(JObject d)
        {
            var acc = store.List("waybillAccounts").OfType<JObject>().FirstOrDefault(a =>
                (string)a["logisticProviderId"] == (string)d["logisticProviderId"] && (string)a["customerCode"] == (string)d["customerCode"]);
            if (acc == null)
                throw new StubError("CustomerUnknown", "unknown customer " + d["logisticProviderId"] + "/" + d["customerCode"]);
            return acc;
        }

        // One reply item per number: {id, mailNo, sequence}; the numbers of one request share a new sequence.
        private IEnumerable<object> GetMailno(EnvCall call)
        {
            var result = new List<object>();
            var applies = store.List("waybillApplies");
            foreach (var d in call.Data)
            {
                var acc = Account(d);
                if ((string)acc["parternId"] != (string)d["parternId"])
                    throw new StubError("PartnerIdError", "parternId does not match customer " + d["customerCode"]);
                long quantity = (long?)d["quantity"] ?? 0;
                var codes = acc["codes"] as JArray ?? new JArray();
                if (quantity <= 0 || quantity > codes.Count)
                    throw new StubError("MailnoShortage", "asked " + quantity + ", " + codes.Count + " mail numbers left");
                long sequence = applies.Count + 1;
                long id = applies.Sum(a => ((JArray)a["mailNos"]).Count);
                var taken = codes.Take((int)quantity).Select(c => (string)c).ToList();
                for (int i = 0; i < quantity; i++)
                    codes.RemoveAt(0);
                applies.Add(new JObject { { "sequence", sequence }, { "bossId", d["bossId"] }, { "logisticProviderId", d["logisticProviderId"] },
                    { "customerCode", d["customerCode"] }, { "mailNos", new JArray(taken) }, { "confirmed", false } });
                foreach (var m in taken)
                    result.Add(new JObject { { "id", ++id }, { "mailNo", m }, { "sequence", sequence } });
            }
            return result;
        }

        private IEnumerable<object> Confirm(EnvCall call)
        {
            foreach (var d in call.Data)
            {
                Account(d);
                foreach (var s in (d["sequence"] as JArray ?? new JArray()).Select(t => (long)t))
                {
                    var apply = store.List("waybillApplies").OfType<JObject>().FirstOrDefault(a => (long)a["sequence"] == s
                        && (string)a["bossId"] == (string)d["bossId"] && (string)a["customerCode"] == (string)d["customerCode"]
                        && (string)a["logisticProviderId"] == (string)d["logisticProviderId"]);
                    if (apply == null)
                        throw new StubError("SequenceUnknown", "sequence " + s + " was not issued to " + d["customerCode"]);
                    apply["confirmed"] = true;
                }
            }
            return new object[0];
        }

        // One reply item per query: {detailList[{mailNo, time, memo}]} in time order.
        private IEnumerable<object> Trace(EnvCall call)
        {
            return call.Data.Select(d => (object)new JObject { { "detailList", new JArray(store.List("waybillTraces").OfType<JObject>()
                .Where(t => (string)t["logisticProviderId"] == (string)d["logisticProviderId"] && (string)t["mailNo"] == (string)d["mailNo"])
                .OrderBy(t => (string)t["time"], System.StringComparer.Ordinal)
                .Select(t => new JObject { { "mailNo", t["mailNo"] }, { "time", t["time"] }, { "memo", t["memo"] } })) } }).ToList();
        }
    }
}
