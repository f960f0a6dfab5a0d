/*
 * Reads file versions from executables, compares them and reformats them for display. Versions are
 * expected as "expressage_C" followed by dot-separated integers: getVersionParts checks that
 * prefix and parses each number, isToVersionOk compares a candidate against the installed client
 * part by part, and the ForUser methods replace the prefix with "v". The installed client path is
 * fixed once, at type initialization, from ApplicationConstants.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace RollBackInterfaceService
{
    /// <summary>
    /// 验证版本
    /// </summary>
    class VersionChecker
    {
        /// <summary>
        /// Evaluated when the type is first used, which also creates the ApplicationConstants
        /// instance if needed.
        /// </summary>
        private static readonly string KDGJ_EXCUTE_FILE_PATH = ApplicationConstants.instance().getExeFileDirectory() + "\\" + "KdgjClient.exe";
        private static readonly string VERSION_HEADERS = "expressage_C";
        private static readonly string VERSION_HEADERS_FOR_USER = "v";        
        /// <summary>
        /// 获取本地新易通版本号
        /// </summary>
        public static string getLocalVersionStr()
        {
            return getVersionFromFile(KDGJ_EXCUTE_FILE_PATH);
        }        
        /// <summary>
        /// 获取某个文件的版本号
        /// </summary>
        public static string getVersionFromFile(string filePath)
        {
            if (!System.IO.File.Exists(filePath))
            {
                
                // A missing file is reported as code 2.
                throw new VersionException(VersionException.CAN_NOT_GET_VERSION);
            }
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filePath);
            return fvi.FileVersion;
        }
        /// <summary>
        /// 判断目标版本是否高于本地版本
        /// </summary>
        public static bool isToVersionOk(string toVersionStr)
        {           
                long[] toParts = getVersionParts(toVersionStr);
                long[] localParts = getVersionParts(getLocalVersionStr());
                for (int i = 0; i < Math.Max(toParts.Length, localParts.Length); i++)
                {
                    long toPart = i < toParts.Length ? toParts[i] : 0;
                    long localPart = i < localParts.Length ? localParts[i] : 0;
                    if (toPart != localPart)
                    {
                        return toPart > localPart;
                    }
                }
                return false;
        }
        /// <summary>
        /// 把版本号拆分为各部分数字
        /// </summary>
        private static long[] getVersionParts(string verstr)
        {
            // Surrounding whitespace is removed before the prefix check.
            string verNum = verstr.Trim();
            if (!verNum.StartsWith(VERSION_HEADERS))
            {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
            string[] numsubs = verNum.Substring(VERSION_HEADERS.Length).Split('.');
            long[] parts = new long[numsubs.Length];
            try
            {
                for (int i = 0; i < numsubs.Length; i++)
                {
                    // Empty segments such as in "expressage_C1..2" or a trailing dot fail to
                    // parse, and any parse failure is rethrown as code 1.
                    parts[i] = long.Parse(numsubs[i]);
                }
            }
            catch (Exception)
            {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
            return parts;
        }

        public static string getLocalVersionForUser()
        {
            string local = getLocalVersionStr();
            return VERSION_HEADERS_FOR_USER + local.Substring(VERSION_HEADERS.Length);
        }
        public static string getVersionStrForUser(string versionStr)
        {
            // Removes the prefix length without checking it, e.g. "expressage_C2.3.1" becomes
            // "v2.3.1".
            return VERSION_HEADERS_FOR_USER + versionStr.Substring(VERSION_HEADERS.Length);
        }
    }
}
