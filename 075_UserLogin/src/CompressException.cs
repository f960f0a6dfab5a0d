/*
 * Exception for zip handling failures that carries a numeric code and a message. The three public
 * codes, 1 to 3, index ERR_MSGS at errno minus one. Both errno and errmsg are public fields and
 * are also returned by the getters.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UserLogin
{
    class CompressException : ApplicationException
    {
        public static readonly Int64 FILE_NOT_FOUND_ERROR = 1;
        public static readonly Int64 FILETYPE_NOT_FOUND_ERROR = 2;
        public static readonly Int64 COMPRESS_ZIP_ERROR = 3;
        private static readonly String[] ERR_MSGS = { "无法找到zip文件", "解压只支持zip格式", "解压文件异常" };
        public Int64 errno = 0;
        public String errmsg = String.Empty;
        public CompressException(Int64 errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }
        public CompressException(Int64 errno)
        {
            this.errno = errno;
            // Code 2 reads ERR_MSGS[1]; a code of 0 or above 3 throws IndexOutOfRangeException,
            // and the base Message keeps its default.
            this.errmsg = ERR_MSGS[errno - 1];
        }

        public CompressException()
            : base()
        { }
        public Int64 getErrorCode()
        {
            return this.errno;
        }
        public String getErrMsg()
        {
            return this.errmsg;
        }
    }
}
