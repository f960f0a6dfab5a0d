/*
 * Sends one blocking HTTP request and returns the whole reply body decoded as UTF-8; the same
 * encoded parameter string is the query of a GET or the body of a POST.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace JalviRen
{
    /// <summary>
    /// One HTTP request to the update service: GET with the parameters as query string, or (isPost) a form POST; returns the reply text.
    /// </summary>
    class HttpBaseConnector
    {
        public static string getMessage(string url, IDictionary<string, string> parameters, bool isPost)
        {
            StringBuilder query = new StringBuilder();
            foreach (KeyValuePair<string, string> entry in parameters)
            {
                // Only values are escaped, keys go in as given, and a null value becomes empty:
                // {a:"x y", b:null} gives "a=x%20y&b=".
                query.Append(0 == query.Length ? "" : "&").Append(entry.Key).Append('=').Append(Uri.EscapeDataString(entry.Value ?? ""));
            }
            // With no parameters a GET goes to url unchanged, with no trailing "?".
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(isPost || 0 == query.Length ? url : url + "?" + query);
            if (isPost)
            {
                byte[] body = Encoding.UTF8.GetBytes(query.ToString());
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            // GetResponse throws WebException for failing status codes, so callers get an
            // exception rather than an error page.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
