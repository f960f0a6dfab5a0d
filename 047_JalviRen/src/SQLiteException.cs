using System;

namespace JalviRen
{
    /// <summary>
    /// SQLiteExcutor's error: a script that cannot be read, a statement that fails, or anything else.
    /// </summary>
    class SQLiteException : System.ApplicationException
    {
        public static readonly long SQL_FILE_ERROR = 1;
        public static readonly long QUERRY_EXCUTE_ERROR = 2;
        public static readonly long UNKONW_ERROR = 3;
        public long errno = 0;
        public string errmsg = string.Empty;

        public SQLiteException(long errno, string msg)
            : base(msg)
        {
            this.errno = errno;
            this.errmsg = msg;
        }

        public SQLiteException(long errno)
        {
            this.errno = errno;
        }

        public string getErrMsg()
        {
            return errmsg;
        }
    }
}
