/*
 * Reads and compares versions of DalmetraClient.exe, which sits next to this program. The local
 * version is that file's FileVersion; versions are expected as "expressage_C" followed by
 * dot-separated numbers. getVersionParts parses these, compareVersionParts orders them
 * numerically, and the ForUser methods swap the prefix for "v". A missing file or malformed
 * version throws VersionException.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace JalviRen {
    class VersionChecker {
        /// <summary>
        /// Computed once when the class is first used, from the executable's directory.
        /// </summary>
        private static readonly string DALMETRA_EXCUTE_FILE_PATH = ApplicationConstants.instance().getExeFileDirectory() + "\\DalmetraClient.exe";
        private static readonly string VERSION_HEADERS = "expressage_C";
        private static readonly string VERSION_HEADERS_FOR_USER = "v";

        public static string getLocalVersionStr() {
            return getVersionFromFile(DALMETRA_EXCUTE_FILE_PATH);
        }

        ///<summary>
        ///从文件中获取版本号
        ///</summary>
        ///<param name="filePath">文件名</param>
        public static string getVersionFromFile(string filePath) {
            if (!File.Exists(filePath)) {
                throw new VersionException(VersionException.CAN_NOT_GET_VERSION);
            }
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(filePath);
            // This is whatever string the exe's version resource holds; comparisons only work if
            // it carries the expressage_C prefix.
            return myFileVersionInfo.FileVersion;
        }

        public static bool isToVersionOk(string toVersionStr) {
            // True only for a strictly newer version; an equal version gives false.
            return compareVersionParts(toVersionStr, getLocalVersionStr()) > 0;
        }

        /// <summary>
        /// Compares two versions part by part, so "expressage_C1.0.1.0" is above
        /// "expressage_C1.0.0.10"; a missing part counts as 0. A malformed version throws
        /// VersionException.
        /// </summary>
        public static int compareVersionParts(string a, string b) {
            long[] pa = getVersionParts(a);
            long[] pb = getVersionParts(b);
            int n = Math.Max(pa.Length, pb.Length);
            for (int i = 0; i < n; i++) {
                long x = i < pa.Length ? pa[i] : 0;
                long y = i < pb.Length ? pb[i] : 0;
                if (x != y) {
                    return x > y ? 1 : -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// The numbers between the dots after the prefix, e.g. "expressage_C1.2.3" gives 1, 2, 3.
        /// </summary>
        public static long[] getVersionParts(string verstr) {
            //检查头部
            string str = verstr.Trim();
            // The prefix check runs after Trim and is case-sensitive, so "Expressage_C1.0" is
            // rejected.
            if (!str.StartsWith(VERSION_HEADERS)) {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }

            //检查分割
            string afterDotStr = str.Substring(VERSION_HEADERS.Length);
            // An empty piece, as in "expressage_C1..2" or a bare prefix, fails long.Parse and
            // becomes ILLEAGE_VERSION_TYPE.
            string[] versions = afterDotStr.Split(new char[] { '.' });
            try {
                long[] parts = new long[versions.Length];
                for (int i = 0; i < versions.Length; i++) {
                    parts[i] = long.Parse(versions[i]);
                }
                return parts;
            } catch (Exception e) {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
        }

        public static string getLocalVersionForUser(){
            string localVersion = getLocalVersionStr();
            // Drops the 12-character prefix without checking it, e.g. "expressage_C1.2.3" becomes
            // "v1.2.3".
            return VERSION_HEADERS_FOR_USER + localVersion.Substring(VERSION_HEADERS.Length);
        }

        public static string getVersionStrForUser(string versionStr){
            return VERSION_HEADERS_FOR_USER + versionStr.Substring(VERSION_HEADERS.Length);
        }
    }
}
