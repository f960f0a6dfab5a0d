/*
 * Downloads a file over HTTP on a separate thread and can resume a partial download. startGetFile
 * builds the full URL, fills a FileInfo and starts downloadThreadProc on a new thread, returning
 * that same object at once; the thread then updates recvSize, isRecvComplete, isRecvErro and
 * errMsg, so callers poll it. The thread first reads Content-Length and Content-Disposition from
 * one response. It then compares the local file's size and MD5 to decide whether to skip, restart
 * or resume with a Range request, and copies the body in 1024-byte chunks. The isRun field is
 * shared between the copy loop and stop(), which ends the loop early.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

using JalviRen;
namespace JalneVel
{
    //http下载. 完成断点续传的http下载  

    //开始下载的流程: 1. 发送HTTP地址, 得到某些信息  
    //2. 开启一个下载线程, 接收数据  
    //3. 关闭下载  
    class HttpDownloadord
    {
        private static readonly int BUFFER_SIZE = 1024;
        /// <summary>
        /// Timeout in milliseconds (60 seconds) given to every request that createWebRequest
        /// builds.
        /// </summary>
        private static readonly int DEFAULT_TIME_OUT = 60000;
        private static readonly string EXPLORER_VERSION = "LANVEREN/1.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
        /// <summary>
        /// Header names are matched with Equals, so they must match this exact case after trimming.
        /// </summary>
        private static readonly string CONTEND_LENGTH_FEILD = "Content-Length";
        private static readonly string CONTEND_DESCRIPTION_FEILD = "Content-Disposition";
        /// <summary>
        /// A Content-Disposition value is split on ';' and the part holding "filename" is split on
        /// '='. For example, attachment; filename="a.zip" gives "a.zip", which then has its quotes
        /// stripped to a.zip.
        /// </summary>
        private static readonly char DISCRIPTION_SPLIT_WORD = ';';
        private static readonly char FILENAME_SPLIT_WORD = '=';

        /// <summary>
        /// Set true by the download thread just before its copy loop and cleared after it; stop()
        /// clears it to end the loop.
        /// </summary>
        private bool isRun = false;

        /// <summary>  
        /// use this function the start the http download....  
        /// </summary>  
        /// <param name="url">The destination http address, such as http://download.example</param>  
        /// <param name="parameter">The query parameters appended to the http address</param>  
        /// <param name="md5Str">The expected md5 of the download file</param>  
        /// <param name="storePath">The directory which is to store the download file</param>  
        /// <returns></returns>  
        public FileInfo startGetFile(string url, IDictionary<string, string> parameter, string md5Str, string storePath)
        {
            // Returned to the caller before any data arrives; the download thread fills in the
            // rest of its fields.
            FileInfo fileInfo = new FileInfo();

            //for creating the full http address  
            StringBuilder requestAddress = new StringBuilder();
            requestAddress.Append(url);
            // Counts the pairs appended so the first one gets '?' and the rest get '&'. For
            // example, {a:1, b:2} gives url?a=1&b=2.
            int index = 0;

            string key;

            //create the http url  
            foreach (var entry in parameter)
            {
                key = entry.Key;
                if (0 == index)
                {
                    //与地址分隔的URL部分  
                    requestAddress.AppendFormat("?{0}={1}", key, parameter[key]);
                }
                else
                {
                    //之间的分隔的URL部分  
                    requestAddress.AppendFormat("&{0}={1}", key, parameter[key]);
                }
                index++;
            }

            // These fields are all set before the thread starts, so the thread reads complete
            // input.
            fileInfo.md5Str = md5Str;
            fileInfo.downloadFrom = requestAddress.ToString();
            fileInfo.storePath = storePath;
            fileInfo.recvSize = 0;
            fileInfo.isRecvComplete = false;

            //create a download thread to recv http data  
            Thread th = new Thread(new ParameterizedThreadStart(downloadThreadProc));
            // A new Thread is a foreground thread by default, so a running download keeps the
            // process alive.
            th.Start(fileInfo);

            return fileInfo;
        }

        /// <summary>  
        /// According to the http url, create it  
        /// </summary>  
        /// <param name="url"></param>  
        /// <returns></returns>  
        HttpWebRequest createWebRequest(string url)
        {
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
            httpRequest.Timeout = DEFAULT_TIME_OUT;
            httpRequest.UserAgent = EXPLORER_VERSION;
            return httpRequest;
        }

        /// <summary>  
        /// 获取下载文件的信息  
        /// </summary>  
        /// <param name="request"></param>  
        void getDownloadFileInfo(HttpWebRequest request, FileInfo info)
        {
            // Sends a full request but only its headers are read; the response is closed in the
            // finally block below.
            HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();
            try
            {

            //所有返回的http相应头信息  
            WebHeaderCollection headerList = httpResponse.Headers;

            //返回的http响应区的个数  
            int responseCount = headerList.Count;

            // Counts the two facts needed: a parsed Content-Length and a file name.
            int validHeadCount = 0;

            for (int index = 0; index < responseCount; index++)
            {
                //the m_filesize may be big than 2G, so the type is 'long'  
                string name = headerList.GetKey(index).Trim();
                string[] beginvalue = headerList.GetValues(index);

                //the header Content-Length contains the http data size that need recv  
                if (name.Equals(CONTEND_LENGTH_FEILD))
                {
                    // Tries each value in turn: a parse failure moves to the next value, and the
                    // first success breaks out.
                    for (int i = 0; i < beginvalue.Length; i++)
                    {
                        try
                        {
                            info.fileSize = Convert.ToInt64(beginvalue[i].Trim());
                            validHeadCount++;
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        break;
                    }
                }

                //the header Content-Disposition contains the file name of the http data  
                else if (name.Equals(CONTEND_DESCRIPTION_FEILD))
                {
                    for (int i = 0; i < beginvalue.Length; i++)
                    {
                        try
                        {
                            string tmp = beginvalue[i].Trim();
                            string[] strArray = tmp.Split(DISCRIPTION_SPLIT_WORD);
                            foreach (string szStr in strArray)
                            {
                                if (szStr.Contains("filename"))
                                {
                                    string[] array = szStr.Split(FILENAME_SPLIT_WORD);
                                    // A part without '=' throws IndexOutOfRangeException here,
                                    // which the catch below turns into a try of the next header
                                    // value.
                                    info.fileName = array[1];

                                    if (info.fileName.StartsWith("\""))
                                    {
                                        info.fileName = info.fileName.Substring(1);
                                    }

                                    if (info.fileName.EndsWith("\""))
                                    {
                                        info.fileName = info.fileName.Substring(0, info.fileName.Length - 1);
                                    }

                                    validHeadCount++;
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        break;
                    }
                }
            }

            //if there is no valid header url, maybe not valid url, so return error!  
            if (validHeadCount < 2)
            {
                // Falls back to the last path segment of the final response URI, for example
                // /files/a.zip gives a.zip. A file name alone cannot reach a count of 2, so a
                // missing or unparsable Content-Length always ends in the exception below.
                if ((null == info.fileName) || ("" == info.fileName))
                {
                    Uri uri = httpResponse.ResponseUri;
                    String[] strArray = uri.AbsolutePath.Split('/');
                    info.fileName = strArray[strArray.Length - 1];
                    validHeadCount++;
                }
                if (validHeadCount < 2)
                {
                    throw new DownloadeException(DownloadeException.NOT_VALALID_URL_FORDOWNLOAD);
                }
            }
            }
            finally
            {
                httpResponse.Close();
            }
        }

        private static string getLocalFileName(string name)
        {
            // Path.GetFileName drops any directory part of the name, so "../x.bin" becomes x.bin.
            // A name made only of dots and spaces, or an empty one, is rejected.
            string fileName = (null == name) ? "" : Path.GetFileName(name.Trim());
            if ("" == fileName.Trim('.', ' '))
            {
                throw new IOException("Invalid file name: " + name);
            }
            return fileName;
        }

        string flipDirectoryPath(string path)
        {
            // Removes one trailing backslash so that the "\\" added by the caller is not doubled.
            if (path.EndsWith("\\"))
            {
                return path.Substring(0, path.Length - 1);
            }

            return path;
        }

        void downloadThreadProc(object obj)
        {
            FileInfo info = (FileInfo)obj;
            try
            {
                HttpWebRequest httpRequest = createWebRequest(info.downloadFrom);
                // Fills fileSize and fileName before any local file is touched.
                getDownloadFileInfo(httpRequest, info);
                // A fresh request is built because the first one has already been sent; an
                // HttpWebRequest can be sent only once.
                httpRequest = createWebRequest(info.downloadFrom);

                if (false == Directory.Exists(info.storePath))
                {
                    Directory.CreateDirectory(info.storePath);
                }

                info.fileName = getLocalFileName(info.fileName);
                string filePath = flipDirectoryPath(info.storePath) + "\\" + info.fileName;

                FileStream fileSaver = null;
                Stream objHttpStream = null;

                try
                {
                    //文件已经下载的大小  
                    // the file size, that had download from http server.  
                    long downloadSize = 0;
                    // Three cases follow: a local file larger than the remote size is replaced,
                    // one of equal size is checked by MD5, and a smaller one is resumed.
                    if (File.Exists(filePath))
                    {
                        fileSaver = File.OpenWrite(filePath);
                        downloadSize = fileSaver.Length;
                        if (downloadSize > info.fileSize)
                        {
                            //文件已经存在, 并且本地文件大小大雨实际的HTTP数据大小. 
                            //即[本地文件大小] > [要下载的大小], 删除本地文件, 重新创建  
                            //【当本地文件已经存在, 并且文件的大小 >= 要下载的文件大小时, 认为是新文件, 否则是旧文件】 
                            fileSaver.Close();

                            File.Delete(filePath);
                            fileSaver = new FileStream(filePath, System.IO.FileMode.Create);
                            downloadSize = 0;
                        }
                        else if (downloadSize == info.fileSize)
                        {
                            fileSaver.Close();
                            fileSaver = null;

                            // Equals is case-sensitive, so md5Str must be in the same format that
                            // Md5Creator returns; a null md5Str never matches and the file is
                            // downloaded again.
                            String  md5 = Md5Creator.getMd5SumForFile(filePath);

                            // 文件的Md5一致，无需重新下载
                            if (md5.Equals(info.md5Str))
                            {
                                info.isRecvComplete = true;
                                info.recvSize = info.fileSize;
                                // Returning here still runs the finally block below, with
                                // fileSaver already null.
                                return;
                            }
                            // 文件的md5不一致，重新下载
                            else
                            {
                                File.Delete(filePath);
                                fileSaver = new FileStream(filePath, System.IO.FileMode.Create);
                                downloadSize = 0;
                            }
                        }
                        else
                        {
                            //本地文件大小 < 要下载的大小.  
                            //则应该从本地文件大小开始下载数据  
                            //移动指针到本地文件结尾处  
                            fileSaver.Seek(downloadSize, System.IO.SeekOrigin.Begin);

                            //重新创建一个HTTP请求  
                            httpRequest.Abort();
                            // The unsent request is replaced so that AddRange can add "Range:
                            // bytes=N-". For example, a local file of 400 bytes out of 1000 asks
                            // for bytes 400 onward, the last 600 bytes.
                            httpRequest = createWebRequest(info.downloadFrom);
                            //得到一段数据的请求区  
                            httpRequest.AddRange(downloadSize);
                        }
                    }
                    else
                    {
                        //创建本地空文件, 下载大小为0  
                        fileSaver = new FileStream(filePath, System.IO.FileMode.Create);
                        downloadSize = 0;
                    }

                    //开始接收数据  
                    objHttpStream = httpRequest.GetResponse().GetResponseStream();
                    // Starts at the bytes already on disk, so recvSize counts progress over the
                    // whole file.
                    info.recvSize = downloadSize;

                    //采用byte[]  
                    Byte[] tempByte = new Byte[BUFFER_SIZE];
                    int nSize = 0;
                    isRun = true;
                    // Stops when stop() clears isRun, when the stream ends, or when recvSize
                    // reaches fileSize. Read runs before the size check on each pass.
                    while (isRun && (nSize = objHttpStream.Read(tempByte, 0, BUFFER_SIZE)) > 0 && (info.recvSize < info.fileSize))
                    {
                        //写入文件  
                        fileSaver.Write(tempByte, 0, nSize);
                        info.recvSize += nSize;
                    }

                    isRun = false;
                    // Reached after stop() or an early end of stream; the partial file stays on
                    // disk and a later call resumes from its length.
                    if (info.recvSize < info.fileSize)
                    {
                        throw new IOException("Download incomplete: " + info.recvSize + "/" + info.fileSize);
                    }
                    info.isRecvComplete = true;
                }
                finally
                {
                    //关闭本地文件  
                    if (null != fileSaver)
                    {
                        fileSaver.Close();
                        fileSaver = null;
                    }

                    //关闭HTTP接收区  
                    if (null != objHttpStream)
                    {
                        objHttpStream.Close();
                        objHttpStream = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // isRecvComplete is also set on failure, so a caller waiting for completion must
                // check isRecvErro to tell success from error.
                info.isRecvErro = true;
                info.isRecvComplete = true;
                info.errMsg = ex.Message;
            }
        }

        /// <summary>
        /// True only while a copy loop is running; the flag is shared by every download this
        /// instance has started.
        /// </summary>
        public bool isRunning()
        {
            return isRun;
        }

        /// <summary>
        /// Takes effect at the next loop check; the download then ends as an incomplete-download
        /// error.
        /// </summary>
        public void stop()
        {
            isRun = false;
        }
    }
}
