/*
 * Application exception that carries a numeric error code alongside its message. Only code 1, for
 * a missing file, is defined here.
 */
using System;
using System.Runtime.Serialization;

namespace JalviRen
{
    class XmlParserException : System.ApplicationException , ISerializable
    {

        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        

        

        public long errno = 0;
        public String errmsg = String.Empty;

        public XmlParserException(long errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        /// <summary>
        /// Leaves errmsg as String.Empty. Only the two-argument constructor passes a message to the
        /// base exception.
        /// </summary>
        public XmlParserException(long errno)
        {
            this.errno = errno;
        }

        public XmlParserException()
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
