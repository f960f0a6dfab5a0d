/*
 * Starts a file download on a new thread and returns the shared status object at once, so the
 * caller polls it while downloadThreadProc fills it in. The thread requests the address built by
 * startGetFile, takes size and name from the response headers, streams the body to disk, and ends
 * by setting either the completion flag or the error flag with a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace JalviRen
{
    /// <summary>
    /// Downloads url?k=v&amp;... on its own thread into storePath, under the name from Content-Disposition (else the
    /// last part of the url path); the FileInfo it returns is updated as data arrives (recvSize, then isRecvComplete,
    /// or isRecvErro with errMsg).
    /// </summary>
    class HttpDownloadord
    {
        private static readonly int DEFAULT_TIME_OUT = 60000;
        private static readonly string EXPLORER_VERSION = "LANVEREN/1.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        public FileInfo startGetFile(string url, IDictionary<string, string> parameter, string md5Str, string storePath)
        {
            StringBuilder address = new StringBuilder(url);
            foreach (KeyValuePair<string, string> entry in parameter)
            {
                // The first pair gets '?' because the builder still holds only url's length; later
                // pairs get '&'. Keys and values are appended as given.
                address.Append(address.Length == url.Length ? '?' : '&').Append(entry.Key).Append('=').Append(entry.Value);
            }
            FileInfo info = new FileInfo();
            info.md5Str = md5Str;
            info.downloadFrom = address.ToString();
            info.storePath = storePath;
            // The thread writes fields of info while the caller reads them, with no locking.
            new Thread(downloadThreadProc).Start(info);
            return info;
        }

        private void downloadThreadProc(object obj)
        {
            FileInfo info = (FileInfo)obj;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(info.downloadFrom);
                request.Timeout = DEFAULT_TIME_OUT;
                request.UserAgent = EXPLORER_VERSION;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    string length = response.Headers["Content-Length"];
                    string disposition = response.Headers["Content-Disposition"];
                    int at = null == disposition ? -1 : disposition.IndexOf("filename=");
                    // A reply without Content-Length is rejected, because fileSize is needed for
                    // the completeness check below.
                    if (null == length)
                    {
                        throw new DownloadeException(DownloadeException.NOT_VALALID_URL_FORDOWNLOAD);
                    }
                    info.fileSize = Convert.ToInt64(length.Trim());
                    // Example: 'attachment; filename="pkg.zip"; x=1' gives pkg.zip; without the
                    // header, ResponseUri's path after redirects, "/files/pkg.zip", gives pkg.zip.
                    // Path.GetFileName drops any directory part.
                    info.fileName = Path.GetFileName(at < 0 ? response.ResponseUri.AbsolutePath : disposition.Substring(at + 9).Split(';')[0].Trim().Trim('"'));
                    Directory.CreateDirectory(info.storePath);
                    using (Stream input = response.GetResponseStream())
                    using (FileStream output = new FileStream(info.storePath + "\\" + info.fileName, FileMode.Create))
                    {
                        byte[] buffer = new byte[1024];
                        int size;
                        while ((size = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, size);
                            info.recvSize += size;
                        }
                        // A body shorter than Content-Length fails; a longer one is accepted.
                        if (info.recvSize < info.fileSize)
                        {
                            throw new IOException("Download incomplete: " + info.recvSize + "/" + info.fileSize);
                        }
                    }
                }
                // Set only after both streams are closed, so the file is complete on disk when a
                // poller sees the flag.
                info.isRecvComplete = true;
            }
            catch (Exception ex)
            {
                // Every failure ends here, from header checks to disk errors; a partly written
                // file is left in place.
                info.errMsg = ex.Message;
                info.isRecvErro = true;
            }
        }
    }

    class DownloadeException : System.ApplicationException
    {
        public static readonly long NOT_VALALID_URL_FORDOWNLOAD = 1;
        public long errno = 0;

        public DownloadeException(long errno)
            : base("not a valid url for download")
        {
            this.errno = errno;
        }
    }
}
