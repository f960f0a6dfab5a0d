using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace UpdaterTests
{
    /// <summary>
    /// 045 PriviRex started as the README says (MONO_IOMAP=all mono-service PriviRex.exe, with its own lock file) in a copy
    /// of the run folder with its JalnoDor running, against the update stand-in offering version 2 of the package.
    /// </summary>
    [Collection("update")]
    public class PriviRexTests : IDisposable
    {
        /// <summary>
        /// Local MySQL database that update.sql runs against; the tests read the inserted row and
        /// Dispose drops the table through it.
        /// </summary>
        private const string Db = "Server=127.0.0.1;Port=3306;Database=kdgj0;User ID=kdgj;Password=kdgj;SslMode=None";
        private readonly UpdateServerFixture server;
        /// <summary>
        /// A new GUID per test instance, so every test gets its own root holding run, pkg, update,
        /// backup and the lock file.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "privirex-" + Guid.NewGuid().ToString("N"));
        private readonly string run;
        private readonly string lockFile;
        /// <summary>
        /// "privirex_" plus the first 8 hex digits of a GUID, e.g. privirex_3f2a9c1b, so each
        /// test's CREATE TABLE and zip name are its own.
        /// </summary>
        private readonly string table = "privirex_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Substituted for 10001 in the copied SystemCfg.xml; IcePortOpen probes it to tell whether
        /// a JalnoDor from this copy is listening.
        /// </summary>
        private readonly int icePort = UpdateServerFixture.FreePort();
        /// <summary>
        /// Filled by the async output handlers of every started process, which run on other
        /// threads, so all access locks it.
        /// </summary>
        private readonly StringBuilder output = new StringBuilder();
        /// <summary>
        /// Only the JalnoDor started by the constructor; one that PriviRex restarts is found by
        /// Dispose through /proc.
        /// </summary>
        private Process jalnoDor;

        public PriviRexTests(UpdateServerFixture server)
        {
            this.server = server;
            run = Path.Combine(root, "run");
            lockFile = Path.Combine(root, "privirex.lock");
            string src = UpdateServerFixture.RunRoot;
            Copy(Path.Combine(src, "Common"), Path.Combine(run, "Common"));
            Copy(Path.Combine(src, "Config"), Path.Combine(run, "Config"));
            // Only these files and the two folders are copied from the run root.
            foreach (string f in new[] { "JalnoDor.exe", "JalnoDor.exe.config", "PriviRex.exe", "PriviRex.exe.config", "AutoUpgrade.xml" })
                File.Copy(Path.Combine(src, f), Path.Combine(run, f));
            string sys = Path.Combine(run, "Config", "SystemCfg.xml");
            // Plain text replace: every "10001" becomes icePort and the quoted "19500" becomes
            // another free port, so this copy binds ports no other process holds.
            File.WriteAllText(sys, File.ReadAllText(sys).Replace("10001", icePort.ToString())
                .Replace("\"19500\"", "\"" + UpdateServerFixture.FreePort() + "\""));
            XmlDocument auto = new XmlDocument();
            auto.Load(Path.Combine(run, "AutoUpgrade.xml"));
            auto.SelectSingleNode("//UpdateHost").InnerText = server.Url;
            auto.SelectSingleNode("//UpdatePath").InnerText = Path.Combine(root, "update");
            auto.SelectSingleNode("//BackupPath").InnerText = Path.Combine(root, "backup");
            auto.SelectSingleNode("//CurrentVesion").InnerText = "1";
            auto.Save(Path.Combine(run, "AutoUpgrade.xml"));
            jalnoDor = Start("mono", "JalnoDor.exe");
            // 90 s for JalnoDor to open the port; a timeout fails the constructor and shows the
            // gathered output.
            Assert.True(WaitFor(IcePortOpen, 90), "JalnoDor did not start:\n" + Output);
        }

        [Fact]
        public void UpgradeInstallsPackageModulesAndSqlThenRestartsServer()
        {
            // update.sql creates the table first, so this insert succeeds and leaves a row with id
            // 7.
            Offer("INSERT INTO " + table + " VALUES (7);");
            Start("mono-service", "-l:" + lockFile + " PriviRex.exe");

            // 150 s covers the upTime wait (up to 75 s) plus the install; Setting gives null while
            // the file is being rewritten, so polling just continues.
            Assert.True(WaitFor(() => Setting("CurrentVesion") == "2", 150), "no upgrade recorded:\n" + Output);
            Assert.True(File.Exists(Path.Combine(run, "Common", "UpgradeMarker.txt")));
            Assert.Equal("-- version 2", File.ReadAllText(Path.Combine(run, "Config", "ClientData.sql")));
            Assert.NotNull(NewModule());
            using (MySqlConnection conn = new MySqlConnection(Db))
            {
                conn.Open();
                // The row inserted by update.sql proves the SQL step ran against this database.
                Assert.Equal(7, Convert.ToInt32(new MySqlCommand("SELECT id FROM " + table, conn).ExecuteScalar()));
            }
            // The upgrade stopped the original JalnoDor, and the next assert waits for a new one
            // on the same port.
            Assert.True(jalnoDor.HasExited);
            Assert.True(WaitFor(IcePortOpen, 90), "JalnoDor not restarted:\n" + Output);
        }

        [Fact]
        public void FailedSqlRestoresBackupAndRestartsServer()
        {
            // Kept to prove the rollback puts back the exact original content.
            string clientSql = File.ReadAllText(Path.Combine(run, "Config", "ClientData.sql"));
            // update.sql creates the table and then fails on this insert into a table that does
            // not exist.
            Offer("INSERT INTO no_such_table_privirex VALUES (1);");
            Start("mono-service", "-l:" + lockFile + " PriviRex.exe");

            Assert.True(WaitFor(() => PriviRexLog().Contains("更新数据库失败"), 150), "update did not fail:\n" + Output);
            Assert.True(WaitFor(() => jalnoDor.HasExited && IcePortOpen(), 90), "JalnoDor not restarted:\n" + Output);
            // After the failed SQL the backup is restored, no module entry is added, and the
            // recorded version stays 1.
            Assert.Equal(clientSql, File.ReadAllText(Path.Combine(run, "Config", "ClientData.sql")));
            Assert.Null(NewModule());
            Assert.Equal("1", Setting("CurrentVesion"));
        }

        [Fact]
        public void UnreadableReplyIsLogged()
        {
            // A field name with no XML form: the reply can't be turned into the version model.
            server.Offer(JObject.Parse("{\"versionFrom\":\"1\",\"versionTo\":\"2\",\"\":0}"));
            Start("mono-service", "-l:" + lockFile + " PriviRex.exe");

            Assert.True(WaitFor(() => PriviRexLog().Contains("升级失败"), 60), "failure not logged:\n" + Output);
        }

        /// <summary>
        /// Version 1 → 2: Bin/ with a new file and a changed one, update.sql after a CREATE of the test table, one module;
        /// upTime on the coming whole minute at least 15 s away.
        /// </summary>
        private void Offer(string sql)
        {
            string pkg = Path.Combine(root, "pkg");
            Directory.CreateDirectory(Path.Combine(pkg, "Bin", "Common"));
            Directory.CreateDirectory(Path.Combine(pkg, "Bin", "Config"));
            File.WriteAllText(Path.Combine(pkg, "Bin", "Common", "UpgradeMarker.txt"), "2");
            File.WriteAllText(Path.Combine(pkg, "Bin", "Config", "ClientData.sql"), "-- version 2");
            // The CREATE comes first so the caller's statement can use the per-test table.
            File.WriteAllText(Path.Combine(pkg, "update.sql"), "CREATE TABLE " + table + " (id INT);\n" + sql + "\n");
            string zip = table + ".zip";
            ZipFile.CreateFromDirectory(pkg, Path.Combine(server.Folder, zip));
            // Example: now 10:00:44 gives 10:01:59, then minus 59 s gives 10:01:00, 16 s away; now
            // 10:00:45 gives 10:02:00, 75 s away; so the time always falls on a whole minute.
            DateTime upTime = DateTime.Now.AddSeconds(75);
            upTime = upTime.AddSeconds(-upTime.Second);
            // One entry; the module fields are what NewModule later looks for in ModuleCfg.xml.
            server.Offer(new
            {
                versionFrom = "1", versionTo = "2", updateWay = 2, description = "privirex", file = zip,
                upTime = upTime.ToString("yyyy-MM-dd HH:mm:ss"),
                modules = new[] { new { name = "ISystemMaintS2", dllName = @"Common\SystemMaintS.dll", className = "SystemMaintS.ISystemMaintSI", remark = "test" } },
            });
        }

        /// <summary>
        /// Returns null when no DirectLoadModule entry has both the Name and the ClassName that
        /// Offer set.
        /// </summary>
        private XmlNode NewModule()
        {
            XmlDocument cfg = new XmlDocument();
            cfg.Load(Path.Combine(run, "Config", "ModuleCfg.xml"));
            return cfg.SelectSingleNode("//DirectLoadModule/Module[@Name='ISystemMaintS2'][@ClassName='SystemMaintS.ISystemMaintSI']");
        }

        private string Setting(string name)
        {
            try
            {
                XmlDocument auto = new XmlDocument();
                auto.Load(Path.Combine(run, "AutoUpgrade.xml"));
                // A missing node makes SelectSingleNode return null, and the exception from that
                // is caught as well.
                return auto.SelectSingleNode("//Info/" + name).InnerText;
            }
            catch (Exception)
            {
                return null; // being written
            }
        }

        private string PriviRexLog()
        {
            string log = Path.Combine(run, "m_log1.txt");
            // An empty string when the log does not exist yet, so Contains checks simply return
            // false while polling.
            if (!File.Exists(log))
                return "";
            // FileShare.ReadWrite lets this read while PriviRex still has the log open for
            // writing.
            using (FileStream fs = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(fs).ReadToEnd();
        }

        private bool IcePortOpen()
        {
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    // A successful connect means something listens on icePort; refused connects
                    // throw SocketException and count as closed.
                    c.Connect("127.0.0.1", icePort);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private Process Start(string program, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, args);
            // Working directory run, so the relative exe names in args resolve inside this copy.
            psi.WorkingDirectory = run;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            // Mono reads MONO_IOMAP to map Windows-style paths, such as backslashes and letter
            // case, onto the file system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            // At end of stream e.Data is null and an empty line is appended.
            p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            p.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        private string Output
        {
            get { lock (output) return output.ToString(); }
        }

        /// <summary>
        /// Checks done before the deadline on every pass, every 300 ms, so a condition that is
        /// already true returns true even when seconds is 0.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(300);
            }
            return true;
        }

        private static void Copy(string src, string dst)
        {
            Directory.CreateDirectory(dst);
            foreach (string f in Directory.GetFiles(src))
                File.Copy(f, Path.Combine(dst, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(src))
                Copy(d, Path.Combine(dst, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            if (!jalnoDor.HasExited)
                jalnoDor.Kill();
            // mono-service runs in the background; its pid is in the lock file.
            if (File.Exists(lockFile) && WaitFor(() => File.ReadAllText(lockFile).Trim() != "", 5))
            {
                // ArgumentException means that pid no longer exists.
                try { Process.GetProcessById(int.Parse(File.ReadAllText(lockFile).Trim())).Kill(); } catch (ArgumentException) { }
            }
            // The JalnoDor that PriviRex started: the one whose command line names this copy's exe.
            string exe = Path.Combine(run, "JalnoDor.exe");
            // Numeric folders under /proc are live processes; matching the full path of this
            // copy's exe leaves JalnoDor instances of other copies alone.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (int.TryParse(Path.GetFileName(dir), out pid) && pid > 0)
                {
                    try
                    {
                        if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(exe))
                            Process.GetProcessById(pid).Kill();
                    }
                    catch (Exception)
                    {
                        // gone meanwhile
                    }
                }
            }
            using (MySqlConnection conn = new MySqlConnection(Db))
            {
                conn.Open();
                // no note for a table the test never made: MySql.Data 6.9 fails on it
                new MySqlCommand("SET sql_notes = 0; DROP TABLE IF EXISTS " + table, conn).ExecuteNonQuery();
            }
            // Gives the killed processes time to release their files before the recursive delete,
            // whose errors are ignored.
            Thread.Sleep(500);
            try { Directory.Delete(root, true); } catch (Exception) { }
        }
    }
}
