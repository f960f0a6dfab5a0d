// KDGJTools.Tools.HttpBaseConnector, missing from the repo: written from its callers (075 JalneVelConnector).
// It lives in UserLogin.dll because our KDGJTools.dll holds a class KDGJTools.Tools, and a namespace of that name can't share its assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace KDGJTools.Tools
{
    class HttpBaseConnector
    {
        /// <summary>
        /// Sends the parameters (URL-encoded) as a GET query, or as a form when isPost, and returns the reply body as UTF-8 text.
        /// Network and HTTP errors are thrown as WebException.
        /// </summary>
        public static String getMessage(String url, IDictionary<String, String> parameters, bool isPost)
        {
            String query = String.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                if (isPost)
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, query);
                }
                return client.DownloadString(query.Length == 0 ? url : url + "?" + query);
            }
        }
    }
}
