using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using UserLogin;
using Xunit;

namespace UpdaterTests
{
    /// <summary>
    /// 075 UserLogin: the post-login version query (JalneVelConnector) against the update stand-in, and the unzip of a
    /// package (FileCompress) that the login window picks files\JalviRen.exe from. The classes are internal: called by reflection.
    /// </summary>
    [Collection("update")]
    public class UserLoginTests
    {
        private static readonly Assembly Asm = typeof(VersionFromWebVo).Assembly;
        private readonly UpdateServerFixture server;

        public UserLoginTests(UpdateServerFixture server)
        {
            this.server = server;
        }

        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                // GetMethod(name) finds public methods by name only.
                return target.GetType().GetMethod(method).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception keeps its type, which
                // UnzipRejectsAnEntryOutsideTheTarget checks by name.
                throw e.InnerException;
            }
        }

        private static object New(string type, params object[] args)
        {
            try
            {
                // throwOnError true makes a misspelled type name fail at once rather than passing
                // null to CreateInstance.
                return Activator.CreateInstance(Asm.GetType("UserLogin." + type, true), args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void VersionQueryReturnsTheChainFromTheLocalVersion()
        {
            // Different lengths (3 and 4 bytes), so the size and MD5 of each package can be told
            // apart.
            byte[] p1 = { 1, 2, 3 }, p2 = { 4, 5, 6, 7 };
            File.WriteAllBytes(Path.Combine(server.Folder, "ul1.zip"), p1);
            File.WriteAllBytes(Path.Combine(server.Folder, "ul2.zip"), p2);
            server.Offer(
                new { versionFrom = "expressage_C7.0.0.0", versionTo = "expressage_C7.0.0.1", updateWay = 2, description = "a,b", file = "ul1.zip" },
                new { versionFrom = "expressage_C7.0.0.1", versionTo = "expressage_C7.0.0.2", updateWay = 3, description = "c", file = "ul2.zip" });
            object conn = New("JalneVelConnector");
            string url = server.Url + "/querryVersion";

            var list = (List<VersionFromWebVo>)Call(conn, "getVersionInfoList", url, 7501L, "expressage_C7.0.0.0");

            Assert.Equal(2, list.Count);
            Assert.Equal("expressage_C7.0.0.1", list[0].versionTo);
            Assert.Equal(2, list[0].updateWay);
            Assert.Equal("a,b", list[0].description);
            // Lowercase hex MD5 of p1's bytes, the form the list is expected to carry.
            Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(p1)).Replace("-", "").ToLower(), list[0].md5sum);
            Assert.Equal("expressage_C7.0.0.2", list[1].versionTo);
            Assert.Equal(3, list[1].updateWay);
            // 4 is the length of p2, the file of the second entry.
            Assert.Equal(4, list[1].size);
            Assert.Contains("/querryVersion?version=expressage_C7.0.0.0&bossId=7501", server.Requests());
            // No newer version: an empty list, which the login window reads as "nothing to do".
            Assert.Empty((List<VersionFromWebVo>)Call(conn, "getVersionInfoList", url, 7501L, "expressage_C7.0.0.2"));
            // An unreachable service gives null, not an exception.
            Assert.Null(Call(conn, "getVersionInfoList", "http://127.0.0.1:" + UpdateServerFixture.FreePort() + "/querryVersion", 7501L, "expressage_C7.0.0.0"));
        }

        private static string Zip(string dir, params string[] names)
        {
            // Always pkg.zip inside dir; the asserts expect extraction into dir/pkg.
            string zip = Path.Combine(dir, "pkg.zip");
            using (var zs = new ZipOutputStream(File.Create(zip)))
            {
                foreach (string name in names)
                {
                    zs.PutNextEntry(new ZipEntry(name));
                    // Each entry's content names the entry, so the asserts can tell which file
                    // landed where.
                    byte[] data = System.Text.Encoding.UTF8.GetBytes("content of " + name);
                    zs.Write(data, 0, data.Length);
                }
            }
            return zip;
        }

        [Fact]
        public void UnzipReplacesTheOldFolderAndYieldsTheUpdater()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ul-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "pkg", "old"));
            // A stale file and a stale folder in pkg; the asserts expect both to be gone after
            // extraction.
            File.WriteAllText(Path.Combine(dir, "pkg", "old", "stale.txt"), "x");
            File.WriteAllText(Path.Combine(dir, "pkg", "stale.txt"), "x");
            try
            {
                string zip = Zip(dir, "update.xml", "files/JalviRen.exe", "files/Lib/a.dll");

                string extracted = (string)Call(New("FileCompress", zip), "unZipFile");

                // The path the login window builds to pick the updater out of the package.
                string upgrader = extracted + "\\files" + "\\" + "JalviRen.exe";
                Assert.True(File.Exists(upgrader));
                Assert.Equal("content of files/JalviRen.exe", File.ReadAllText(upgrader));
                Assert.Equal("content of files/Lib/a.dll", File.ReadAllText(Path.Combine(dir, "pkg", "files", "Lib", "a.dll")));
                Assert.False(File.Exists(Path.Combine(dir, "pkg", "stale.txt")));
                Assert.False(Directory.Exists(Path.Combine(dir, "pkg", "old")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UnzipRejectsAnEntryOutsideTheTarget()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ul-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string zip = Zip(dir, "../evil/x.txt");

                // The exception type is internal, so any exception is caught and its type is
                // checked by full name.
                Exception e = Assert.ThrowsAny<Exception>(() => Call(New("FileCompress", zip), "unZipFile"));

                Assert.Equal("UserLogin.CompressException", e.GetType().FullName);
                // The errno field is expected to hold 3 as a long, hence 3L.
                Assert.Equal(3L, e.GetType().GetField("errno").GetValue(e));
                Assert.False(Directory.Exists(Path.Combine(dir, "evil")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
