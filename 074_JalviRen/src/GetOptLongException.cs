using System;

namespace JalviRen
{
    /// <summary>
    /// Exception that holds a numeric code and a message read through getters, with codes 1 to 3
    /// mapped to default texts.
    /// </summary>
    class GetOptLongException : System.ApplicationException, System.Runtime.Serialization.ISerializable
    {
        public static readonly long NO_PARAMETER_FOR_ITEM = 1;
        public static readonly long USER_PRO_EXCEPTION = 2;
        public static readonly long PARAMETER_ALREADY_INSTALLED_EXCEPTION = 3;
        private static readonly string[] ERR_MSGS = { "需要追加相应的参数", "系统程序异常", "参数句柄已经添加" };
        public long errno = 0;
        public string errmsg = String.Empty;

        public GetOptLongException(long errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        /// <summary>
        /// No base constructor is named, so base() runs and Message stays at its default; errmsg
        /// comes from ERR_MSGS[errno-1], e.g. PARAMETER_ALREADY_INSTALLED_EXCEPTION (3) gives the
        /// third entry.
        /// </summary>
        public GetOptLongException(long errno)
        {
            this.errno = errno;
            this.errmsg = ERR_MSGS[errno - 1];
        }

        public GetOptLongException()
            : base()
        {
        }

        public long getErrorCode()
        {
            return this.errno;
        }

        public string getErrMsg()
        {
            return this.errmsg;
        }
    }
}
