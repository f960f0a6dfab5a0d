using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using JalviRen;
using Xunit;

namespace UpdaterTests
{
    /// <summary>
    /// The client updaters JalviRen (047+074) and JalneVel (048) against the update stand-in. Their install threads sit
    /// in windows (UpdateVerWindow: DevExpress, Progress: WPF), so the tests run the same classes in the same order.
    /// </summary>
    [Collection("update")]
    public class JalviRenTests : IDisposable
    {
        // ApplicationConstants is a process-wide singleton (exe folder = the client folder), so one root for all tests.
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "jalviren-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The updaters treat this as the client's exe folder: it holds the exes, ClientData.db and
        /// the replaced files.
        /// </summary>
        private static readonly string Client = Path.Combine(Root, "client");
        /// <summary>
        /// The temp data folder, where the tests put the backup, download and per-download
        /// subfolders.
        /// </summary>
        private static readonly string Data = Path.Combine(Root, "data");
        private readonly UpdateServerFixture server;

        public JalviRenTests(UpdateServerFixture server)
        {
            this.server = server;
            // Creating the object without running its constructor skips the real path lookup; the
            // fields set next supply every path instead.
            var app = (ApplicationConstants)FormatterServices.GetUninitializedObject(typeof(ApplicationConstants));
            var fields = new Dictionary<string, string> { { "excuteFilePath", Client + "\\JalviRen.exe" }, { "relatedExcuteFilePathForCSharp", Client + "\\JalviRen.exe" },
                { "relatedPdbFileForCSharp", Client + "\\JalviRen.pdb" }, { "relatedManifestexcuteFilePath", Client + "\\JalviRen.exe.manifest" },
                { "exeFileLocation", Client }, { "appTmpDataLocation", Data } };
            foreach (var f in fields)
                typeof(ApplicationConstants).GetField(f.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, f.Value);
            // Setting the static "app" field makes the updater code that reads it see these temp
            // folders.
            typeof(ApplicationConstants).GetField("app", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, app);
            // Root is static and shared by every test in the class, so each constructor wipes it
            // and starts from a client folder holding only old.txt.
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
            Directory.CreateDirectory(Client);
            File.WriteAllText(Path.Combine(Client, "old.txt"), "old");
        }

        public void Dispose()
        {
            // Deleting can fail while a file is still held open; the next constructor deletes the
            // folder again.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }

        [Fact]
        public void JalviRen_QueriesDownloadsAndInstallsAPackage()
        {
            // The updater reads the local version from this exe's FileVersion, so the query sends
            // expressage_C1.0.0.0.
            Exe(Client, "DalmetraClient.exe", "expressage_C1.0.0.0");
            // Passing SQL makes this an incremental package: update.xml gains version_from and a
            // database script.
            Package("jr1.zip", "DalmetraClient.exe", "CREATE TABLE T(x INTEGER);\nINSERT INTO T VALUES(7);", "changed");
            var opt = new GetOptLong(); // App.OnStartup
            // -h sets the host. -u sets the id that appears as bossId=5 in the query checked
            // below.
            foreach (OptItem item in new OptItem[] { new HItem(), new UItem(), new DItem() }) opt.installItem(item);
            opt.getOpt(new[] { "-d", "-h", server.Url, "-u", "5" });

            VersionInfo info = Query();
            // The package URL is the host plus "/downloadVersion", and the offered description
            // "a,b" comes back split into versionMsg.
            Assert.Equal(server.Url + "/downloadVersion", info.packageUrl);
            Assert.Equal(new[] { "a", "b" }, info.versionMsg);
            string zip = Download(info);
            Assert.Equal(info.packageMd5, Md5Creator.getMd5SumForFile(zip));
            Install(zip);

            // After Install the exe has been replaced, so the local version is read as 1.0.0.1.
            // Old.txt now holds the package's content, and its earlier content is in the backup.
            Assert.Equal("expressage_C1.0.0.1", VersionChecker.getLocalVersionStr());
            Assert.Equal("changed", File.ReadAllText(Path.Combine(Client, "old.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Client, "new.txt")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Data, "backup", "old.txt")));
            // The script ran against "ClientData.db" in the client folder, so the inserted 7 is
            // read back from there.
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(Client, "ClientData.db")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT x FROM T";
                Assert.Equal(7L, Convert.ToInt64(cmd.ExecuteScalar()));
            }
            Assert.Contains("/querryVersion?version=expressage_C1.0.0.0&bossId=5", server.Requests());
            Assert.Contains("/downloadVersion?fromVersion=expressage_C1.0.0.0&toVersion=expressage_C1.0.0.1", server.Requests());
        }

        [Fact]
        public void JalviRen_WrongMd5IsCaughtByTheCheck()
        {
            Exe(Client, "DalmetraClient.exe", "expressage_C1.0.0.0");
            Package("jr2.zip", "DalmetraClient.exe", null, "changed");
            // Only the host is needed here, so it is set directly instead of through the option
            // parser.
            UsrInfoConstants.setHost(server.Url);

            VersionInfo info = Query();
            // Appending one byte after the query makes the downloaded bytes differ from the MD5
            // the query reported.
            File.AppendAllText(Path.Combine(server.Folder, "jr2.zip"), "x"); // the package changes after the query
            string zip = Download(info);
            // UpdateVerWindow.downloadThreadProc: a differing MD5 deletes the file and stops with DOWNLOAD_PACKAGE_ERROR
            Assert.NotEqual(info.packageMd5, Md5Creator.getMd5SumForFile(zip));
        }

        [Fact]
        public void JalviRen_FailingScriptRollsBackFromTheBackup()
        {
            Exe(Client, "DalmetraClient.exe", "expressage_C1.0.0.0");
            Package("jr3.zip", "DalmetraClient.exe", "NOT SQL AT ALL;", "changed");
            UsrInfoConstants.setHost(server.Url);

            // Install copies the files before it runs the SQL, so by the time the bad script
            // throws, old.txt has already been overwritten.
            var ex = Assert.Throws<JalviRen.SQLiteException>(() => Install(Download(Query())));
            Assert.Equal(JalviRen.SQLiteException.QUERRY_EXCUTE_ERROR, ex.errno);
            FileOperation.rollback(Data + "\\backup", Client); // the install thread's catch (SQLiteException) -> rollBack()

            Assert.Equal("old", File.ReadAllText(Path.Combine(Client, "old.txt")));
            Assert.Equal("expressage_C1.0.0.0", VersionChecker.getLocalVersionStr());
        }

        [Fact]
        public void JalviRen_ScriptWithACommentAndAStatementOverTwoLinesRuns()
        {
            string script = Path.Combine(Root, "comment.sql");
            // A "--" comment line plus a CREATE that spans two lines; both statements must run for
            // the SELECT to find 8.
            File.WriteAllText(script, "-- the table of the new version\nCREATE TABLE U(x INTEGER,\ny TEXT);\nINSERT INTO U VALUES(8, 'a');\n");
            SQLiteExcutor.excute("ClientData.db", new List<string> { script });

            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(Client, "ClientData.db")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT x FROM U WHERE y = 'a'";
                Assert.Equal(8L, Convert.ToInt64(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void JalviRenAndJalneVel_CompareVersionsWithATwoDigitPartByValue()
        {
            Exe(Client, "DalmetraClient.exe", "expressage_C1.0.0.10");
            Exe(Client, "KdgjClient.exe", "expressage_C1.0.0.10");

            Assert.True(VersionChecker.isToVersionOk("expressage_C1.0.1.0"));
            Assert.False(VersionChecker.isToVersionOk("expressage_C1.0.0.9"));
            // JalneVel reads KdgjClient.exe, so that exe was given the same version.
            Assert.True(JalneVel.VersionChecker.isToVersionOk("expressage_C1.0.1.0"));
            Assert.False(JalneVel.VersionChecker.isToVersionOk("expressage_C1.0.0.9"));
        }

        [Fact]
        public void JalviRenAndJalneVel_DownloadWithoutContentDispositionTakesItsNameFromTheUrl()
        {
            byte[] body = Encoding.ASCII.GetBytes("package");
            var listener = new HttpListener();
            // The URL for the local HttpListener uses a port from UpdateServerFixture.FreePort().
            string url = "http://127.0.0.1:" + UpdateServerFixture.FreePort() + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            // Content-Length and the data, no Content-Disposition.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // Each request gets the 7 bytes of "package". When the listener is
                        // stopped, GetContext throws and ends the loop.
                        HttpListenerResponse response = listener.GetContext().Response;
                        response.ContentLength64 = body.Length;
                        try { response.OutputStream.Write(body, 0, body.Length); response.Close(); } catch (Exception) { }
                    }
                }
                catch (Exception) { } // the listener stopped
            }) { IsBackground = true }.Start();
            try
            {
                var para = new Dictionary<string, string> { { "fromVersion", "expressage_C1.0.0.0" } };
                JalneVel.FileInfo jv = new JalneVel.HttpDownloadord().startGetFile(url + "jv.zip", para, null, Data + "\\jv");
                // Waits up to 300 × 100 ms = 30 s. This loop stops only on completion; the
                // JalviRen loop below also stops on an error.
                for (int i = 0; i < 300 && !jv.isRecvComplete; i++) Thread.Sleep(100);
                Assert.False(jv.isRecvErro, jv.errMsg);
                // With no Content-Disposition header, the name comes from the last segment of the
                // URL.
                Assert.Equal("jv.zip", jv.fileName);
                Assert.Equal("package", File.ReadAllText(jv.storePath + "\\" + jv.fileName));

                JalviRen.FileInfo jr = new HttpDownloadord().startGetFile(url + "jr.zip", para, null, Data + "\\jr");
                for (int i = 0; i < 300 && !jr.isRecvErro && !jr.isRecvComplete; i++) Thread.Sleep(100);
                Assert.False(jr.isRecvErro, jr.errMsg);
                Assert.Equal("jr.zip", jr.fileName);
                Assert.Equal("package", File.ReadAllText(jr.storePath + "\\" + jr.fileName));
            }
            finally
            {
                // Stopping the listener also ends the background serving thread.
                listener.Stop();
            }
        }

        [Fact]
        public void JalneVel_DownloadsChecksAndInstallsWithMd5FromTheCommandLine()
        {
            Exe(Client, "KdgjClient.exe", "expressage_C1.0.0.0");
            // No SQL, so this is a full-replace package with no version_from.
            string md5 = Package("jv.zip", "KdgjClient.exe", null, "changed");
            File.WriteAllText(Path.Combine(Client, "gone.txt"), "old");
            var opt = new JalneVel.GetOptLong();
            // The option items are nested in App, so they are found by their "App+Name" type names
            // and created by reflection.
            foreach (string item in new[] { "FItem", "VItem", "HItem", "UItem", "WItem", "DItem", "MItem" })
                opt.installItem((JalneVel.OptItem)Activator.CreateInstance(typeof(JalneVel.GetOptLong).Assembly.GetType("JalneVel.App+" + item)));
            opt.getOpt(new[] { "-h", server.Url, "-u", "7", "-v", "expressage_C1.0.0.1", "-w", "3", "-m", md5, "-d", "a,b" });
            // The MD5 given with -m is the value the app later passes to the download as the
            // expected sum.
            Assert.Equal(md5, UsrInfoConstants.getMd5Str()); // App.StartMainWindow: packageMd5 = getMd5Str()

            var para = new Dictionary<string, string> { { "fromVersion", JalneVel.VersionChecker.getLocalVersionStr() }, { "toVersion", UsrInfoConstants.getVersionTo() } };
            string url = UsrInfoConstants.getHost() + "/downloadVersion";
            JalneVel.FileInfo file = new JalneVel.HttpDownloadord().startGetFile(url, para, UsrInfoConstants.getMd5Str(), Data + "\\download");
            for (int i = 0; i < 300 && !file.isRecvComplete; i++) Thread.Sleep(100);
            Assert.False(file.isRecvErro, file.errMsg);
            Assert.Equal("jv.zip", file.fileName);
            Assert.Equal(md5, Md5Creator.getMd5SumForFile(file.storePath + "\\" + file.fileName));

            // Progress.installPackageThreadProc, full replace (no version_from)
            string packagePath = new FileCompress(file.storePath + "\\" + file.fileName).unZipFile();
            string to = new XmlParser(packagePath + "\\update.xml").getConfig("package", "version_to")[0];
            Assert.True(JalneVel.VersionChecker.isToVersionOk(to));
            Assert.Equal(to, JalneVel.VersionChecker.getVersionFromFile(packagePath + "\\files\\KdgjClient.exe"));
            // The file named by getLocalProcessFileFullName is left out of both the backup copy
            // and the emptying of the client folder.
            string[] keep = { ApplicationConstants.instance().getLocalProcessFileFullName() };
            FileOperation.copyFiles(Client, Data + "\\backup", keep);
            // Emptying the client folder removes gone.txt, which the package lacks; the backup
            // made just before keeps it.
            FileOperation.emptyDirectory(Client, keep);
            FileOperation.copyFiles(packagePath + "\\files", Client);

            Assert.Equal("expressage_C1.0.0.1", JalneVel.VersionChecker.getLocalVersionStr());
            Assert.False(File.Exists(Path.Combine(Client, "gone.txt")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Data, "backup", "gone.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Client, "new.txt")));
        }

        [Fact]
        public void JalneVel_StartWindowIsBuiltWhereAppsStartupUriNamesIt()
        {
            string app = Path.Combine(UpdateServerFixture.RunRoot, "..", "048_JalneVel", "src", "App.xaml");
            // WPF compiles each XAML page into a .baml resource keyed in lower case, so StartupUri
            // "X.xaml" must appear as "x.baml" in g.resources.
            string baml = Path.ChangeExtension(XDocument.Load(app).Root.Attribute("StartupUri").Value, ".baml").ToLowerInvariant();
            using (var r = new ResourceReader(typeof(JalneVel.GetOptLong).Assembly.GetManifestResourceStream("JalneVel.g.resources")))
                Assert.Contains(baml, r.Cast<DictionaryEntry>().Select(e => (string)e.Key));
        }

        private VersionInfo Query()
        {
            var list = new List<VersionInfo>();
            // getVersionInfo fills the list and returns how many entries it added; exactly one
            // offer is expected.
            Assert.Equal(1, new DALMETRAServerConnector().getVersionInfo(list));
            return list[0];
        }

        private string Download(VersionInfo info)
        {
            // fromVersion is read from the local exe and toVersion from the query, matching the
            // downloadVersion request checked in the first test.
            var para = new Dictionary<string, string> { { "fromVersion", VersionChecker.getLocalVersionStr() }, { "toVersion", info.toVersion } };
            JalviRen.FileInfo file = new HttpDownloadord().startGetFile(info.packageUrl, para, info.packageMd5, Data + "\\download");
            // Waits up to 30 s and stops early on error; errMsg becomes the failure message.
            for (int i = 0; i < 300 && !file.isRecvErro && !file.isRecvComplete; i++) Thread.Sleep(100);
            Assert.True(file.isRecvComplete, file.errMsg);
            return file.storePath + "\\" + file.fileName;
        }

        /// <summary>UpdateVerWindow.installPackageThreadProc's steps for the first package (incremental: version_from set).</summary>
        private static void Install(string zip)
        {
            // unZipFile returns the folder it unpacked into, which holds update.xml, files and
            // sql.
            string unpackPath = new FileCompress(zip).unZipFile();
            var parser = new XmlParser(unpackPath + "\\update.xml");
            string to = parser.getConfig("package", "version_to")[0];
            Assert.True(VersionChecker.isToVersionOk(to));
            Assert.Equal(to, VersionChecker.getVersionFromFile(unpackPath + "\\files\\DalmetraClient.exe"));
            // An incremental package applies only when its version_from equals the installed
            // version.
            Assert.Equal(VersionChecker.getLocalVersionStr(), parser.getConfig("package", "version_from")[0]);
            string[] dirs = { Client + "\\Lib", Client + "\\zh-Hans" };
            // The backup is taken before anything is replaced, so a rollback can restore it. Lib
            // and zh-Hans are skipped in both the backup and the replace.
            FileOperation.copyFilesExceptSomeDirectory(Client, Data + "\\backup", dirs);
            FileOperation._copyFileForReplace(unpackPath + "\\files", Client, dirs);
            // The script paths in update.xml are relative to the unpack folder, e.g. "sql\1.sql".
            SQLiteExcutor.excute(parser.getConfig("package", "database", "dblocation")[0],
                parser.getConfig("package", "database", "query").Select(q => unpackPath + "\\" + q).ToList());
            // The unpack folder is emptied first because Directory.Delete without recursion fails
            // on a non-empty folder.
            FileOperation.emptyDirectory(unpackPath);
            Directory.Delete(unpackPath);
        }

        /// <summary>Writes a package zip into the stand-in's folder and offers it (1.0.0.0 -> 1.0.0.1); returns its MD5.</summary>
        private string Package(string name, string exe, string sql, string oldTxt)
        {
            // Built under Root, so the next test's constructor removes it.
            string dir = Path.Combine(Root, "pkg-" + name);
            Directory.CreateDirectory(Path.Combine(dir, "files"));
            Directory.CreateDirectory(Path.Combine(dir, "sql"));
            Exe(Path.Combine(dir, "files"), exe, "expressage_C1.0.0.1");
            File.WriteAllText(Path.Combine(dir, "files", "old.txt"), oldTxt);
            File.WriteAllText(Path.Combine(dir, "files", "new.txt"), "new");
            string xml = "<package><version_to>expressage_C1.0.0.1</version_to>";
            if (sql != null)
            {
                File.WriteAllText(Path.Combine(dir, "sql", "1.sql"), sql);
                xml += "<version_from>expressage_C1.0.0.0</version_from><database><query>sql\\1.sql</query><dblocation>ClientData.db</dblocation></database>";
            }
            File.WriteAllText(Path.Combine(dir, "update.xml"), xml + "</package>");
            string zip = Path.Combine(server.Folder, name);
            // The zip is recursive with no filter, and entries are relative to dir, so update.xml
            // sits at the zip root.
            new FastZip().CreateZip(zip, dir, true, null);
            server.Offer(new { versionFrom = "expressage_C1.0.0.0", versionTo = "expressage_C1.0.0.1", updateWay = 2, description = "a,b", file = name });
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(zip))).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>A tiny assembly carrying the FileVersion the updaters read from the client exe.</summary>
        private static void Exe(string dir, string name, string version)
        {
            // Save access writes the assembly into dir under the given file name.
            var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(Path.GetFileNameWithoutExtension(name)), AssemblyBuilderAccess.Save, dir);
            ab.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { version }));
            // The Win32 version resource is built from the assembly's attributes, so the
            // FileVersion set above becomes readable from the saved file.
            ab.DefineVersionInfoResource();
            ab.DefineDynamicModule(name, name);
            ab.Save(name);
        }
    }

}
