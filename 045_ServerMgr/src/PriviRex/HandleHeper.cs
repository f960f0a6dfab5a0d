/*
 * Static steps of an upgrade cycle: read the server database connection, build version-query URLs
 * on the configured host, and parse the reply into the shared VersionModelResult fields. It also
 * merges new modules into the package's module config, stops and starts programs of this run
 * directory, copies a package directory over a target and runs its update.sql. GetVersionModel
 * overwrites every VersionModelResult field on each call, so readers see only the last query.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace PriviRex
{
    public class HandleHeper
    {
        /// <summary>
        /// 运行目录 Config/dbconf.xml 中第一个 ServerDB（BossInfo 所在库）
        /// </summary>
        public static DBConfig LoadDBConfig()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "dbconf.xml"));
            // A missing ServerDB node or value attribute makes this line throw
            // NullReferenceException; the value picks the Type element whose connection string is
            // read.
            string type = doc.SelectSingleNode("DBConfig/ServerDB").Attributes["value"].Value;
            DBConfig db = new DBConfig();
            db.ConnectionString = doc.SelectSingleNode("DBConfig/Type[@name='" + type + "']/property[@name='connection.connection_string']").InnerText;
            return db;
        }

        /// <summary>
        /// 版本查询地址；type 为 1 时是状态报告（status 0 已下载，1 已升级）
        /// </summary>
        public static void GetRequestUrl(long version, int type, int status, out string url)
        {
            // For example, version 120 with type 1 and status 0 gives
            // host/querryVersion?version=120&bossId=0&status=0; other types omit status.
            url = GetHost() + "/querryVersion?version=" + version + "&bossId=0";
            if (type == 1)
                url += "&status=" + status;
        }

        private static string GetHost()
        {
            // Trailing slashes are cut so that "/querryVersion" and "/downloadVersion" join with
            // exactly one slash.
            return XmlHelper.GetXmlNodeValue(UpgradeCommon.AutoGradeXml, "Info", "UpdateHost").TrimEnd('/');
        }

        public static string InvokeAPIget(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// 从 {"root":{"header":..,"body":[..]}} 取出从当前版本升级的那一项
        /// </summary>
        public static void GetVersionModel(string json, long currentVersion)
        {
            XmlDocument xml = XmlHelper.JsontoXml(json);
            string entry = "root/body[versionFrom='" + currentVersion + "']/";
            // Failed parses are ignored: TryParse leaves tarVersion 0 and upTime DateTime.MinValue
            // when the text is missing or bad.
            long.TryParse(XmlHelper.GetXmlNode(xml, entry + "versionTo"), out VersionModelResult.tarVersion);
            VersionModelResult.fileName = XmlHelper.GetXmlNode(xml, entry + "file");
            DateTime.TryParse(XmlHelper.GetXmlNode(xml, entry + "upTime"), out VersionModelResult.upTime);
            VersionModelResult.modules = XmlHelper.GetXmlNodes(xml, entry + "modules");
            // A target of 0 means there is no upgrade from this version and leaves downUrl empty;
            // for example, 120 to 121 gives host/downloadVersion?fromVersion=120&toVersion=121.
            VersionModelResult.downUrl = VersionModelResult.tarVersion == 0 ? "" : GetHost() + "/downloadVersion?fromVersion="
                + currentVersion + "&toVersion=" + VersionModelResult.tarVersion;
        }

        /// <summary>
        /// dir 下（含子目录）第一个以 name 结尾的文件，没有时为空
        /// </summary>
        public static string GetFileName(string dir, string name)
        {
            string[] files = Directory.GetFiles(dir, "*" + name, SearchOption.AllDirectories);
            return files.Length > 0 ? files[0] : "";
        }

        public static string GetDirName(string dir, string name)
        {
            // Here name is matched as the whole directory name, not as a suffix the way
            // GetFileName matches.
            string[] dirs = Directory.GetDirectories(dir, name, SearchOption.AllDirectories);
            return dirs.Length > 0 ? dirs[0] : "";
        }

        /// <summary>
        /// 把升级包的模块加入 ModuleCfg.xml 的 DirectLoadModule：改升级包里的那份，没有时取运行目录的一份放进包的 Bin/Config，
        /// 随 Bin 覆盖到运行目录（备份中是原来的那份）
        /// </summary>
        public static void EditServiceXML(string path, List<Module> modules)
        {
            // Null or empty modules leave every file untouched.
            if (modules == null || modules.Count == 0)
                return;
            string cfg = GetFileName(path, UpgradeCommon.ServiceXml);
            if (string.IsNullOrEmpty(cfg))
            {
                // The copy lands under the package's Bin directory, which is found by a recursive
                // name search.
                cfg = Path.Combine(GetDirName(path, "Bin"), "Config", UpgradeCommon.ServiceXml);
                Directory.CreateDirectory(Path.GetDirectoryName(cfg));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", UpgradeCommon.ServiceXml), cfg);
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(cfg);
            XmlNode root = doc.GetElementsByTagName(UpgradeCommon.ServiceXmlNode)[0];
            foreach (Module module in modules)
            {
                // Modules whose Name is already present are skipped, so running the merge twice
                // adds nothing.
                if (root.SelectSingleNode("Module[@Name='" + module.name + "']") == null)
                    XmlHelper.AddXmlLine(doc, root, module);
            }
            doc.Save(cfg);
        }

        /// <summary>
        /// 结束本运行目录的 name.exe 进程（Mono 下进程名是 mono，按命令行和工作目录找）
        /// </summary>
        public static void KillProcess(string name)
        {
            // Matching by full path stops only copies of name.exe from this run directory.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".exe"));
            // Excluded so that a call with this program's own name never kills itself.
            int self = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    if (p.Id != self && IsProgram(p, name, exe))
                    {
                        p.Kill();
                        // Waits at most 10 seconds per process, then moves on whether or not it
                        // has exited.
                        p.WaitForExit(10000);
                    }
                }
                catch (InvalidOperationException)
                {
                    // 进程已退出
                }
            }
        }

        private static bool IsProgram(Process p, string name, string exe)
        {
            // Without /proc (e.g. on Windows), both the process name and the main module path,
            // ignoring case, must match.
            string cmdline = "/proc/" + p.Id + "/cmdline";
            if (!File.Exists(cmdline))
                return p.ProcessName == name && string.Equals(p.MainModule.FileName, exe, StringComparison.OrdinalIgnoreCase);
            foreach (string arg in File.ReadAllText(cmdline).Split('\0'))
            {
                // Under Mono the exe is an argument of mono, e.g. mono ./Foo.exe; a relative path
                // is resolved against the process's working directory and compared with exe
                // exactly, case included.
                if (arg.EndsWith(name + ".exe", StringComparison.OrdinalIgnoreCase)
                    && Path.GetFullPath(Path.Combine(WorkingDir(p.Id), arg.Replace('\\', '/'))) == exe)
                    return true;
            }
            return false;
        }

        private static string WorkingDir(int pid)
        {
            return Mono.Unix.UnixPath.ReadLink("/proc/" + pid + "/cwd");
        }

        /// <summary>
        /// 复制目录（含子目录）覆盖目标，升级程序自身不复制
        /// </summary>
        public static void CopyToOverrride(string srcDir, string dstDir)
        {
            // Existing target files are overwritten, and extra files already in the target are
            // kept.
            Directory.CreateDirectory(dstDir);
            foreach (string file in Directory.GetFiles(srcDir))
            {
                // Compared by file name only, so the upgrade program is also skipped in
                // subdirectories.
                if (Path.GetFileName(file) != UpgradeCommon.Upgradeexe)
                    File.Copy(file, Path.Combine(dstDir, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(srcDir))
                CopyToOverrride(dir, Path.Combine(dstDir, Path.GetFileName(dir)));
        }

        /// <summary>
        /// 启动程序，工作目录为其所在目录；Mono 下以 mono 启动（MONO_IOMAP=all）
        /// </summary>
        public static void StartProgram(string exePath)
        {
            ProcessStartInfo psi = new ProcessStartInfo(exePath);
            // The Mono.Runtime type exists only under Mono; the quotes keep a path with spaces as
            // one argument.
            if (Type.GetType("Mono.Runtime") != null)
            {
                psi = new ProcessStartInfo("mono", "\"" + exePath + "\"");
                // The value all makes Mono map Windows-style paths, with backslashes and any
                // letter case, onto the file system.
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            }
            // Shell execute must be off for the environment variable to be passed.
            psi.UseShellExecute = false;
            psi.WorkingDirectory = Path.GetDirectoryName(exePath);
            Process.Start(psi);
        }

        /// <summary>
        /// 在服务器数据库上执行升级包的 update.sql（包中没有时不执行）
        /// </summary>
        public static void InitDB(string sqlPath)
        {
            if (!File.Exists(sqlPath))
                return;
            using (MySqlConnection conn = new MySqlConnection(UpgradeCommon.Instance.DBStance.ConnectionString))
            {
                conn.Open();
                // Statements run in order; an error throws and stops the script, and earlier
                // statements stay applied.
                new MySqlScript(conn, File.ReadAllText(sqlPath)).Execute();
            }
        }
    }
}
