/*
 * Downloads one file over HTTP into dir, creating dir first and recording completion in the shared
 * FileInfoModel.IsRecvComplete flag; any exception is logged and swallowed, so callers must check
 * the flag.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mime;

namespace PriviRex
{
    public class DownLoadHelper
    {
        /// <summary>
        /// 下载升级包到 dir，文件名取自 Content-Disposition；完整收到时 FileInfoModel.IsRecvComplete 为 true
        /// </summary>
        public static void StartGetFile(string url, string dir)
        {
            // Cleared first so that any failure below leaves the flag false.
            FileInfoModel.IsRecvComplete = false;
            try
            {
                Directory.CreateDirectory(dir);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    string disposition = response.Headers["Content-Disposition"];
                    // Without Content-Disposition, the name is the last segment of the final,
                    // possibly redirected, URL path.
                    string name = disposition != null ? new ContentDisposition(disposition).FileName : Path.GetFileName(response.ResponseUri.AbsolutePath);
                    using (Stream stream = response.GetResponseStream())
                    using (FileStream fs = File.Create(Path.Combine(dir, name)))
                    {
                        stream.CopyTo(fs);
                        // An unknown length (-1) counts as complete; otherwise the sizes must
                        // match, e.g. 5000 of 5000 bytes.
                        FileInfoModel.IsRecvComplete = response.ContentLength < 0 || fs.Length == response.ContentLength;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.InfoLog(string.Format("服务器升级*****：下载失败 {0}：{1}", url, e.Message));
            }
        }
    }
}
