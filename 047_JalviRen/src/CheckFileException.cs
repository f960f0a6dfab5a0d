/*
 * Application exception that carries a numeric error code alongside its message. The static fields
 * define codes 1 to 3, for a missing file, a version mismatch and a package error.
 */
using System;
using System.Runtime.Serialization;

namespace JalviRen
{
    class CheckFileException : System.ApplicationException , ISerializable
    {

        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        public static readonly long VERSION_NOT_FIT = 2;
        public static readonly long PACKAGE_ERROR = 3;

        

        public long errno = 0;
        public String errmsg = String.Empty;

        public CheckFileException(long errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        /// <summary>
        /// Only the two-argument constructor sets errmsg, so this one and the parameterless one
        /// leave it as String.Empty.
        /// </summary>
        public CheckFileException(long errno)
        {
            this.errno = errno;
        }

        public CheckFileException()
        {
        }

        public long getErrorCode(){
            return errno;
        }

        public String getErrMsg()
        {
            return errmsg;
        }

     
    }
}
