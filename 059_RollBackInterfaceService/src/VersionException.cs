/*
 * Reports version failures by code: 1 for a malformed version string, 2 when the executable cannot
 * be read. The code-only constructor looks up its message at index code minus one, so only codes 1
 * and 2 have text.
 */
using System;

namespace RollBackInterfaceService
{
    [Serializable]
    class VersionException : System.ApplicationException
    {
        public long errno = 0;
        public string errmsg = string.Empty;

        public static readonly long ILLEAGE_VERSION_TYPE = 1;
        public static readonly long CAN_NOT_GET_VERSION = 2;
        /// <summary>
        /// Entries are ordered by code, index 0 for code 1.
        /// </summary>
        private static string[] errMsgs = { "检测到非法的版本号", "无法获取新易通可执行文件" };
        public VersionException(long errno, string msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }
        public VersionException(long errno)
            : base()
        {
            this.errno = errno;
            this.errmsg = errMsgs[errno-1];
        }
        public VersionException() : base()
        {
        }       

        public long getErrorCode()
        {
            return errno;
        }
        public string getErrMsg()
        {
            return errmsg;
        }
    }
}
