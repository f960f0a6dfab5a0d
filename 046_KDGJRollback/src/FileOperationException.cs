/*
 * Exception for file-operation failures carrying a numeric code and a message, read through errno
 * and errmsg or the two getters.
 */
using System;

namespace KDGJRollback
{
    class FileOperationException: ApplicationException, System.Runtime.Serialization.ISerializable
    {
        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        public static readonly long CAN_NOT_DELETE_FILE = 2;
        public static readonly long CAN_NOT_DELETE_DERECTOR = 3;
        private static readonly String[] ERR_MSGS = new String[]{
            "文件不存在",
            "无法删除文件",
            "无法删除文件夹"
        };

        public long errno = 0;
        public string errmsg = string.Empty;

        public FileOperationException(long errno, string msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        public FileOperationException(long errno)
        {
            this.errno = errno;
            // Codes 1 to 3 pick ERR_MSGS entries 0 to 2, and other codes throw here. This
            // constructor leaves Exception.Message unset, so the text lives only in errmsg.
            this.errmsg = ERR_MSGS[errno - 1];
        }

        public FileOperationException()
        {

        }

        public long getErrorCode()
        {
            return this.errno;
        }

        public String getErrMsg()
        {
            return this.errmsg;
        }
    }
}
