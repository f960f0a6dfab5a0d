using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace UpdaterTests
{
    /// <summary>
    /// The update stand-in (run/UpdateServer/UpdateServer.exe) on a free port, serving a temp folder of packages.
    /// </summary>
    public sealed class UpdateServerFixture : IDisposable
    {
        /// <summary>
        /// Found once, by walking up from the test binaries to the folder holding Backend.sln.
        /// </summary>
        public static readonly string RunRoot = FindRun();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        public readonly int Port = FreePort();
        private readonly Process process;

        public string Url { get { return "http://127.0.0.1:" + Port; } }

        public UpdateServerFixture()
        {
            Directory.CreateDirectory(Folder);
            // Paths are quoted in case they contain spaces; the arguments are the port, then the
            // folder.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(RunRoot, "UpdateServer", "UpdateServer.exe") + "\" " + Port + " \"" + Folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.StandardOutput.ReadLine();
        }

        /// <summary>Writes versions.json: the packages the stand-in offers, as the test lists them.</summary>
        public void Offer(params object[] entries)
        {
            // JArray.FromObject keeps the property names as written, so versionFrom appears in
            // versions.json as versionFrom.
            File.WriteAllText(Path.Combine(Folder, "versions.json"), JArray.FromObject(entries).ToString());
        }

        /// <summary>The requests the stand-in has seen, one "path?query" line each.</summary>
        public string[] Requests()
        {
            string log = Path.Combine(Folder, "requests.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        private static string FindRun()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Backend.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return Path.Combine(dir, "run");
        }

        public static int FreePort()
        {
            // Port 0 lets the OS pick a free port; after Stop it stays free only until another
            // process takes it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            // InvalidOperationException means the process has already exited.
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(5000);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("update")]
    public class UpdateCollection : ICollectionFixture<UpdateServerFixture> { }
}
