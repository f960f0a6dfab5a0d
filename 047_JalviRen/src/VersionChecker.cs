using System;
using System.IO;
using System.Diagnostics;

namespace JalviRen {
    /// <summary>
    /// Versions are file versions of the client exe that start with "expressage_C".
    /// </summary>
    class VersionChecker {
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
                // A missing client exe is reported as a version error, not a file error.
                throw new VersionException(VersionException.CAN_NOT_GET_VERSION);
            }
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(filePath);
            return myFileVersionInfo.FileVersion;
        }

        public static bool isToVersionOk(string toVersionStr) {
            return compareVersionParts(toVersionStr, getLocalVersionStr()) > 0;
        }

        /// <summary>
        /// Compares two versions part by part, so "expressage_C1.0.1.0" is above
        /// "expressage_C1.0.0.10"; a missing part counts as 0. Both go through getVersionNum
        /// first, so a malformed version throws VersionException.
        /// </summary>
        public static int compareVersionParts(string a, string b) {
            getVersionNum(a);
            getVersionNum(b);
            string[] pa = a.Trim().Substring(VERSION_HEADERS.Length).Split(new char[] { '.' });
            string[] pb = b.Trim().Substring(VERSION_HEADERS.Length).Split(new char[] { '.' });
            int n = Math.Max(pa.Length, pb.Length);
            for (int i = 0; i < n; i++) {
                long x = i < pa.Length ? long.Parse(pa[i]) : 0;
                long y = i < pb.Length ? long.Parse(pb[i]) : 0;
                if (x != y) {
                    return x > y ? 1 : -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Each dot part is weighted by 10 to the power of its distance from the end, e.g.
        /// "expressage_C1.2.3" gives 1*1000 + 2*100 + 3*10 = 1230. Parts above 9 overlap the next
        /// place, so comparisons only hold for single-digit parts with equal part counts.
        /// </summary>
        public static long getVersionNum(string verstr) {
            //检查头部
            string str = verstr.Trim();
            if (!str.StartsWith(VERSION_HEADERS)) {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }

            //检查分割
            string afterDotStr = str.Substring(VERSION_HEADERS.Length);
            string[] versions = afterDotStr.Split(new char[] { '.' });
            try {

                //计算值
                long versionNum = 0;
                double xs = 0;
                for (int i = 0; i < versions.Length; i++) {
                    xs = Math.Pow(10, double.Parse((versions.Length - i).ToString()));
                    versionNum += long.Parse(versions[i]) * long.Parse(xs.ToString());
                }
                return versionNum;
            } catch (Exception e) {
                // Non-numeric parts and overflow both become ILLEAGE_VERSION_TYPE.
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
        }

        public static string getLocalVersionForUser(){
            string localVersion = getLocalVersionStr();
            // Replaces the internal prefix with "v", e.g. "expressage_C1.2.3" shows as "v1.2.3";
            // assumes the prefix is present.
            return VERSION_HEADERS_FOR_USER + localVersion.Substring(VERSION_HEADERS.Length);
        }

        public static string getVersionStrForUser(string versionStr){
            return VERSION_HEADERS_FOR_USER + versionStr.Substring(VERSION_HEADERS.Length);
        }
    }
}
