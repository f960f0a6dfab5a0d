// Stand-in for the outside web services the adapters call (the vendor gateway that relays Taobao/Cainiao calls,
// YTO B-mode and open API, the HTKY e-bill service, the generic waybill server), written from this repo's calls.
// One local HTTP server: WebApiStub.exe <port> <data-file.json>. It answers from the store loaded from the data file.
// Each handler file is a class implementing IHandlers; it adds its paths (and gateway cmds) to the Routes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace WebApiStub
{
    /// <summary>One HTTP request: path, raw body and its form fields (UTF-8).</summary>
    public class Req
    {
        public string Path;
        public string Body;
        public NameValueCollection Form;
    }

    /// <summary>What a handler family adds to the server.</summary>
    public interface IHandlers
    {
        void Register(Routes routes, Store store);
    }

    public class Routes
    {
        /// <summary>Path (lower case, e.g. "/yto/bmode") to handler; the handler returns the reply text.</summary>
        public Dictionary<string, Func<Req, string>> Paths = new Dictionary<string, Func<Req, string>>();
        /// <summary>Gateway envelope cmd (header.cmd) to handler; see Envelope.cs.</summary>
        public Dictionary<string, Func<EnvCall, IEnumerable<object>>> Cmds = new Dictionary<string, Func<EnvCall, IEnumerable<object>>>();
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebApiStub.exe <port> <data-file.json>");
                return 2;
            }
            var store = new Store(args[1]);
            var routes = new Routes();
            foreach (var t in typeof(Program).Assembly.GetTypes())
            {
                if (!t.IsInterface && !t.IsAbstract && typeof(IHandlers).IsAssignableFrom(t))
                {
                    ((IHandlers)Activator.CreateInstance(t)).Register(routes, store);
                }
            }
            routes.Paths["/_store"] = r => store.Root.ToString();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("WebApiStub ready on 127.0.0.1:" + args[0]);
            while (true)
            {
                Serve(listener.GetContext(), routes);
            }
        }

        // Requests are served one at a time, so handlers need no locks on the store.
        private static void Serve(HttpListenerContext ctx, Routes routes)
        {
            int status = 200;
            string text;
            try
            {
                var req = new Req { Path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant() };
                using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    req.Body = sr.ReadToEnd();
                }
                req.Form = HttpUtility.ParseQueryString(req.Body, Encoding.UTF8);
                Func<Req, string> h;
                if (routes.Paths.TryGetValue(req.Path, out h))
                {
                    text = h(req);
                }
                else
                {
                    status = 404;
                    text = "no handler for " + req.Path;
                }
                Console.WriteLine("{0} {1} -> {2}", ctx.Request.HttpMethod, req.Path, status);
            }
            catch (Exception e)
            {
                status = 500;
                text = e.Message;
                Console.WriteLine("error: " + e);
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(text ?? "");
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("reply failed: " + e.Message);
            }
        }
    }
}
