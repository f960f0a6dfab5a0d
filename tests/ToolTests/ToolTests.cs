/*
 * Runs the repo's command-line tools under mono as end-to-end xUnit facts, each in a private temp
 * folder and, where needed, in throwaway MariaDB databases. A fact copies a tool folder with Tool
 * and builds its inputs through Sh: SQLite files from checked-in SQL, CSV text, or databases from
 * NewDb. It then runs the exe with stdin answers and checks the console text, or compares the
 * names in generated files against checked-in sources through Names. Sh runs in the temp root
 * unless given a folder, so generators writing to relative parent paths land in that root. NewDb
 * records each database in dbs so that Dispose can drop it and revoke the grants before removing
 * the temp root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace ToolTests
{
    /// <summary>
    /// Each tool run as a new user runs it: its exe from a temp copy of run/&lt;part&gt;/ (Common linked to
    /// run/Common), its prompts answered on stdin, on inputs made here (SQLite files from the client SQL,
    /// a CSV, tooltest_* databases on the .ci/db MariaDB). Generators write beside the copy, never into the repo.
    /// </summary>
    public class ToolTests : IDisposable
    {
        /// <summary>
        /// Found once per class load by walking up from the test binary folder until Backend.sln
        /// appears.
        /// </summary>
        static readonly string Repo = FindRepo();
        /// <summary>
        /// Root client prefix for the local server. --no-defaults keeps option files from changing
        /// the connection, and callers append either -e with SQL or a database name.
        /// </summary>
        const string Sql = "mariadb --no-defaults -h127.0.0.1 -uroot ";
        /// <summary>
        /// Captures the identifier before the first "(" on a public declaration line. The class
        /// stops at "=" so initialised fields and properties are skipped, and at newline so a match
        /// stays on one line; "public int Login(" yields "Login".
        /// </summary>
        const string Public = @"public [^(=\n]* (\w+)\(";
        /// <summary>
        /// Unique per instance, and xUnit builds a new instance for each fact, so facts never share
        /// a folder.
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "tooltests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every database name handed to NewDb, so that Dispose can drop it even when the fact
        /// failed.
        /// </summary>
        readonly List<string> dbs = new List<string>();

        public ToolTests() { Directory.CreateDirectory(tmp); }

        public void Dispose()
        {
            // Drops each database and revokes the grants NewDb gave to both kdgj host forms, so
            // later runs start without them.
            foreach (string db in dbs) Sh(Sql + "-e \"drop database if exists " + db + "; revoke all on " + db + ".* from 'kdgj'@'127.0.0.1', 'kdgj'@'%'\"");
            Sh("rm -rf " + tmp);   // rm leaves the linked run/Common alone
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Backend.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>Runs a bash command line in dir (default the temp root) with the given stdin; returns stdout and stderr.</summary>
        string Sh(string cmd, string dir = null, string input = "")
        {
            // The command goes into a script file so its quotes, redirections and && reach bash
            // unchanged instead of being split as process arguments.
            string script = Path.Combine(Path.GetTempPath(), "tooltests-" + Guid.NewGuid().ToString("N") + ".sh");
            File.WriteAllText(script, cmd);
            ProcessStartInfo psi = new ProcessStartInfo("bash", script) { WorkingDirectory = dir ?? tmp, UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8, StandardErrorEncoding = Encoding.UTF8 };
            // Makes mono resolve paths regardless of case and backslashes, which the tools' file
            // names need on Linux.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // UTF-8 locale so that the Chinese text going through sqlite3, mariadb and the tools
            // survives unchanged.
            psi.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (Process p = Process.Start(psi))
            {
                // All answers are written up front and stdin is closed, so a tool that asks more
                // than expected reads end of input instead of hanging.
                p.StandardInput.Write(input);
                p.StandardInput.Close();
                // Stderr drains asynchronously while stdout is read, so neither pipe can fill and
                // block the child.
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                File.Delete(script);
                // Stdout then stderr, not interleaved, and the exit code is ignored; facts check
                // the combined text.
                return output + err.Result;
            }
        }

        /// <summary>A copy of run/&lt;part&gt;/ in the temp root, its Common linked to run/Common.</summary>
        string Tool(string part)
        {
            // cp -a keeps links and modes. ln -sfn replaces the copied Common link itself rather
            // than creating a link inside the folder it points to.
            Sh("cp -a " + Repo + "/run/" + part + " . && ln -sfn " + Repo + "/run/Common " + part + "/Common");
            return Path.Combine(tmp, part);
        }

        /// <summary>A fresh database that the kdgj user may use, with the server schema unless told otherwise.</summary>
        void NewDb(string db, bool schema = true)
        {
            // Recorded before creation so that Dispose also drops a half-made database.
            dbs.Add(db);
            Sh(Sql + "-e \"drop database if exists " + db + "; create database " + db + "; grant all on " + db + ".* to 'kdgj'@'127.0.0.1'; grant all on " + db + ".* to 'kdgj'@'%'\"" +
               (schema ? " && " + Sql + db + " < " + Repo + "/016_JalnoDor/Config/schema.sql" : ""));
        }

        static SortedSet<string> Names(string text, string pattern)
        {
            // A sorted set drops duplicates and order, so overloads count once and comparisons
            // ignore member order; two "Get(" matches give one "Get".
            return new SortedSet<string>(Regex.Matches(text, pattern).Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void AutoCode_WritesClientProxiesAndServantsShapedAsTheCheckedInOnes()
        {
            string dir = Tool("001_AutoCode");
            // The first run must fail because the generator does not create its output folders.
            Assert.Contains("DirectoryNotFoundException", Sh("mono AutoCode.exe", dir));   // output folders not made yet
            // Made in the temp root, the parent of the copied tool, where the generator writes its
            // Proxy tree.
            Sh("mkdir -p Proxy/ClientProxy Proxy/ServerProxy");
            Sh("mono AutoCode.exe", dir);
            // Each checked-in client proxy must have a generated file of the same name exposing
            // the same public method names; a missing file throws and fails the fact.
            foreach (string f in Directory.GetFiles(Repo + "/003_ClientProxy/src", "*Impl.cs"))
                Assert.Equal(Names(File.ReadAllText(f), Public), Names(File.ReadAllText(tmp + "/Proxy/ClientProxy/" + Path.GetFileName(f)), Public));
            // Checked-in servants end in SI.cs and generated ones in S.cs, so IUserMgrSI.cs is
            // compared with IUserMgrS.cs by their overridden method names.
            foreach (string f in Directory.GetFiles(Repo + "/060_ServerProxy/src", "I*SI.cs"))
                Assert.Equal(Names(File.ReadAllText(f), @"public override [^(\n]* (\w+)\("),
                    Names(File.ReadAllText(tmp + "/Proxy/ServerProxy/" + Path.GetFileName(f).Replace("SI.cs", "S.cs")), @"public override [^(\n]* (\w+)\("));
            // Login, GetServerKey, RegisterUser and GetAllRole are called before a session exists.
            Assert.Equal(4, Regex.Matches(File.ReadAllText(tmp + "/Proxy/ServerProxy/IUserMgrS.cs"), @"PrepareCallService\(env, 1\)").Count);
        }

        [Fact]
        public void ModelConvert035_WritesSliceWhoseOperationsTheCheckedInDispatchersServe()
        {
            string dir = Tool("035_ModelConvert");
            Sh("mkdir -p Proxy/InterfaceDef");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", dir));
            int compared = 0;
            foreach (string f in Directory.GetFiles(Repo + "/061_ServerMgr/src", "I*SDisp_.cs"))
            {
                string ice = tmp + "/Proxy/InterfaceDef/" + Path.GetFileName(f).Replace("Disp_.cs", ".ice");
                // The all__ initializer of a dispatcher lists its operation names in quotes.
                // Built-in ice_ names are excluded below so that only service operations are
                // compared.
                Match all = Regex.Match(File.ReadAllText(f), @"all__\s*=[^{;]*\{(.*?)\}", RegexOptions.Singleline);
                // Dispatchers with no generated .ice file or no all__ list are skipped. The count
                // check below keeps the loop from passing vacuously.
                if (!File.Exists(ice) || !all.Success) continue;
                // Slice operations are recognised by their first parameter, Environment env.
                Assert.Equal(Names(all.Groups[1].Value, "\"(?!ice_)(\\w+)\""), Names(File.ReadAllText(ice), @"(\w+)\(Environment env"));
                compared++;
            }
            Assert.True(compared >= 8);
            Assert.Contains("exception ServiceException", File.ReadAllText(tmp + "/Proxy/InterfaceDef/Common.ice"));
            Assert.Contains("slice2cs --output-dir ../ServerStub IUserMgrS.ice", File.ReadAllText(tmp + "/Proxy/InterfaceDef/build_ice_cs.bat"));
        }

        [Fact]
        public void ModelConvert035AndVelleNix_TakeAnInterfaceWhoseListsHoldGenericElements()
        {
            // Builds a one-interface IServer.dll whose methods nest generic lists and
            // dictionaries.
            Directory.CreateDirectory(tmp + "/lib");
            File.WriteAllText(tmp + "/lib/IFooS.cs", "using System.Collections.Generic; namespace ServerMgr { public interface IFooS { " +
                "List<List<long>> GetGroups(IList<List<int>> ids, Dictionary<string, List<long>> map); } }");
            Sh("mcs -target:library -out:lib/IServer.dll lib/IFooS.cs");
            foreach (string part in new[] { "035_ModelConvert", "064_VelleNix" })
                Sh("cp -a " + Repo + "/run/" + part + " . && rm " + part + "/Common && mkdir " + part + "/Common && cp lib/IServer.dll " + part + "/Common/");
            Sh("mkdir -p Proxy/InterfaceDef Proxy/ServerStub Proxy/InterfaceLog/ServerMgr");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", tmp + "/035_ModelConvert"));
            // Nested generics are named element first, then container: List<List<long>> becomes
            // longListList and Dictionary<string, List<long>> becomes stringlongListDictionary.
            Assert.Contains("longListList GetGroups(Environment env, intListIList ids, stringlongListDictionary map)", File.ReadAllText(tmp + "/Proxy/InterfaceDef/IFooS.ice"));
            Sh("mono VelleNix.exe", tmp + "/064_VelleNix");   // stops after the log interfaces: this Common has no PriteLio.dll
            // "compiled" is echoed only if mcs succeeds, which proves the generated log interface
            // is valid C# against the dll.
            Assert.Contains("compiled", Sh("mcs -target:library -out:log.dll -r:lib/IServer.dll Proxy/InterfaceLog/ServerMgr/IFooSLog.cs && echo compiled"));
        }

        [Fact]
        public void ModelConvert037_GeneratesEntitiesThatCompileAndTheirMappings()
        {
            string dir = Tool("037_ModelConvert");
            Sh("sqlite3 ClientData.db < " + Repo + "/016_JalnoDor/Config/ClientData.sql", dir);   // ClientConfig.db and ExpressRegion.db stay empty
            Sh("mkdir -p Common/Model/DbModel/Model Common/Model/DbModel/Mapping");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", dir));
            string model = tmp + "/Common/Model/DbModel/";
            Assert.Contains("public class PicInfo : BaseEntityWithBossID, IEntity", File.ReadAllText(model + "Model/PicInfo.cs"));
            // The length constant is expected from the column definition in ClientData.sql.
            Assert.Contains("NAME_MAX_LEN = 128;", File.ReadAllText(model + "Model/PicInfo.cs"));
            Assert.Contains("<id name=\"ID\" column=\"ID\"", File.ReadAllText(model + "Mapping/PicInfo.hbm.xml"));
            // The generated entities must compile against PriteLio.dll. -nowarn:436 silences
            // clashes between types defined both in the sources and in the referenced assembly.
            Assert.Contains("compiled", Sh("cd Common/Model/DbModel && mcs -target:library -out:" + tmp + "/gen.dll -nowarn:436 -r:System.Data.dll -r:" +
                Repo + "/run/Common/PriteLio.dll Model/*.cs EntityFactory.cs && echo compiled"));
        }

        [Fact]
        public void ModelConvert051_WritesUiCallProxiesShapedAsTheCheckedInOnesAndTheViewModels()
        {
            string dir = Tool("051_ModelConvert");
            Sh("mkdir -p UI/Common/MyUICallProxy UI/ModelConvert/ViewModel");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", dir));
            foreach (string f in Directory.GetFiles(Repo + "/053_MyUICallProxy/src", "I*C.cs"))
                Assert.Equal(Names(File.ReadAllText(f), Public), Names(File.ReadAllText(tmp + "/UI/Common/MyUICallProxy/" + Path.GetFileName(f)), Public));
            // Only existence is checked for the view models; their content is checked elsewhere.
            foreach (string f in Directory.GetFiles(Repo + "/051_DormeRo/src", "*Vm.cs"))
                Assert.True(File.Exists(tmp + "/UI/ModelConvert/ViewModel/" + Path.GetFileName(f)), f);
        }

        [Fact]
        public void ModelConvert051_UiCallProxiesKeepOverloadsApartUnboxOutValuesAsDeclaredAndCallTheService()
        {
            string dir = Tool("051_ModelConvert");
            Sh("mkdir -p UI/Common/MyUICallProxy UI/ModelConvert/ViewModel");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", dir));
            foreach (string f in Directory.GetFiles(tmp + "/UI/Common/MyUICallProxy", "I*C.cs"))
            {
                // Each private Object method is one per-call proxy. A repeated name would mean two
                // overloads collapsed into one.
                List<string> proxies = Regex.Matches(File.ReadAllText(f), @"private Object (\w+)\(").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                Assert.Equal(proxies.Distinct().Count(), proxies.Count);   // GetNoImportTradeInfos has two overloads
                Assert.DoesNotContain("this as Service.IInit", File.ReadAllText(f));
            }
            // The out value must be cast to the parameter's declared type rather than left as
            // Object.
            Assert.Contains("clientResult = (PriteLio.Service.TradeClientInterfaceResult)outValue;",
                File.ReadAllText(tmp + "/UI/Common/MyUICallProxy/ITradeDownloadServiceC.cs"));
        }

        [Fact]
        public void ModelConvert051_WritesViewModelsForEveryModelOfTheServiceLibrary()
        {
            string dir = Tool("051_ModelConvert");
            Sh("mkdir -p UI/Common/MyUICallProxy UI/ModelConvert/ViewModel");
            Assert.Contains("Convert OK", Sh("mono ModelConvert.exe", dir));
            Assert.True(File.Exists(tmp + "/UI/ModelConvert/ViewModel/EnvironmentVm.cs"));
            Assert.Contains("implicit operator ModuleConfigInfoVm(Service.ModuleConfigInfo val)",
                File.ReadAllText(tmp + "/UI/ModelConvert/ViewModel/ModuleConfigInfoVm.cs"));
        }

        [Fact]
        public void VelleNix_WritesRefParametersOfLogInterfacesAsPlainTypes()
        {
            string dir = Tool("064_VelleNix");
            Sh("mkdir -p Proxy/ServerStub Proxy/InterfaceLog/IServer Proxy/InterfaceLog/InterfaceLog");
            Sh("mono VelleNix.exe", dir);
            // IServerDBSynSLog.GetTableLog takes ref string logDesc and logRemark.
            Assert.Contains("Object returnValue, String logDesc, String logRemark, ",
                File.ReadAllText(tmp + "/Proxy/InterfaceLog/InterfaceLog/IServerDBSynSLogLog.cs"));
        }

        [Fact]
        public void VelleNix_WritesLogInterfacesAndModelHelperAsCheckedInAndRewritesStubs()
        {
            string dir = Tool("064_VelleNix");
            Sh("mkdir -p Proxy/ServerStub Proxy/InterfaceLog/IServer Proxy/InterfaceLog/InterfaceLog");
            string stub = tmp + "/Proxy/ServerStub/";
            // The stub is pre-seeded with one serializable write, one read and an unrelated line.
            // The tool must rewrite the first two into re-indented ICEHelper calls and leave
            // keep(); as it is.
            File.WriteAllText(stub + "FooHelper.cs", "        os__.writeSerializable(v__);\n        v__ = is__.readSerializable();\n        keep();\n");
            Sh("mono VelleNix.exe", dir);
            Assert.Equal("            ServerMgr.ICEHelper.Write(os__, v__);\n            ServerMgr.ICEHelper.Read(is__, out v__);\n        keep();\n", File.ReadAllText(stub + "FooHelper.cs"));
            string logs = string.Concat(Directory.GetFiles(tmp + "/Proxy/InterfaceLog/IServer").Select(File.ReadAllText));
            // The Log method names generated across all files must equal those declared in
            // IServer/InterfaceLog.cs.
            Assert.Equal(Names(File.ReadAllText(Repo + "/IServer/InterfaceLog.cs"), @"\b(\w+Log)\("), Names(logs, @"\b(\w+Log)\("));
            string helpers = string.Concat(Directory.GetFiles(Repo + "/061_ServerMgr/src", "ModelHelper*.cs").Select(File.ReadAllText));
            // Every model with a _SetFieldValue helper in the checked-in ModelHelper files must
            // have one in the generated ModelHelper.cs.
            Assert.Equal(Names(helpers, @"(\w+)_SetFieldValue\("), Names(File.ReadAllText(stub + "ModelHelper.cs"), @"(\w+)_SetFieldValue\("));
            Assert.Contains("public static void Write(IceInternal.BasicStream", File.ReadAllText(stub + "ICEWriteHelper.cs"));
        }

        [Fact]
        public void ModelConvert013_EmptiesOnlyTheTablesWithABossID()
        {
            string dir = Tool("013_ModelConvert");
            // Two SellerInfo rows with BossIDs are added so that there is something to empty.
            Sh("sqlite3 ClientData.db < " + Repo + "/016_JalnoDor/Config/ClientData.sql && sqlite3 ClientData.db 'insert into SellerInfo(BossID) values(5),(6)'", dir);
            Assert.Contains("清理完成", Sh("mono ModelConvert.exe", dir));
            // SellerInfo drops to 0 while NotSynTable keeps its 4 rows, showing that only tables
            // carrying a BossID are emptied.
            Assert.Equal("0\n4\n", Sh("sqlite3 ClientData.db 'select count(*) from SellerInfo; select count(*) from NotSynTable'", dir));
        }

        [Fact]
        public void CopyDB_CopiesSqliteTablesIntoMariaDbAndCountsThem()
        {
            string dir = Tool("009_DBConvertor");
            NewDb("tooltest_copy");
            // A row the SQLite file lacks, so the fact can show that the copy replaces the table's
            // contents.
            Sh(Sql + "tooltest_copy -e \"insert into RegionInfo(ID, Name, Level) values('9', 'old', 1)\"");
            Sh("sqlite3 ClientData.db < " + Repo + "/016_JalnoDor/Config/ClientData.sql && sqlite3 ClientData.db \"insert into RegionInfo(ID, ParentID, Name, Level) values('1', '0', '中国', 1), ('11', '1', '北京', 2)\"", dir);
            // Stdin answers in prompt order. {0} is the password slot, and the final empty line
            // answers the closing prompt.
            string answers = "1\nClientData.db\n127.0.0.1\nkdgj\ntooltest_copy\n3306\n{0}\n\n";
            string denied = Sh("mono CopyDB.exe", dir, string.Format(answers, "wrong"));
            // The wrong password run must still print its result and finish.
            Assert.Contains("Access denied", denied);   // Main prints the failure and still reaches its exit prompt
            Assert.Contains("Oper Finished", denied);
            string output = Sh("mono CopyDB.exe", dir, string.Format(answers, "kdgj"));
            Assert.Contains("RegionInfo:2", output);
            Assert.Contains("NotSynTable:4", output);
            // Row 9 is gone and only the two copied rows remain, with their Chinese names intact.
            Assert.Equal("1 中国\n11 北京\n", Sh(Sql + "-N tooltest_copy -e \"select concat(ID, ' ', Name) from RegionInfo order by ID\""));
        }

        [Fact]
        public void CopyDB_TableWhoseRowFailsKeepsItsOldRowsAndTheOthersAreCopied()
        {
            string dir = Tool("009_DBConvertor");
            NewDb("tooltest_copyfail");
            Sh(Sql + "tooltest_copyfail -e \"insert into RegionInfo(ID, Name, Level) values('9', 'old', 1)\"");
            // the second name is longer than the server's VARCHAR(64)
            Sh("sqlite3 ClientData.db < " + Repo + "/016_JalnoDor/Config/ClientData.sql && sqlite3 ClientData.db \"insert into RegionInfo(ID, ParentID, Name, Level) values('1', '0', '中国', 1), ('11', '1', '" + new string('北', 65) + "', 2)\"", dir);
            // Correct credentials this time, so the only failure is the over-long name.
            string output = Sh("mono CopyDB.exe", dir, "1\nClientData.db\n127.0.0.1\nkdgj\ntooltest_copyfail\n3306\nkdgj\n\n");
            Assert.Contains("Data too long", output);
            // The failing table keeps its pre-existing row 9 and gets none of the copied rows.
            Assert.Equal("9 old\n", Sh(Sql + "-N tooltest_copyfail -e \"select concat(ID, ' ', Name) from RegionInfo order by ID\""));
            // Other tables are still copied in the same run.
            Assert.Equal("4\n", Sh(Sql + "-N tooltest_copyfail -e \"select count(*) from NotSynTable\""));
        }

        [Fact]
        public void UpdateDestinationCenterInfo_ImportsCsvThenUpdatesOnlyChangedRows()
        {
            string dir = Tool("073_DBConvertor");
            Sh("sqlite3 cfg.db < " + Repo + "/016_JalnoDor/Config/ClientConfig.sql && sqlite3 cfg.db \"insert into RegionInfo(ID, ParentID, Name, Level) values" +
               "('1', '0', '中国', 1), ('11', '1', '北京', 2), ('1101', '11', '北京市', 3), ('31', '1', '上海', 2), ('3101', '31', '上海市', 3)\"", dir);
            string csv = "地区,编码,地址\n\"中国,北京,北京市\",BJ01,北京路1号\n\"中国,上海,上海市\",SH01,上海路1号\n\"中国,火星,火星市\",XX,无\n";   // Mars: no region, skipped
            File.WriteAllText(dir + "/c.csv", csv);
            // The first import adds the two rows whose region path resolves through RegionInfo.
            // The second import, with SH01 changed to SH02, updates only that row and leaves BJ01
            // unchanged.
            Assert.Contains("新增：2条， 更新：0条， 失败：0条", Sh("mono UpdateDestinationCenterInfo.exe", dir, "2\ncfg.db\nc.csv\n\n"));
            File.WriteAllText(dir + "/c.csv", csv.Replace("SH01", "SH02"));
            Assert.Contains("新增：0条， 更新：1条， 失败：0条", Sh("mono UpdateDestinationCenterInfo.exe", dir, "2\ncfg.db\nc.csv\n\n"));
            // Each row holds the ID of the last region in its path, so "中国,北京,北京市" maps to 1101.
            Assert.Equal("1101|BJ01|1\n3101|SH02|1\n", Sh("sqlite3 cfg.db 'select RegionID, Code, ExpressID from DestinationCenterInfo order by ID'", dir));
            // A missing CSV is reported in the output rather than ending silently.
            Assert.Contains("Could not find file", Sh("mono UpdateDestinationCenterInfo.exe", dir, "2\ncfg.db\nnone.csv\n\n"));
        }

        [Fact]
        public void DBTool_UpgradesOldUsersAndLicensedStoresIntoTheServerSchema()
        {
            string dir = Tool("033_DBTool");
            Assert.Contains("Could not find file", Sh("mono DBTool.exe", dir));   // no UpgradeConf.xml beside the exe
            // The old database gets no server schema; its tables are created by hand below.
            NewDb("tooltest_old", false);
            NewDb("tooltest_new");
            Sh(Sql + "tooltest_old -e \"create table BossInfo(ID bigint, Name varchar(64), ResourcePath varchar(64), IsDelete int default 0);" +
               "create table EmployeeInfo(ID bigint, BossID bigint, Name varchar(64), Password varchar(64), PhoneNumber varchar(20), Mobile varchar(20), RoleID int, CreateTime datetime, CreateEmployeeID bigint, IsDelete int default 0);" +
               "create table lanveren_license_key(StoreID bigint, UpdateTime datetime);" +
               "create table SellerInfo(ID bigint, BossID bigint, Account varchar(64), Nickname varchar(64), IsDelete int default 0);" +
               "create table StoreInfo(ID bigint, BossID bigint, MallID bigint, SellerID bigint, TaobaoStoreID varchar(32), Name varchar(64), StoreTypeID bigint, StartTime datetime, Description varchar(64), Bulletin varchar(64), PicURL varchar(64), ShowcaseCount int, ShowcaseRemain int, IsDelete int default 0);" +
               "insert into BossInfo(ID, Name, ResourcePath) values (7, 'boss', 'r');" +
               "insert into EmployeeInfo values (70, 7, 'boss', 'pw', '1', '2', 2, '2015-08-18', null, 0), (71, 7, 'clerk', 'pw2', '3', '4', 5, '2015-08-18', 70, 0);" +
               "insert into SellerInfo values (8, 7, 'acct', 'nick', 0), (9, 7, 'gone', 'nick2', 0);" +
               "insert into StoreInfo values (80, 7, 1, 8, 'tb80', 'shop', 1, '2015-01-01', 'd', 'b', 'p', 1, 1, 0), (85, 7, 1, 8, 'tb85', 'old', 1, '2015-01-01', 'd', 'b', 'p', 1, 1, 0)," +
               " (90, 7, 1, 9, 'tb90', 'none', 1, '2015-01-01', 'd', 'b', 'p', 1, 1, 0);" +
               "insert into lanveren_license_key values (80, '2099-01-01'), (85, '2000-01-01');\"");
            // One connection template, filled in for web and server (both the old database) and
            // for target (the new one).
            string db = "<server>127.0.0.1</server><database>{0}</database><user>kdgj</user><password>kdgj</password><port>3306</port>";
            File.WriteAllText(dir + "/UpgradeConf.xml", string.Format("<DBConfig><web>{0}</web><server>{0}</server><target>{1}</target></DBConfig>",
                string.Format(db, "tooltest_old"), string.Format(db, "tooltest_new")));
            Assert.Contains("Done", Sh("mono DBTool.exe", dir));
            // Store 90 has no licence and is dropped with its seller; 85's licence is past (AuthState 2).
            Assert.Equal("1 boss:2,clerk:3 boss 1 8 80:1:257,85:2:257 2 4\n", Sh(Sql + "-N tooltest_new -e \"select concat_ws(' ', (select count(*) from BossInfo)," +
                " (select group_concat(NickName, ':', RoleID order by ID) from EmployeeInfo), (select CreaterNickName from EmployeeInfo where ID = 71)," +
                " (select count(*) from EmployeeInfo where Password = to_base64(unhex(md5('pw')))), (select group_concat(ID) from SellerInfo)," +
                " (select group_concat(ID, ':', AuthState, ':', TerraceType order by ID) from StoreInfo), (select count(*) from StoreDefExpress), (select count(*) from EmployeeStore))\""));
        }
    }
}
