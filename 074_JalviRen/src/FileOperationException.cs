/*
 * Exception that carries a numeric file-operation code and a message, both read through its
 * getters.
 */
using System;

namespace JalviRen
{
    class FileOperationException:System.ApplicationException,System.Runtime.Serialization.ISerializable
    {
        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        public static readonly long CAN_NOT_DELETE_FILE=2;
        public static readonly long CAN_NOT_DELETE_DERECTOR = 3;
        private static readonly string[] ERR_MSGS = { "文件不存在", "无法删除文件", "无法删除文件夹"};
        public long errno = 0;
        public string errmsg = String.Empty;

	    public FileOperationException(long errno,String msg): base(msg)
	    {
		    this.errmsg=msg;
		    this.errno=errno;
	    }

	    /// <summary>
	    /// Leaves the base Message at its default and puts the text only in errmsg, taken from
	    /// ERR_MSGS at errno-1, so only codes 1 to 3 have an entry, e.g. CAN_NOT_DELETE_DERECTOR
	    /// (3) picks the last one.
	    /// </summary>
	    public FileOperationException(long errno): base()
	    {
		    this.errno=errno;
		    this.errmsg=ERR_MSGS[errno-1]; 
	    }

	    public FileOperationException():base()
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
