/*
 * Error type for zip extraction failures, carrying a numeric code and a message; codes 1 to 3 each
 * have a stock message in a table.
 */
using System;
using System.Runtime.Serialization;

namespace JalviRen
{
    class CompressException :ApplicationException,ISerializable
    {
        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        public static readonly long FILETYPE_NOT_FOUND_ERROR = 2;
        public static readonly long COMPRESS_ZIP_ERROR = 3;
        public long errno = 0;
        public string errmsg = string.Empty;
        static readonly String[] ERR_MSGS = {"无法找到zip文件","解压只支持zip格式","解压文件异常"};

        public CompressException(long errno,String msg):base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        public CompressException(long errno)
        {
            this.errno = errno;
            // The table is indexed by code minus one, so only codes 1 to 3 find a message and any
            // other code throws IndexOutOfRangeException here; the text is not passed to the base
            // class, so Message keeps its default.
            this.errmsg = ERR_MSGS[errno - 1];
        }
         public CompressException(){}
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
