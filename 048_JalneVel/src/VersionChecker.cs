/*
 * Pins JalviRen's version helpers to KdgjClient.exe in the application's exe directory, reading
 * that file's version again on every call.
 */
using System;

namespace JalneVel {
    /// <summary>
    /// JalviRen's version rules, applied to this updater's client, KdgjClient.exe.
    /// </summary>
    class VersionChecker {
        /// <summary>
        /// Built once when the class is first used, so getExeFileDirectory is called then and not
        /// on each call.
        /// </summary>
        private static readonly string KDGJ_EXCUTE_FILE_PATH = JalviRen.ApplicationConstants.instance().getExeFileDirectory() + "\\KdgjClient.exe";

        public static string getLocalVersionStr() {
            return getVersionFromFile(KDGJ_EXCUTE_FILE_PATH);
        }

        public static string getVersionFromFile(string filePath) {
            return JalviRen.VersionChecker.getVersionFromFile(filePath);
        }

        public static bool isToVersionOk(string toVersionStr) {
            // True only when compareVersionParts returns a positive value, with the offered
            // version as its first argument and the local one second.
            return JalviRen.VersionChecker.compareVersionParts(toVersionStr, getLocalVersionStr()) > 0;
        }

        public static string getLocalVersionForUser() {
            return JalviRen.VersionChecker.getVersionStrForUser(getLocalVersionStr());
        }
    }
}
