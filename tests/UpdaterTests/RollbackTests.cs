/*
 * These tests check KDGJRollback's restore sequence and its -w option. The rollback test builds a
 * client folder and a KDGJDATA folder under temp and points the ApplicationConstants singleton at
 * them by reflection. It then runs the copy-back from backup, replaces the updater with the one in
 * eupdator, and empties backup, asserting which files end up old and which stay new. PointAt and
 * the finally block both use the static app field, so it is cleared afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using KDGJRollback;
using Xunit;

namespace UpdaterTests
{
    /// <summary>
    /// 046 KDGJRollback. Its MainWindow (a DevExpress DXWindow) is out of the build, so the test runs
    /// rollBackProc's steps in its order through the compiled helpers.
    /// </summary>
    public class RollbackTests
    {
        /// <summary>
        /// ApplicationConstants takes its folders from the exe path split at '\\' (Windows only), so
        /// the test sets the exe folder and the KDGJDATA folder its constructor would compute.
        /// </summary>
        private static void PointAt(string exeDir, string dataDir)
        {
            // GetUninitializedObject skips the constructor, so only the two fields set below hold
            // values and every other field keeps its default.
            var c = (ApplicationConstants)FormatterServices.GetUninitializedObject(typeof(ApplicationConstants));
            var inst = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(ApplicationConstants).GetField("exeFileLocation", inst).SetValue(c, exeDir);
            typeof(ApplicationConstants).GetField("appTmpDataLocation", inst).SetValue(c, dataDir);
            // Stores the object in the static app field, which the finally block sets back to
            // null.
            typeof(ApplicationConstants).GetField("app", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, c);
        }

        private static void Write(string path, string text)
        {
            // Creates missing parent folders so nested paths like backup/Data/x.txt can be written
            // directly.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        [Fact]
        public void RollbackRestoresBackupAndSwapsUpdater()
        {
            string root = Path.Combine(Path.GetTempPath(), "rb-" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(root, "client"), data = Path.Combine(root, "KDGJDATA");
            // The client folder holds the "new" files, backup holds the "old" client files, and
            // eupdator holds the old updater.
            Write(Path.Combine(exe, "KdgjClient.exe"), "new");
            Write(Path.Combine(exe, "JalviRen.exe"), "new updater");
            Write(Path.Combine(exe, "Lib", "a.dll"), "new lib");
            Write(Path.Combine(data, "backup", "KdgjClient.exe"), "old");
            Write(Path.Combine(data, "backup", "Data", "x.txt"), "old x");
            Write(Path.Combine(data, "backup", "Lib", "a.dll"), "old lib");
            Write(Path.Combine(data, "eupdator", "JalviRen.exe"), "old updater");
            // A read-only target checks that the copy-back still overwrites it; the assert below
            // expects "old".
            File.SetAttributes(Path.Combine(exe, "KdgjClient.exe"), FileAttributes.ReadOnly);
            PointAt(exe, data);
            try
            {
                var ac = ApplicationConstants.instance();
                string backup = ac.getKDGJUserDataLocation() + "\\backup";
                // The asserts expect backup files restored (including Data, which the client
                // lacked) while Lib keeps its new a.dll.
                FileOperation._copyFileForReplace(backup, ac.getExeFileDirectory(), ac.getExeFileDirectory() + "\\Lib", ac.getExeFileDirectory() + "\\zh-Hans");
                string updater = ac.getExeFileDirectory() + "\\JalviRen.exe";
                // Cleared before the delete, because deleting a read-only file can fail.
                new FileInfo(updater).IsReadOnly = false;
                File.Delete(updater);
                File.Copy(ac.getKDGJUserDataLocation() + "\\eupdator\\JalviRen.exe", updater);
                // The asserts expect the backup folder to remain but hold no entries.
                FileOperation.emptyDirectory(backup);

                Assert.Equal("old", File.ReadAllText(Path.Combine(exe, "KdgjClient.exe")));
                Assert.Equal("old x", File.ReadAllText(Path.Combine(exe, "Data", "x.txt")));
                Assert.Equal("new lib", File.ReadAllText(Path.Combine(exe, "Lib", "a.dll")));
                Assert.Equal("old updater", File.ReadAllText(Path.Combine(exe, "JalviRen.exe")));
                Assert.True(Directory.Exists(Path.Combine(data, "backup")));
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(data, "backup")));
            }
            finally
            {
                typeof(ApplicationConstants).GetField("app", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                // Resets the attributes so the recursive delete is not stopped by the read-only
                // file.
                foreach (var f in Directory.GetFiles(root, "*", SearchOption.AllDirectories)) File.SetAttributes(f, FileAttributes.Normal);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void WOptionSkipsTheConfirmation()
        {
            // The value is static and shared, so it is reset to 0 first; the 1 afterwards can then
            // only come from WItem handling -w.
            UsrInfoConstants.way = 0;
            var opt = new GetOptLong();
            opt.installItem(new WItem());
            opt.getOpt(new[] { "-w" });
            Assert.Equal(1, UsrInfoConstants.way);
        }
    }
}
