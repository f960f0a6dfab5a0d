using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ServerTests
{
    /// <summary>
    /// Starts the web stand-in (mono run/WebApiStub/WebApiStub.exe 18080 data.json) on a copy of
    /// stubs/WebApiStub/example-data.json in a temp folder, once for the "server" collection; the
    /// AdaptorInterfaceURL rows point at 127.0.0.1:18080. Stops it and drops the copy at the end.
    /// </summary>
    public class WebApiFixture : IDisposable
    {
        public const int Port = 18080;
        public readonly string Url = "http://127.0.0.1:" + Port + "/";
        public readonly string DataFile;
        public Process Stub;
        public readonly StringBuilder Output = new StringBuilder();

        public WebApiFixture()
        {
            string dir = Path.Combine(Path.GetTempPath(), "webapi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            DataFile = Path.Combine(dir, "data.json");
            File.Copy(Path.Combine(ServerFixture.RepoRoot, "stubs", "WebApiStub", "example-data.json"), DataFile);
            Start();
        }

        /// <summary>Stops the stand-in, lets the caller change the data file's copy, and starts it again on it.</summary>
        public void Restart(Action<JObject> edit)
        {
            Stop();
            JObject data = JObject.Parse(File.ReadAllText(DataFile));
            edit(data);
            File.WriteAllText(DataFile, data.ToString());
            Start();
        }

        /// <summary>The stand-in's live store (GET /_store).</summary>
        public JObject Store()
        {
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                return JObject.Parse(wc.DownloadString(Url + "_store"));
        }

        private void Start()
        {
            // The port may still be held by another test run's stand-in: try again until it is free.
            DateTime end = DateTime.Now.AddSeconds(120);
            do
            {
                lock (Output) Output.Clear();
                ProcessStartInfo psi = new ProcessStartInfo("mono", "WebApiStub.exe " + Port + " \"" + DataFile + "\"");
                psi.WorkingDirectory = Path.Combine(ServerFixture.RepoRoot, "run", "WebApiStub");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                Stub = Process.Start(psi);
                Stub.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
                Stub.ErrorDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
                Stub.BeginOutputReadLine();
                Stub.BeginErrorReadLine();
                while (!Stub.HasExited && !Log.Contains("WebApiStub ready"))
                    Thread.Sleep(100);
                if (!Stub.HasExited)
                {
                    Store();
                    return;
                }
                Thread.Sleep(2000);
            }
            while (DateTime.Now < end);
            throw new InvalidOperationException("WebApiStub did not start: " + Log);
        }

        public string Log
        {
            get { lock (Output) return Output.ToString(); }
        }

        private void Stop()
        {
            if (!Stub.HasExited)
                Stub.Kill();
            Stub.WaitForExit(10000);
        }

        public void Dispose()
        {
            Stop();
            Directory.Delete(Path.GetDirectoryName(DataFile), true);
        }
    }
}
