using System;

namespace KDGJRollback
{
    /// <summary>
    /// Thrown by ProgramExcutor; errno is one of the codes below, errmsg names the program.
    /// </summary>
    class ProgramExcutorException : ApplicationException
    {
        public static readonly long EXCUTE_TIMEOUT_EXCEPTION = 1;
        public static readonly long EXCUTE_ERROR_EXCEPTION = 2;
        public static readonly long CAN_NOT_FIND_FILE_EXCEPTION = 3;

        public long errno = 0;
        public string errmsg = string.Empty;

        public ProgramExcutorException(long errno, string msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        public ProgramExcutorException(long errno)
        {
            this.errno = errno;
        }
    }
}
