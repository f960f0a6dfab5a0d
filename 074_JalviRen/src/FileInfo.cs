/*
 * Holds the state of one received file: expected and received byte counts, where it came from and
 * where it is stored, completion and error flags with a message, and an MD5 string. Each property
 * reads or writes its backing field with no checks.
 */
using System;

namespace JalviRen
{
    /// <summary>
    /// Inside namespace JalviRen, an unqualified FileInfo refers to this class rather than
    /// System.IO.FileInfo.
    /// </summary>
    class FileInfo
    {
        private long _fileSize;
        private long _recvSize;
        /// <summary>
        /// Both flags start false until a caller sets them.
        /// </summary>
        private bool _isRecvComplete = false;
        private string _fileName;
        private string _storePath;
        private string _downloadFrom;
        private Boolean _isRecvErro = false;
        private string _errMsg;
        private string _md5Str;

        public long fileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        public long recvSize
        {
            get { return _recvSize; }
            set { _recvSize = value; }
        }

        public bool isRecvComplete
        {
            get { return _isRecvComplete; }
            set { _isRecvComplete = value; }
        }

        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string storePath
        {
            get { return _storePath; }
            set { _storePath = value; }
        }

        public string downloadFrom
        {
            get { return _downloadFrom; }
            set { _downloadFrom = value; }
        }

        public bool isRecvErro
        {
            get { return _isRecvErro; }
            set { _isRecvErro = value; }
        }

        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// MD5值
        public string md5Str
        {
            get { return _md5Str; }
            set { _md5Str = value; }
        }


    }
}
