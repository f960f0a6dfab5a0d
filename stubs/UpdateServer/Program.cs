// Stand-in for the maker's update server, written from this repo's calls (045 PriviRex, 047/048/074 updaters,
// 075 UserLogin): UpdateServer.exe <port> <folder>. The folder's versions.json (re-read on each request) lists the
// packages: [{"versionFrom":..,"versionTo":..,"updateWay":..,"description":..,"file":"p.zip", other fields...}].
// GET/POST /querryVersion?version=V&bossId=B answers the chain of packages from V, each with md5sum and size of its
// file; GET /downloadVersion?fromVersion=F&toVersion=T sends the file (Range: bytes=N- resumes). Every request is
// appended to <folder>/requests.log.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace UpdateServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: UpdateServer.exe <port> <folder>");
                return 2;
            }
            string folder = Path.GetFullPath(args[1]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("UpdateServer ready on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Serve(ctx, folder);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                }
            }
        }

        private static void Serve(HttpListenerContext ctx, string folder)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                body = sr.ReadToEnd();
            }
            NameValueCollection q = HttpUtility.ParseQueryString(ctx.Request.Url.Query.TrimStart('?'), Encoding.UTF8);
            q.Add(HttpUtility.ParseQueryString(body, Encoding.UTF8));
            File.AppendAllText(Path.Combine(folder, "requests.log"),
                path + "?" + string.Join("&", q.AllKeys.Select(k => k + "=" + q[k])) + Environment.NewLine);
            string list = Path.Combine(folder, "versions.json");
            JArray versions = File.Exists(list) ? JArray.Parse(File.ReadAllText(list)) : new JArray();
            HttpListenerResponse resp = ctx.Response;
            if (path.EndsWith("/querryVersion", StringComparison.OrdinalIgnoreCase))
            {
                var chain = new JArray();
                string from = q["version"];
                JObject next;
                while (chain.Count < versions.Count
                    && (next = versions.OfType<JObject>().FirstOrDefault(v => (string)v["versionFrom"] == from)) != null)
                {
                    var item = (JObject)next.DeepClone();
                    string file = Path.Combine(folder, (string)next["file"] ?? "");
                    if (File.Exists(file))
                    {
                        item["md5sum"] = Md5(file);
                        item["size"] = new System.IO.FileInfo(file).Length;
                    }
                    chain.Add(item);
                    from = (string)next["versionTo"];
                }
                var reply = new JObject(new JProperty("header", new JObject(new JProperty("errno", 0), new JProperty("errmsg", ""))),
                    new JProperty("body", chain));
                Send(resp, 200, Encoding.UTF8.GetBytes(reply.ToString()), 0, "application/json; charset=utf-8");
            }
            else if (path.EndsWith("/downloadVersion", StringComparison.OrdinalIgnoreCase))
            {
                JObject entry = versions.OfType<JObject>().FirstOrDefault(v =>
                    (string)v["versionFrom"] == q["fromVersion"] && (string)v["versionTo"] == q["toVersion"]);
                string file = entry == null ? null : Path.Combine(folder, (string)entry["file"] ?? "");
                if (file == null || !File.Exists(file))
                {
                    Send(resp, 404, new byte[0], 0, "text/plain");
                    return;
                }
                byte[] data = File.ReadAllBytes(file);
                long start = 0;
                string range = ctx.Request.Headers["Range"];
                if (range != null && range.StartsWith("bytes="))
                {
                    start = Math.Min(long.Parse(range.Substring(6).Split('-')[0]), data.Length);
                    resp.AddHeader("Content-Range", "bytes " + start + "-" + (data.Length - 1) + "/" + data.Length);
                }
                resp.AddHeader("Content-Disposition", "attachment; filename=" + Path.GetFileName(file));
                Send(resp, range == null ? 200 : 206, data, start, "application/octet-stream");
            }
            else
            {
                Send(resp, 404, new byte[0], 0, "text/plain");
            }
        }

        private static void Send(HttpListenerResponse resp, int status, byte[] data, long start, string type)
        {
            resp.StatusCode = status;
            resp.ContentType = type;
            resp.ContentLength64 = data.Length - start;
            resp.OutputStream.Write(data, (int)start, (int)(data.Length - start));
            resp.Close();
        }

        private static string Md5(string file)
        {
            using (var md5 = MD5.Create())
            using (var fs = File.OpenRead(file))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
