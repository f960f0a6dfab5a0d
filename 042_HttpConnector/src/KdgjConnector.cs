/*
 * Wraps calls to a JSON-over-HTTP service on top of HttpConnector's request building. A call packs
 * a command name, optional paging and a list of argument objects into a TransDataVo envelope. It
 * sends the envelope as the single form field paramJson, adding leading file-path arguments as
 * multipart file parts. The reply envelope is then parsed: a set error code or error text in its
 * header becomes an OperException, and otherwise each body item is converted to T. Transport
 * failures are logged and yield null, while business errors propagate, and each call reuses the
 * inherited parameters and files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Service;
using KDGJTools;
using System.Runtime.Serialization.Json;
using System.Net;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace HttpConnector
{
    public class KdgjConnector : HttpConnector
    {
        private static readonly string TAG = "KdgjConnector";

        /// <summary>
        /// The form field name under which genParameter sends the whole serialized envelope.
        /// </summary>
        public const string requestKey = "paramJson";

        /// <summary>
        /// The separator used to split the header's err text into the OperException's argument
        /// array.
        /// </summary>
        private const char SPLIT_WORD = ',';

        /// <summary>
        /// Builds the request envelope: header.cmd holds the method name, and each arg becomes one
        /// Body holding its JSON as a JObject.
        /// </summary>
        private TransDataVo getTransData<D>(string method, List<D> args, int nowPage, int pageSize)
        {
            TransDataVo trans = new TransDataVo();
            Header header = new Header();
            header.cmd = method;
            // Paging is sent only when nowPage is 0 or more, and then pageSize must be positive.
            // For example, nowPage=2 and pageSize=20 give start "2" and limit "20" as strings,
            // while the default -1 leaves both unset.
            if (nowPage >= 0)
            {
                if (pageSize <= 0)
                {
                    Log.Instance.E("{0} Runtime Exception in KdgjConnector: nowPage is above zero,but pageSize is lower or equal to zero", TAG);
                    throw new Exception("Runtime Exception in KdgjConnector: nowPage is above zero,but pageSize is lower or equal to zero");
                }
                header.start = nowPage + "";
                header.limit = pageSize + "";
            }

            trans.header = header;

            List<Body> bodys = new List<Body>();

            if (null != args)
            {
                foreach (D t in args)
                {
                    //C#中 对象转JSON
                    JsonSerializer jsonSerializer = new JsonSerializer();
                    StringWriter textWriter = new StringWriter();
                    // Each argument must serialize to a JSON object, because JObject.Parse throws
                    // for arrays, plain values or a null arg.
                    jsonSerializer.Serialize(new JsonTextWriter(textWriter), t);
                    String strJson = textWriter.GetStringBuilder().ToString();
                    JObject jsonObject = JObject.Parse(strJson);
                    Body body = new Body();
                    body.data = jsonObject;
                    bodys.Add(body);
                }
            }

            trans.body = bodys;

            return trans;
        }

        /// <summary>
        /// Serializes the whole envelope to one JSON string and returns a new dictionary holding
        /// only that string under requestKey; the string is logged at debug level.
        /// </summary>
        private IDictionary<String, String> genParameter(TransDataVo data)
        {
            JsonSerializer jsonSerializer = new JsonSerializer();
            StringWriter textWriter = new StringWriter();
            jsonSerializer.Serialize(new JsonTextWriter(textWriter), data);
            String param = textWriter.GetStringBuilder().ToString();
            Log.Instance.D("{0} requestParam: {1}", TAG, param);
            IDictionary<String, String> parameters = new Dictionary<String, String>();

            parameters.Add(requestKey, param);

            return parameters;
        }

        /// <summary>
        /// Parses a reply envelope, checks its header for errors, then returns the body items as T
        /// using Newtonsoft.
        /// </summary>
        private List<T> genResult<T>(String jsonString)
        {
            // 先获取JSON串的 header 和body
            TransDataVo bean = Newtonsoft.Json.JsonConvert.DeserializeObject<TransDataVo>(jsonString);
            Header head = bean.header;

            // 如果发生业务错误,则抛出,也不继续接下来的动作了, 注意code与ErrorCode的转换
            if (null != head.errCode && !head.errCode.Equals("") && !head.errCode.Equals("null"))
            {
                // errCode counts as set unless it is null, empty or the text "null". With err
                // "a,b" the exception gets the array {"a","b"}; with no usable err it gets err
                // unchanged.
                Log.Instance.D("{0} genResult errCode:{1} err:{2}", TAG, head.errCode, head.err);
                if (null != head.err && !head.err.Equals("") && !head.err.Equals("null"))
                {
                    throw new OperException(head.errCode, head.err.Split(SPLIT_WORD));
                }
                else
                {
                    throw new OperException(head.errCode, head.err);
                }
            }


            // err without errCode is still a failure and is reported under the code
            // ServerDealError.
            if (null != head.err && !head.err.Equals("") && !head.err.Equals("null"))
            {
                Log.Instance.E("{0} genResult err:{1}", TAG, head.err);
                throw new OperException("ServerDealError", head.err);
            }

            // 再把body中的数据转回来

            List<Body> bodys = bean.body;
            List<T> results = new List<T>();

            // Each item's JObject is written back to JSON text and read as T. A null body list
            // makes this loop throw NullReferenceException.
            foreach (Body body in bodys)
            {
                JObject obj = body.data;

                JsonSerializer jsonSerializer = new JsonSerializer();
                StringWriter textWriter = new StringWriter();
                jsonSerializer.Serialize(new JsonTextWriter(textWriter), obj);
                String strJson = textWriter.GetStringBuilder().ToString();

                T t = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(strJson);
                results.Add(t);
            }
            return results;
        }

        //由于框架依赖了Service，为了避免循环依赖，所以需要把快递管家的数据处理放到 HttpConnector中
        private List<T> GetResult<T>(String jsonString, out Header head)
        {
            // 先获取JSON串的 header 和body
            TransDataVo bean = Newtonsoft.Json.JsonConvert.DeserializeObject<TransDataVo>(jsonString);
            // header is assigned before the error checks, but when an OperException is thrown the
            // caller never receives it.
            head = bean.header;

            // 如果发生业务错误,则抛出,也不继续接下来的动作了, 注意code与ErrorCode的转换
            if (null != head.errCode && !head.errCode.Equals("") && !head.errCode.Equals("null"))
            {
                // Follows the same error rules as genResult, except that the errCode case is
                // logged at error level.
                Log.Instance.E("{0} genResult errCode:{1} err:{2}", TAG, head.errCode, head.err);
                if (null != head.err && !head.err.Equals("") && !head.err.Equals("null"))
                {
                    throw new OperException(head.errCode, head.err.Split(SPLIT_WORD));
                }
                else
                {
                    throw new OperException(head.errCode, head.err);
                }
            }


            if (null != head.err && !head.err.Equals("") && !head.err.Equals("null"))
            {
                Log.Instance.E("{0} genResult err:{1}", TAG, head.err);
                throw new OperException("ServerDealError", head.err);
            }

            // 再把body中的数据转回来

            List<Body> bodys = bean.body;
            List<T> results = new List<T>();

            foreach (Body body in bodys)
            {
                JObject obj = body.data;

                JsonSerializer jsonSerializer = new JsonSerializer();
                StringWriter textWriter = new StringWriter();
                jsonSerializer.Serialize(new JsonTextWriter(textWriter), obj);
                String strJson = textWriter.GetStringBuilder().ToString();

                // Items are read with DataContractJsonSerializer from UTF-8 bytes, so T's data
                // contract decides the mapping. An item that fails to read is skipped, so the
                // result can be shorter than the body list.
                using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strJson)))
                {
                    try
                    {
                        T t = (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
                        results.Add(t);
                    }
                    catch
                    {
                        continue;
                    }
                   
                }
            }
            return results;
        }

        /// <summary>
        /// 从服务器下载附件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="fileKey"></param>
        /// <param name="attachType"></param>
        /// <returns></returns>
        public DownloadFileInfoVo downloadFromKdgjServer(String url, String fileKey, String attachType)
        {
            // Both keys are added to the inherited parameters alongside anything loaded earlier,
            // and adding a key already present throws ArgumentException. Files loaded earlier are
            // sent as well.
            loadParameter("fileKey", fileKey);
            loadParameter("attachType", attachType);

            HttpWebRequest request = null;
            try
            {
                // Any failure while building or writing the request, including connection errors
                // from GetRequestStream, becomes an OperException with ServerConnError.
                request = CreateRequest(url);
            }
            catch (Exception e)
            {
                Log.Instance.E(e, "{0} downloadFromKdgjServer url:{1}, fileKey:{2}, attachType:{3}", TAG, url, fileKey, attachType);
                throw new OperException(e, "ServerConnError");
            }

            try
            {
                HttpWebResponse HttpWResp = request.GetResponse() as HttpWebResponse;
                try
                {
                    string dispostion = HttpWResp.GetResponseHeader("Content-Disposition");
                    // dispostion 返回的为 attachment;filename=\"xxx.rar\"   
                    if (null == dispostion || dispostion.Equals(""))
                    {
                        Log.Instance.E("{0} downloadFromKdgjServer ServerDealError 文件下载失败 url:{1}, fileKey:{2}, attachType:{3}", TAG, url, fileKey, attachType);
                        throw new OperException("ServerDealError", "文件下载失败");
                    }
                    // The header must split on '=' into exactly two parts. For example,
                    // attachment;filename="a%20b.rar" gives the second part "\"a%20b.rar\""; the
                    // Substring drops its first and last characters (the quotes), and UrlDecode
                    // yields "a b.rar".
                    string[] splitStr = dispostion.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    if (splitStr.Length != 2)
                    {
                        Log.Instance.E("{0} downloadFromKdgjServer ServerDealError 不能从相应的URL获取下载文件 url:{1}, fileKey:{2}, attachType:{3}", TAG, url, fileKey, attachType);
                        throw new OperException("ServerDealError", "不能从相应的URL获取下载文件");
                    }
                    String byteArrayFileName = splitStr[1].Substring(1, splitStr[1].Length - 2);

                    DownloadFileInfoVo info = new DownloadFileInfoVo();
                    // The response stream is returned open and the response is not closed on this
                    // path, so the caller owns the stream and must dispose it.
                    info.stream = HttpWResp.GetResponseStream();
                    info.fileName = HttpUtility.UrlDecode(byteArrayFileName);
                    return info;
                }
                catch
                {
                    // A failure after the response arrives closes it and rethrows. An
                    // OperException then passes the outer catch, which handles only WebException
                    // and returns null.
                    if (null != HttpWResp)
                    {
                        HttpWResp.Close();
                    }
                    throw;
                }
            }
            catch (System.Net.WebException e)
            {
                HttpWebExceptionHelper.HandleWebException(e);
                Log.Instance.E(e, "KdgjConnector downloadFromKdgjServer url:{0}, fileKey:{1}, attachType:{2}", url, fileKey, attachType);
                return null;
            }
        }

        /// <summary>
        /// Sends one command and returns its body items as T through genResult. A WebException
        /// gives null, and an error header throws OperException.
        /// </summary>
        public List<T> getInfo<T, D>(String url, String method, List<D> args = null, int nowPage = -1, int pageSize = -1)
        {
            Log.Instance.D("{0} getInfo url={1}, method={2}", TAG, url, method);

            //此处将参数集合中的 文件 转移到 files文件列表
            files.Clear();
            // files is cleared on every call, but parameters are replaced only when args is
            // non-null, so with null args the previous call's parameters are sent again.
            if (null != args)
            {
                // Only a leading run of FilePathInfoVo args becomes files, since the loop stops at
                // the first arg of another type. The field uses the arg's index, so paths "x", ""
                // and "y" give meter_0 and meter_2, with the empty one skipped.
                for (int i = 0; i < args.Count; i++)
                {
                    D param = args[i];
                    if (!(param is FilePathInfoVo))
                    {
                        break;
                    }
                    FilePathInfoVo meterInputVo = param as FilePathInfoVo;
                    if (null == meterInputVo)
                    {
                        break;
                    }
                    if (null == meterInputVo.filePath || meterInputVo.filePath.Equals(""))
                    {
                        continue;
                    }
                    // These args are also serialized into the JSON envelope below.
                    loadFile(meterInputVo.filePath, "meter_" + i);
                }
                //加载参数
                loadParameter(genParameter(getTransData<D>(method, args, nowPage, pageSize)));
            }

            HttpWebRequest request = null;
            try
            {
                // CreateRequest sends a multipart body when files were found and a urlencoded form
                // otherwise.
                request = CreateRequest(url);
            }
            catch (Exception e)
            {
                Log.Instance.E(e, "{0} KdgjConnector getInfo url:{1} method:{2}", TAG, url, method);
                throw new OperException(e, "ServerConnError");
            }

            String strBody = null;

            //注释is 内置状态检查 使用 基于响应返回的状态代码  而不是返回的数据实体本身
            try
            {
                using (HttpWebResponse HttpWResp = request.GetResponse() as HttpWebResponse)
                {
                    using (Stream responseStream = HttpWResp.GetResponseStream())
                    {
                        //读取应答流中的Body内容
                        strBody = genStrResBody(responseStream);
                    }
                }
                // genResult runs inside the try, but its OperException is not a WebException and
                // so reaches the caller.
                return genResult<T>(strBody);
            }
            catch (System.Net.WebException e)
            {
                HttpWebExceptionHelper.HandleWebException(e);
                Log.Instance.E(e, "KdgjConnector getInfo url:{0}, param:{1}", url, Tools.ToString(args));
                return null;
            }
        }


        /// <summary>
        /// The same as the out overload, with the reply header discarded.
        /// </summary>
        public List<T> GetInfo<T, D>(String url, String method, List<D> args = null, int nowPage = -1, int pageSize = -1)
        {
            Header _ignore;
            return GetInfo<T, D>(out _ignore, url, method, args, nowPage, pageSize);
        }

        /// <summary>
        /// Differs from getInfo by also skipping whitespace-only paths, converting items with
        /// GetResult and returning the reply header through the out parameter.
        /// </summary>
        public List<T> GetInfo<T, D>(out Header header, String url, String method, List<D> args = null, int nowPage = -1, int pageSize = -1)
        {
            Log.Instance.D("{0} getInfo requset: url={1}, method={2}", TAG, url, method);

            //此处将参数集合中的 文件 转移到 files文件列表
            files.Clear();
            if (null != args)
            {
                for (int i = 0; i < args.Count; i++)
                {
                    D param = args[i];
                    if (!(param is FilePathInfoVo))
                    {
                        break;
                    }
                    FilePathInfoVo meterInputVo = param as FilePathInfoVo;
                    if (null == meterInputVo)
                    {
                        break;
                    }
                    if (string.IsNullOrWhiteSpace(meterInputVo.filePath))
                    {
                        continue;
                    }
                    loadFile(meterInputVo.filePath, "meter_" + i);
                }
                //加载参数
                loadParameter(genParameter(getTransData<D>(method, args, nowPage, pageSize)));
            }

            HttpWebRequest request = null;
            try
            {
                request = CreateRequest(url);
            }
            catch (Exception e)
            {
                Log.Instance.E(e, "{0} KdgjConnector getInfo requset: url={1}, method={2}", TAG, url, method);
                throw new OperException(e, "ServerConnError");
            }

            String strBody = null;

            //注释is 内置状态检查 使用 基于响应返回的状态代码  而不是返回的数据实体本身
            try
            {
                using (HttpWebResponse HttpWResp = request.GetResponse() as HttpWebResponse)
                {
                    using (Stream responseStream = HttpWResp.GetResponseStream())
                    {
                        //读取应答流中的Body内容
                        strBody = genStrResBody(responseStream);
                    }
                }
                return GetResult<T>(strBody, out header);
            }
            catch (System.Net.WebException e)
            {
                HttpWebExceptionHelper.HandleWebException(e);
                Log.Instance.E(e, "KdgjConnector getInfo url:{0}, param:{1}", url, Tools.ToString(args));
                // header is an out parameter, so it must be assigned on this path too; callers get
                // null here.
                header = null;
                return null;
            }
        }
    }
}
