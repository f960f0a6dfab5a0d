/*
 * Static helpers that send one form-encoded POST or one GET and return the response body decoded
 * with the caller's encoding. The dictionary overload of HttpPost builds the body string and
 * passes it to the string overload, while HttpGet appends the same kind of pairs to the URL. Both
 * log failures and return an empty string, so an empty result can mean an error or an empty body.
 * For https URLs, HttpPost installs CheckValidationResult as the process-wide certificate
 * callback.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Collections.Generic;
using Service;
using KDGJTools;

namespace HttpConnector
{
    /// <summary>
    /// 利用HttpWebRequest 进行简单的 GET/POST 请求
    /// </summary>
    public class HttpHelper
    {
        #region HttpPost
        /// <summary>
        /// Values are turned into bytes with the given encoding before URL-encoding, and keys are
        /// used as they are, so {n="a b", m="1"} becomes "n=a+b&amp;m=1". Null or empty parameters
        /// reach the string overload as null, which becomes an empty body.
        /// </summary>
        public static string HttpPost(string requestUrl, IDictionary<string, string> parameters, System.Text.Encoding encoding)
        {
            String postRequestStr = null;

            if (null != parameters && 0 != parameters.Count)
            {

                StringBuilder sBuilder = new StringBuilder();

                int i = 0;
                foreach (string key in parameters.Keys)
                {
                    if (i > 0)
                    {
                        sBuilder.AppendFormat("&{0}={1}", key, System.Web.HttpUtility.UrlEncode(encoding.GetBytes(parameters[key])));
                    }
                    else
                    {
                        sBuilder.AppendFormat("{0}={1}", key, System.Web.HttpUtility.UrlEncode(encoding.GetBytes(parameters[key])));
                    }
                    i++;
                }
                postRequestStr = sBuilder.ToString();
            }

            return HttpPost(requestUrl, postRequestStr, encoding);
        }
        public static string HttpPost(string requestUrl, string postRequestStr, System.Text.Encoding encoding)
        {
            String jsonStr = "";//返回的结果
            byte[] postDataArray = encoding.GetBytes(postRequestStr ?? "");
            //HttpWebRequest  对象的初始化
            HttpWebRequest HttpWebRequest1 = null;
            // The https check ignores case. This branch replaces ServicePointManager's global
            // callback, which then applies to every later request in the process, and sets the
            // request to HTTP/1.0.
            if (requestUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                //对发送证书的验证
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest1 = WebRequest.Create(requestUrl) as HttpWebRequest; 
                // A scheme that yields a WebRequest other than HttpWebRequest, such as ftp, gives
                // null from the 'as' cast and is reported as OperException.
                if (null ==  HttpWebRequest1)
                {
                    throw new OperException("网络错误");
                }
                HttpWebRequest1.ProtocolVersion = HttpVersion.Version10;
            }
            else
            {
                HttpWebRequest1 = WebRequest.Create(requestUrl) as HttpWebRequest;
                if (null == HttpWebRequest1)
                {
                    throw new OperException("网络错误");
                }
            }
            HttpWebRequest1.Method = "POST";
            //验证在得到整个请求流中的字节总数
            HttpWebRequest1.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must be set before GetRequestStream, and it is the encoded byte count,
            // not the character count.
            HttpWebRequest1.ContentLength = postDataArray.Length;
            HttpWebRequest1.CookieContainer = new CookieContainer();
            HttpWebRequest1.Credentials = CredentialCache.DefaultCredentials;
            // This request uses a 20-second timeout.
            HttpWebRequest1.Timeout = 20000;

            // 提交请求数据
            using (Stream reqStream = HttpWebRequest1.GetRequestStream())
            {
                reqStream.Write(postDataArray, 0, postDataArray.Length);
                // Only the response phase is inside the try; failures while opening or writing the
                // request stream propagate to the caller.
                try
                {
                    //发送请求并获取相应回应数据
                    using (HttpWebResponse HttpWResp = HttpWebRequest1.GetResponse() as HttpWebResponse)
                    {
                        //直到request.GetResponse()程序才开始向目标网页发送Post请求
                        using (StreamReader sr = new StreamReader(HttpWResp.GetResponseStream(), encoding))
                        {
                            //返回结果网页（html）代码
                            jsonStr = sr.ReadToEnd();
                        }
                    }
                    return jsonStr;
                }
                catch (System.Exception e)
                {
                    // Every exception type is caught here, passed to HandleWebException, logged
                    // with the URL and body, and turned into an empty string.
                    HttpWebExceptionHelper.HandleWebException(e);
                    Log.Instance.E(e, "HttpHelper HttpPost url:{0}, param:{1}", requestUrl, postRequestStr);
                    return "";
                }
            }

        }
        #endregion

        #region HttpGet
        public static string HttpGet(string requestUrl, IDictionary<string, string> parameters, System.Text.Encoding encoding)
        {
            if (null != parameters && 0 != parameters.Count)
            {
                StringBuilder sBuilder = new StringBuilder();

                sBuilder.Append(requestUrl);

                int i = 0;
                foreach (string key in parameters.Keys)
                {
                    if (i > 0)
                    {
                        sBuilder.AppendFormat("&{0}={1}", key, System.Web.HttpUtility.UrlEncode(encoding.GetBytes(parameters[key])));
                    }
                    else
                    {
                        sBuilder.AppendFormat("?{0}={1}", key, System.Web.HttpUtility.UrlEncode(encoding.GetBytes(parameters[key])));
                    }
                    i++;
                }

                requestUrl = sBuilder.ToString();
                sBuilder.Clear();
            }

            String jsonStr = "";//返回的结果

            // 以Get方式提交请求 
            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(requestUrl);
            request.Method = "Get";
            request.ContentType = "application/x-www-form-urlencoded";
            // 提交请求数据
            try
            {
                request.CookieContainer = new CookieContainer();
                request.Credentials = CredentialCache.DefaultCredentials;
                using (System.Net.WebResponse response = request.GetResponse())//GetResponse()方法向URL发送数据请求
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream(), encoding))
                    {
                        jsonStr = sr.ReadToEnd();
                    }
                }
                return jsonStr;
            }
            catch (System.Net.WebException e)
            {
                // Only WebException is caught and turned into an empty string; other exceptions
                // propagate. The logged URL already includes the query string.
                HttpWebExceptionHelper.HandleWebException(e);
                Log.Instance.E(e, "HttpHelper HttpGet url:{0}, param:{1}", requestUrl, Tools.ToString(parameters));
                return "";
            }

        }
        #endregion


        #region  验证证书
        //验证服务器证书回调函数
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Returns true only when certificate validation reported no SslPolicyErrors.
            return errors == System.Net.Security.SslPolicyErrors.None; //仅接受校验通过的证书
        }
        #endregion
    }
}
