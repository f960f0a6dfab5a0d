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
        /// Resolved once, when the class is first used, from the directory of the running service
        /// executable, so the client is expected beside it.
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
                long toInt = getVersionNum(toVersionStr);
                long localInt = getVersionNum(getLocalVersionStr());
                return toInt > localInt;
        }
        /// <summary>
        /// 把版本号转化为一个数字
        /// </summary>
        private static long getVersionNum(string verstr)
        {            
            string verNum = verstr.Trim();
            // Only strings with this exact prefix are accepted; anything else throws before any
            // digits are read.
            if (!verNum.StartsWith(VERSION_HEADERS))
            {
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
            string subVerNum = verNum.Substring(VERSION_HEADERS.Length);
            string[] numsubs = subVerNum.Split('.');
            try
            {
                long tmpvernum = 0;
                double pow = 0;
                // Each part is weighted by a power of ten set by its position from the end, so
                // "expressage_C1.2.3" gives 1*1000 + 2*100 + 3*10 = 1230. Parts above 9 spill into
                // the next position.
                for (int i = 0; i < numsubs.Length; i++)
                {
                    pow = Math.Pow(10, double.Parse((numsubs.Length-i).ToString()));                    
                    tmpvernum += long.Parse(numsubs[i])*(long.Parse(pow.ToString()));                 
                }
                return tmpvernum;
            }
            catch (Exception)
            {                
                throw new VersionException(VersionException.ILLEAGE_VERSION_TYPE);
            }
        }

        public static string getLocalVersionForUser()
        {
            string local = getLocalVersionStr();
            // Swaps the internal prefix for "v", assuming the file version starts with the
            // internal prefix; a shorter string makes Substring throw.
            return VERSION_HEADERS_FOR_USER + local.Substring(VERSION_HEADERS.Length);
        }
        public static string getVersionStrFroUser(string versionStr)
        {
            return VERSION_HEADERS_FOR_USER + versionStr.Substring(VERSION_HEADERS.Length);
        }
    }
}
