/*
 * Static helpers for YTO HTTP calls. The XML overload of PostRequest signs the body together with
 * a partner id, posts it as form fields and deserializes an XML reply. The JSON overload builds
 * signed app-key parameters for a named method and deserializes a JSON reply. Both throw
 * OperException on an empty reply or a parse failure, with fixed messages that callers compare
 * against. FormatXml rewrites the root tag of serialized XML before posting.
 */
namespace YtoEWaybillAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using KDGJTools;

    using PriteLio.Service.Express;

    using Service;

    using Log = Service.Log;

    public class YtoEWaybillUtil
    {
        public static T PostRequest<T>(
            string requestUrl,
            string requestXml,
            string customerCode,
            string parternId,
            ref string result)
        {
            // data_digest is MD5AndBase64 of requestXml followed by parternId. The same requestXml
            // string goes out as logistics_interface, so the signed text and the sent text must
            // match exactly.
            var signature = new StringBuilder();
            signature.Append(requestXml);
            signature.Append(parternId);
            var sign = Tools.MD5AndBase64(signature.ToString());
            signature.Clear();
            IDictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("logistics_interface", requestXml);
            dic.Add("data_digest", sign);
            dic.Add("clientId", customerCode);

            // Assigned to the ref parameter before parsing, so the caller keeps the raw reply even
            // when deserialization fails.
            result = HttpConnector.HttpHelper.HttpPost(requestUrl, dic, Encoding.UTF8);

            Log.YtoBMode.I("Http 返回信息：\"" + result + "\"");

            if (String.IsNullOrWhiteSpace(result))
            {
                throw new OperException("分配失败，请稍后再试");
            }

            try
            {
                var response = XmlHelper.FromXml<T>(result);
                return response;
            }
            catch (Exception e)
            {
                Log.YtoBMode.E("XML信息反序列化失败，异常信息：" + e.ToString());
                // Callers match on this exact message to salvage fields from the raw reply.
                throw new OperException("XML Error");
            }
        }

        //目的地中心查询相关对接函数；

        public static T PostRequest<T>(string requestUrl, string method, string requestJson, ExpressAppKey account)
        {
            IDictionary<string, string> requestDictionary = new Dictionary<string, string>();
            var appSecret = account.Secret;
            var appKey = account.AppKey;
            var userId = account.UserID;
            var v = "1.0";
            var format = "Json";
            // Local time; the same string is both signed and sent.
            var timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //生成签名
            var source = appSecret + "app_key" + appKey + "format" + format + "method" + method + "timestamp" + timestamp
                         + "user_id" + userId + "v" + v;
            var sign = Tools.Get32BitMD5(source);
            //添加参数
            requestDictionary.Add("sign", sign);
            requestDictionary.Add("app_key", appKey);
            requestDictionary.Add("format", format);
            requestDictionary.Add("method", method);
            requestDictionary.Add("timestamp", timestamp);
            requestDictionary.Add("user_id", userId);
            requestDictionary.Add("v", v);
            requestDictionary.Add("param", requestJson); //请求json字符串

            var result = HttpConnector.HttpHelper.HttpPost(requestUrl, requestDictionary, Encoding.UTF8);

            Log.YtoBMode.I("Http 返回信息：\"" + result + "\"");

            if (String.IsNullOrWhiteSpace(result))
            {
                throw new OperException("查询失败，请稍后再试");
            }

            try
            {
                //处理result：把单引号替换为双引号;
                var json = HandleJson(result);

                var response = JsonHelper.FromJson<T>(json);
                return response;
            }
            catch (Exception e)
            {
                Log.YtoBMode.E("Json信息反序列化失败，异常信息：" + e.ToString());
                throw new OperException("Json Error");
            }
        }

        /// <summary>
        /// Each pass cuts through the next '&gt;'. With a declaration present, the two passes
        /// remove the declaration and the root start tag, and the new start tag is prepended. If no
        /// '&gt;' is found, IndexOf gives -1, so that pass cuts nothing.
        /// </summary>
        public static string FormatXml(string srcXml, string rootElement)
        {
            var resultXml = new StringBuilder();
            resultXml.Append("<");
            resultXml.Append(rootElement);
            resultXml.Append(">");
            srcXml = srcXml.Substring(srcXml.IndexOf(">") + 1);
            //还需要处理第二次；
            srcXml = srcXml.Substring(srcXml.IndexOf(">") + 1);
            resultXml.Append(srcXml);
            return resultXml.ToString();
        }

        private static string HandleJson(string srcJson)
        {
            return srcJson.Replace('\'', '"');
        }
    }
}
