/*
 * Builds HttpWebRequest objects for form and multipart uploads. Callers load text parameters and
 * files into instance state, then CreateRequest sets the headers and picks the method. For POST it
 * also writes the whole body into the request stream before returning. The parameters dictionary
 * and the files list persist between calls, and a derived class can reach the files list, so each
 * CreateRequest sends whatever was loaded before it. The caller then calls GetResponse on the
 * returned request and can read the body with genStrResBody, which also closes the stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace HttpConnector
{
    /// <summary>
    /// Request state is held per instance, and CreateRequest gives each request a new
    /// CookieContainer, so cookies do not carry from one request to the next.
    /// </summary>
    public class HttpConnector
    {
        private static readonly int defaultTimeOut = 60000;
        /// <summary>
        /// This User-Agent is used only by genRequest; CreateRequest uses the userAgent field
        /// instead.
        /// </summary>
        private static readonly string EXPLORER_VERSION = "LANVEREN/1.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        /**
         * GET类型的请求
         */
        public const int GET_METHOD = 0;
        /**
         * POST类型的请求
         */
        public const int POST_METHOD = 1;

        /**
         * HEAD类型的请求
         */
        public const int HEAD_METHOD = 2;

        /// <summary>
        /// 发送类型 : GET/POST
        /// </summary>
        private int requestType = POST_METHOD;

        // 缺省语言类型
        private string defaultLanguage = "zh-CN";

        // 缺省接受类型
        private string accept = "*/*";

        // 缺省浏览器类型
        private string userAgent = "Melnotia/1.0 (compatible; MSIE 6.0; Kylin  5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        /// <summary>
        /// 构造方法
        /// </summary>
        public HttpConnector()
        {

        }

        /// <summary>
        /// 将参数集合转换成 & 拼接形式
        /// </summary>
        /// <param name="url"></param>
        /// <param name="isGetWay"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private string genUrl(string url, bool isGetWay, IDictionary<string, string> parameters)
        {

            // Null or empty parameters leave the URL unchanged, for both GET and POST.
            if (null == parameters || 0 == parameters.Count)
                return url;

            //如果是操作get类型的请求, 就将发送的参数组合拼装成url请求中带的参数 XXX?x1=v1&x2=v2
            if (isGetWay)
            {
                StringBuilder sBuilder = new StringBuilder();
                sBuilder.Append(url);

                bool isFirstParam = true;
                foreach (string key in parameters.Keys)
                {
                    if (isFirstParam)
                    {
                        sBuilder.AppendFormat("?{0}={1}", key, parameters[key]);
                        isFirstParam = false;
                    }
                    else
                    {
                        sBuilder.AppendFormat("&{0}={1}", key, parameters[key]);
                    }
                }
                return sBuilder.ToString();
            }

            //如果是POST类型的请求,就只向URL请求中发送类型,而不是数据内容
            return url;
        }

        /// <summary>
        /// 根据一个URL生成一个HTTPWEBREQUEST
        /// </summary>
        /// <param name="url"></param>
        /// <param name="isGetWay"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private HttpWebRequest genRequest(string url, bool isGetWay, IDictionary<string, string> parameters)
        {

            //如果是操作get类型的请求, 就将发送的参数组合拼装成url请求中带的参数 XXX?x1=v1&x2=v2
            string requestUrl = genUrl(url, isGetWay, parameters);

            //建立一个 webrequest
            HttpWebRequest HttpWebRequest1 = WebRequest.Create(requestUrl) as HttpWebRequest;

            //设置webrequest的各种请求头
            HttpWebRequest1.Timeout = defaultTimeOut;
            HttpWebRequest1.UserAgent = EXPLORER_VERSION;

            return HttpWebRequest1;
        }

        /// <summary>
        /// 解析信息流,返回 strResBody,并关闭信息流
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public String genStrResBody(Stream stream)
        {
            // A stream that cannot be read yields an empty string and is not disposed here. A
            // readable one is read to the end with StreamReader's default UTF-8 and
            // byte-order-mark detection, then disposed by both using blocks.
            if (stream.CanRead)
            {
                using (stream)
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 用于在自己的程序接口中传递单个的参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void loadParameter(String key, String value)
        {
            // Adds to whichever dictionary parameters currently refers to. With the default
            // Dictionary, a key that is already present throws ArgumentException.
            parameters.Add(key, value);
        }

        /// <summary>
        /// 用于在自己的程序接口中传递参数集合
        /// </summary>
        /// <param name="p"></param>
        public void loadParameter(IDictionary<String, String> p)
        {
            // Replaces the reference rather than copying it, so the caller's dictionary becomes
            // the body source and later single-key loads write into it.
            parameters = p;
        }

        /// <summary>
        /// 要传递的文件列表
        /// </summary>
        protected List<FileInfoVo> files = new List<FileInfoVo>();

        /// <summary>
        /// 将文件的信息传递到系统中去
        /// </summary>
        /// <param name="name"></param>
        /// <param name="field"></param>
        public void loadFile(String name, String field)
        {
            // Each call appends, and this class never removes entries, so files accumulate until a
            // caller clears the list.
            files.Add(new FileInfoVo(name, field));
        }

        /// <summary>
        /// 封装后传递过来的fileVo, 其中要包含 field name content
        /// </summary>
        /// <param name="fileVo"></param>
        public void loadFile(FileInfoVo fileVo)
        {
            if (null == fileVo)
            {
                return;
            }
            files.Add(fileVo);
        }

        /// <summary>
        /// 文件上传的请求体
        /// </summary>
        private IDictionary<String, String> parameters = new Dictionary<String, String>();

        /// <summary>
        /// 根据已加载的参数和文件生成请求
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public HttpWebRequest CreateRequest(String url)
        {
            // 建立请求队列
            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(url);
            //不允许重定向请求， 因为不成功的请求一般是请求了被移动到其他地方的页面,该请求的原有的参数就不起作用,而且重定向后会返回一个缺省的错误代码200, 会迷惑程序员
            request.AllowAutoRedirect = false;
            // 允许设置 Cookie 容器
            request.CookieContainer = new CookieContainer();
            request.Headers.Add("Accept-Language", defaultLanguage);
            request.Accept = accept;
            request.UserAgent = userAgent;
            request.KeepAlive = false;
            request.Timeout = defaultTimeOut;

            // HEAD returns before any body is written, so loaded parameters and files are ignored
            // for it.
            if (requestType == HEAD_METHOD)
            {
                request.Method = "HEAD";
                return request;
            }

            // Any loaded parameter or file forces POST. The body itself is written only in the
            // POST_METHOD branch below, and POST_METHOD is the default requestType.
            if (parameters.Count > 0 || files.Count > 0)
            {
                request.Method = "POST";
            }

            //如果是POST类型的请求,就将URL请求中将所带的参数发送到服务器,
            if (requestType == POST_METHOD)
            {
                request.Method = "POST";

                // The body is assembled in memory so it is complete before GetRequestStream is
                // opened. A StreamWriter created this way writes UTF-8 without a byte order mark.
                MemoryStream postData = new MemoryStream();
                StreamWriter writer = new StreamWriter(postData);

                //如果有文件,则以文件方式提交
                if (files.Count > 0)
                {
                    string newLine = "\r\n";

                    // A new GUID with its dashes removed gives a 32-character hex boundary that
                    // differs per request.
                    string boundary = Guid.NewGuid().ToString().Replace("-", "");
                    request.ContentType = "multipart/form-data; boundary=" + boundary;

                    //文本对象的处理
                    foreach (string key in parameters.Keys)
                    {
                        // Each text field becomes its own part: the boundary line, a
                        // Content-Disposition with the key, a blank line, then the value and CRLF.
                        writer.Write("--" + boundary + newLine);
                        writer.Write("Content-Disposition: form-data; name=\"{0}\"{1}{1}", key, newLine);
                        writer.Write(parameters[key] + newLine);
                    }

                    //对文件做的处理
                    foreach (FileInfoVo file in files)
                    {
                        writer.Write("--" + boundary + newLine);
                        writer.Write("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", file.FIELD, file.NAME, newLine);
                        writer.Write("Content-Type: application/octet-stream" + newLine + newLine);
                        // The writer buffers text, so without this flush the raw file bytes
                        // written next would land in postData before this part's headers.
                        writer.Flush();

                        postData.Write(file.CONTEND, 0, file.CONTEND.Length);

                        writer.Write(newLine);
                    }
                    // The closing delimiter is the boundary followed by "--", as in
                    // "--<boundary>--\r\n".
                    writer.Write("--" + boundary + "--" + newLine);
                }
                else
                {
                    //没有文件的时候,直接以表单方式处理
                    request.ContentType = "application/x-www-form-urlencoded";

                    StringBuilder sBuilder = new StringBuilder();

                    //循环取得对象
                    foreach (string key in parameters.Keys)
                    {
                        // Keys and values are URL-encoded and every pair ends with '&'. For
                        // example, {a=1, b="x y"} builds "a=1&b=x+y&", which the trim below turns
                        // into "a=1&b=x+y".
                        sBuilder.AppendFormat("{0}={1}&", System.Web.HttpUtility.UrlEncode(key), System.Web.HttpUtility.UrlEncode(parameters[key]));
                    }

                    // The check keeps an empty parameter set from cutting an empty builder to a
                    // negative length.
                    if (sBuilder.Length > 0)
                        //要去掉最后一个 '&'
                        sBuilder.Length -= 1;

                    //一次写获得的字符串
                    writer.Write(sBuilder.ToString());
                }

                // Moves the writer's buffered text into postData; without it, the tail of the body
                // would be missing from what WriteTo copies.
                writer.Flush();

                // The body is written here, so the returned request already carries it and the
                // caller only needs to call GetResponse.
                using (Stream stream = request.GetRequestStream())
                {
                    postData.WriteTo(stream);
                }
            }

            return request;
        }
    }
}
