/*
 * Error type for program execution failures, carrying one of three numeric codes defined as
 * constants, plus a message.
 */
using System;
using System.Runtime.Serialization;
namespace JalviRen
{
    class ProgramExcutorException : ApplicationException, ISerializable
    {
        public static readonly long EXCUTE_TIMEOUT_EXCEPTION = 1;
        public static readonly long EXCUTE_ERROR_EXCEPTION = 2;
        public static readonly long CAN_NOT_FIND_FILE_EXCEPTION = 3;
        public long errno = 0;
        public string errmsg = string.Empty;

        public ProgramExcutorException(long errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        /// <summary>
        /// Unlike the message-taking constructor, this one leaves errmsg empty and Message at the
        /// base default, so getErrMsg returns an empty string.
        /// </summary>
        public ProgramExcutorException(long errno)
        {
            this.errno = errno;
        }
        public ProgramExcutorException() { }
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
