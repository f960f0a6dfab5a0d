/*
 * Mutable holder for the state of one file transfer: total and received sizes, completion and
 * error flags with a message, the file name, the store path, the source and an MD5 string. Each
 * property reads and writes only its own backing field, and none updates another.
 */
using KDGJTools.Tools;
using System;

namespace UserLogin
{
    class FileInfo
    {
        private Int64 filesize = 0;
        public Int64 fileSize
        {
            get { return this.filesize; }
            set { this.filesize = value;  }
        }
        private Int64 recvsize = 0;
        public Int64 recvSize
        {
            get { return this.recvsize; }
            set { this.recvsize = value; }
        }

        /// <summary>
        /// Backing field names differ from the public names (isDownComplete behind isRecvComplete,
        /// fromUrl behind downloadFrom), so trace use by the property.
        /// </summary>
        private Boolean isDownComplete = false;
        public Boolean isRecvComplete
        {
            get { return this.isDownComplete; }
            set { this.isDownComplete = value; }
        }
        private String filename = null;
        public String fileName
        {
            get { return this.filename; }
            set { this.filename = value; }
        }

        private String storepath = null;
        public String storePath
        {
            get { return this.storepath; }
            set { this.storepath = value; }
        }
        private String fromUrl = null;
        public String downloadFrom
        {
            get { return this.fromUrl; }
            set { this.fromUrl = value; }
        }
        private Boolean isErro = false;
        public Boolean isRecvErro
        {
            get { return this.isErro; }
            set { this.isErro = value; }
        }
        private String errmsg = null;
        public String errMsg
        {
            get { return this.errmsg; }
            set { this.errmsg = value; }
        }
        private String md5 = null;
        public String md5Str
        {
            get { return md5; }
            set { md5 = value; }
        }
    }
}
