// Stand-in for the vendor gateway's framing (see Program.cs): POST form field paramJson holding
// {header{cmd,err,errCode,limit,start,hasNext,versionIsError}, body[{data}]}, as HttpConnector.KdgjConnector sends it.
// The reply is the same envelope; a handler's StubError becomes header.errCode/err. Cmd handlers are added to
// Routes.Cmds by the handler files (Gateway*.cs for Taobao/Cainiao, WaybillServer.cs for the waybill server).
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    /// <summary>One gateway call: the request header, the body data objects and the reply header flags.</summary>
    public class EnvCall
    {
        public JObject Header;
        public List<JObject> Data = new List<JObject>();
        public bool HasNext;
        public bool VersionIsError;
    }

    /// <summary>A refusal: Code goes to header.errCode (may be null), Message to header.err.</summary>
    public class StubError : Exception
    {
        public string Code;

        public StubError(string code, string message) : base(message)
        {
            Code = code;
        }
    }

    public class Envelope : IHandlers
    {
        public void Register(Routes routes, Store store)
        {
            routes.Paths["/gateway"] = r => Handle(routes, r);
        }

        private static string Handle(Routes routes, Req req)
        {
            var env = JObject.Parse(req.Form["paramJson"] ?? "{}");
            var call = new EnvCall { Header = env["header"] as JObject ?? new JObject() };
            var body = env["body"] as JArray;
            if (body != null)
            {
                foreach (var b in body)
                {
                    call.Data.Add(b["data"] as JObject ?? new JObject());
                }
            }
            var cmd = (string)call.Header["cmd"];
            var outBody = new JArray();
            string err = null, errCode = null;
            Func<EnvCall, IEnumerable<object>> h;
            try
            {
                if (cmd == null || !routes.Cmds.TryGetValue(cmd, out h))
                {
                    throw new StubError("UnknownCmd", "unknown cmd " + cmd);
                }
                foreach (var o in h(call))
                {
                    outBody.Add(new JObject { { "data", o == null ? new JObject() : JObject.FromObject(o) } });
                }
            }
            catch (StubError e)
            {
                errCode = e.Code;
                err = e.Message;
                outBody.Clear();
            }
            var header = new JObject
            {
                { "cmd", cmd }, { "err", err }, { "errCode", errCode },
                { "limit", call.Header["limit"] }, { "start", call.Header["start"] },
                { "hasNext", call.HasNext }, { "versionIsError", call.VersionIsError }
            };
            return new JObject { { "header", header }, { "body", outBody } }.ToString(Formatting.None);
        }
    }
}
