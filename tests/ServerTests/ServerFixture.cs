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
            JoinRunFolder();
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
        /// The test process joins the run folder as the server does: Config\ and Common\ resolve from
        /// there (the test host's own AppDomain base is its bin folder, without the trailing separator
        /// that Service's BaseDirectory + "Config/..." expects under Mono).
        /// </summary>
        public static void JoinRunFolder()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            string run = Path.Combine(RepoRoot, "run") + "/";
            if (domain.BaseDirectory == run)
                return;
            PropertyInfo p = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)p.GetValue(domain)).ApplicationBase = run;
#pragma warning disable 618
            domain.AppendPrivatePath("Common");
#pragma warning restore 618
        }

        /// <summary>
        /// Registers a new boss through IUserMgrS and logs it in, as a new user of the client does;
        /// returns the environment that later calls carry.
        /// </summary>
        public Service.Environment NewBoss(out string nickName)
        {
            nickName = "boss" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ServerMgr.IUserMgrSPrx users = ServerMgr.IUserMgrSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IUserMgrS.Proxy"));
            Service.Environment none = new Service.Environment();
            string key = users.GetServerKey(none);
            users.RegisterUser(none, new PriteLio.Service.RegisterInfo { NickName = nickName, Password = Service.KeyEncrypt.EncrptKey(key, "pw"), RoleID = 2 });
            PriteLio.Service.LoginResultInfo login = users.Login(none, nickName, Service.KeyEncrypt.EncrptKey(key, "pw"), new PriteLio.Service.LoginEndpointInfo());
            return new Service.Environment { BossID = login.BossID, EmployeeID = login.EmployeeID, SesssionID = login.SessionID };
        }

        public static T Proxy<T>(Func<Ice.ObjectPrx, T> checkedCast, string name)
        {
            return checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy(name + ".Proxy"));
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
    public class ServerCollection : ICollectionFixture<ServerFixture>, ICollectionFixture<WebApiFixture>
    {
    }
}
