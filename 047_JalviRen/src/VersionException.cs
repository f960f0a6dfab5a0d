/*
 * Exception for version problems whose errmsg is looked up from its code.
 */
using System;

namespace JalviRen
{
    class VersionException : System.ApplicationException
    {
        public static readonly long ILLEAGE_VERSION_TYPE = 1;
        public static readonly long CAN_NOT_GET_VERSION = 2;
        private static readonly string[] ERR_MSGS = { "检测到非法的版本号", "无法获取新易通可执行文件" };
        public long errno = 0;
        public string errmsg = string.Empty;

        public VersionException(long errno)
        {
            this.errno = errno;
            // Codes are 1-based: 1 and 2 pick the two texts, and any other value throws
            // IndexOutOfRangeException here.
            this.errmsg = ERR_MSGS[errno - 1];
        }

        public string getErrMsg()
        {
            return errmsg;
        }
    }
}
