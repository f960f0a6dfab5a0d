/*
 * Holds the state of one file download: total and received byte counts, completion and error flags
 * with a message, the source, the storage location and an MD5 string. Every property reads and
 * writes its backing field without checks, so callers must keep recvSize and the flags consistent.
 */
using System;
using System.IO;

namespace JalneVel {
    /// <summary>
    /// Inside namespace JalneVel the bare name FileInfo refers to this class, not to
    /// System.IO.FileInfo.
    /// </summary>
    public class FileInfo {
        private long _fileSize;
        private long _recvSize;
        private bool _isRecvComplete;
        private String _fileName;
        private String _storePath;
        private String _downloadFrom;
        private bool _isRecvErro;
        private String _errMsg;
        private String _md5Str;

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

        public string md5Str
        {
            get { return _md5Str; }
            set { _md5Str = value; }
        }
    }
}
