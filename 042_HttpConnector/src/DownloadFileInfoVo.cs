/*
 * Carries a downloaded file's name and its content stream, as returned by the sender's download
 * call.
 */
using System;
using System.IO;

namespace HttpConnector
{
    [Serializable]
    public class DownloadFileInfoVo
    {
        public DownloadFileInfoVo()
        { }

        private string _fileName;

        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// The stream is stored as given, and this class never closes it.
        /// </summary>
        private Stream _stream;

        public Stream stream
        {
            get { return _stream; }
            set { _stream = value; }
        }
    }
}
