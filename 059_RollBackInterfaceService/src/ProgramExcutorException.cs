/*
 * Carries a numeric reason code from ProgramExcutor with an optional message; codes 1 to 3 mean
 * timeout, non-zero exit and missing file. ProgramExcutor passes the executable path as the
 * message text.
 */
using System;

namespace RollBackInterfaceService
{
    [Serializable]
    class ProgramExcutorException : System.ApplicationException
    {
        public long errno = 0;
        public string errmsg = string.Empty;        

        public static readonly long EXCUTE_TIMEOUT_EXCEPTION = 1;
        public static readonly long EXCUTE_ERROR_EXCEPTION = 2;
        public static readonly long CAN_NOT_FIND_FILE_EXCEPTION = 3;
        public ProgramExcutorException(long errno, string msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }
        /// <summary>
        /// With this constructor errmsg stays empty and only the code is set.
        /// </summary>
        public ProgramExcutorException(long errno)
            : base()
        {
            this.errno = errno;
        }
        public ProgramExcutorException():base()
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
