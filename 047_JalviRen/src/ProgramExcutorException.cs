/*
 * Exception carrying a numeric error code, one of the three constants below, plus an optional
 * message, both readable through getErrorCode and getErrMsg.
 */
using System;

namespace JalviRen {
    using System.Runtime.Serialization;

    
    class ProgramExcutorException : ApplicationException, ISerializable {
        ///<summary>
        ///执行超时
        ///</summary>
        public static readonly long EXCUTE_TIMEOUT_EXCEPTION = 1;

        ///<summary>
        ///执行异常
        ///</summary>
        public static readonly long EXCUTE_ERROR_EXCEPTION = 2;

        /// <summary>
        /// 无法找到文件异常
        /// </summary>
        public static readonly long CAN_NOT_FIND_FILE_EXCEPTION = 3;

        public long errno = 0;

        public string errmsg = string.Empty;

        /// <summary>
        /// Only this constructor stores a message; the other two leave errmsg as the empty string.
        /// </summary>
        public ProgramExcutorException(long errno, string msg) : base(msg) {
            this.errmsg = msg;
            this.errno = errno;
        }

        /// <summary>
        /// errno defaults to 0, which matches none of the defined codes.
        /// </summary>
        public ProgramExcutorException(long errno) {
            this.errno = errno;
        }

        public ProgramExcutorException() {
        }

        public long getErrorCode() {
            return errno;
        }

        public string getErrMsg() {
            return errmsg;
        }
    }
}
