/*
 * Mutable holder for the state of one file transfer: expected and received byte counts, source and
 * storage location, an MD5 string, completion and error flags with a message, plus a continuation
 * flag and a count. Every property is a plain get/set over its backing field, with no validation
 * or coupling between them.
 */
using System;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows;

 
namespace JalviRen {
    /// <summary>
    /// Has no constructor, so every field starts at its default (0, false or null) until a caller
    /// sets it.
    /// </summary>
    class FileInfo {
        private Int64 _fileSize;
        public Int64 fileSize {
            get { return _fileSize; }
            set { this._fileSize = value; }
        }

        /// <summary>
        /// Nothing here keeps recvSize within fileSize or sets isRecvComplete when they meet;
        /// callers must update these fields together.
        /// </summary>
        private Int64 _recvSize;
        public Int64 recvSize {
            get { return _recvSize; }
            set { this._recvSize = value; }
        }

        private bool _isRecvComplete;
        public bool isRecvComplete {
            get { return _isRecvComplete; }
            set { this._isRecvComplete = value; }
        }

        private string _fileName;
        public string fileName {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private string _storePath;
        public string storePath {
            get { return _storePath; }
            set { _storePath = value; }
        }


        private string _downloadFrom;
        public string downloadFrom {
            get { return _downloadFrom; }
            set { _downloadFrom = value; }
        }

        private bool _isRecvErro;
        public bool isRecvErro {
            get { return _isRecvErro; }
            set { this._isRecvErro = value; }
        }

        private string _errMsg;
        public string errMsg {
            get { return _errMsg; }
            set { this._errMsg = value; }
        }

        private string _md5Str;
        public string md5Str {
            get { return _md5Str; }
            set { this._md5Str = value; }
        }

        private bool _hasNext;
        public bool hasNext {
            get { return _hasNext; }
            set { this._hasNext = value; }
        }

        private int _dFileNum;
        public int dFileNum {
            get { return _dFileNum; }
            set { this._dFileNum = value; }
        }
    }
}
