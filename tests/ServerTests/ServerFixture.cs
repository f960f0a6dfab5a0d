using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace ServerTests
{
    /// <summary>
    /// Starts the server as the README does (mono run/JalnoDor.exe in the run folder) once for all
    /// tests of the "server" collection, and stops it at the end.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public Process Server;
        public readonly StringBuilder Output = new StringBuilder();

        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Backend.sln")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public ServerFixture()
        {
            FixBaseDirectory();
            string run = Path.Combine(RepoRoot, "run");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "JalnoDor.exe");
            psi.WorkingDirectory = run;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Server = Process.Start(psi);
            Server.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            Server.ErrorDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            Server.BeginOutputReadLine();
            Server.BeginErrorReadLine();
            DateTime end = DateTime.Now.AddSeconds(90);
            while (DateTime.Now < end && !Server.HasExited && !Log.Contains("ICE Server Ready"))
                Thread.Sleep(200);
        }

        /// <summary>
        /// The test host's AppDomain base has no trailing separator under Mono, while Service reads
        /// BaseDirectory + "Config/..." as .NET gives it; the test process gets the ending .NET has.
        /// </summary>
        public static void FixBaseDirectory()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            if (domain.BaseDirectory.EndsWith("/"))
                return;
            PropertyInfo p = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)p.GetValue(domain)).ApplicationBase = domain.BaseDirectory + "/";
        }

        public string Log
        {
            get { lock (Output) return Output.ToString(); }
        }

        public void Dispose()
        {
            if (!Server.HasExited)
                Server.Kill();
            Server.WaitForExit(10000);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
