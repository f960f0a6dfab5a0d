// Stand-in for the HTKY e-bill SDK (EbillSdk.Client), written from 023 HTKYEWayBillAdaptorImpl's calls.
// DoExecute posts a form to the service URL: partnerID, serviceType, bizData (JSON of the biz object) and
// sign = Base64(MD5(UTF-8 of bizData + partnerKey)). The reply is JSON {"errorCode":..,"bizData":{..}}:
// an errorCode (e.g. a wrong sign) or an HTTP failure gives IsSuccess false and ErrorCode.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using EbillSdk.Request;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EbillSdk.Client
{
    public interface IEbillClient
    {
        EbillResponse DoExecute(IEbillRequest request);
    }

    public class EbillResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorCode { get; set; }
        /// <summary>The raw reply text ("" when none came).</summary>
        public string ResponseContent { get; set; }
        /// <summary>The reply's bizData read as the request's response type.</summary>
        public object ResponseObject { get; set; }
    }

    public class DefaultEbillClient : IEbillClient
    {
        private readonly string url;
        private readonly string partnerID;
        private readonly string partnerKey;

        public DefaultEbillClient(string url, string partnerID, string partnerKey)
        {
            this.url = url;
            this.partnerID = partnerID;
            this.partnerKey = partnerKey;
        }

        public EbillResponse DoExecute(IEbillRequest request)
        {
            var response = new EbillResponse { ResponseContent = "" };
            string bizData = JsonConvert.SerializeObject(request.GetBizDataObject());
            string sign;
            using (var md5 = MD5.Create())
            {
                sign = Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(bizData + partnerKey)));
            }
            string form = "partnerID=" + Uri.EscapeDataString(partnerID ?? "") + "&serviceType=" + Uri.EscapeDataString(request.ServiceType)
                          + "&bizData=" + Uri.EscapeDataString(bizData) + "&sign=" + Uri.EscapeDataString(sign);
            try
            {
                using (var web = new WebClient())
                {
                    web.Encoding = Encoding.UTF8;
                    web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    response.ResponseContent = web.UploadString(url, form);
                }
            }
            catch (WebException e)
            {
                response.ErrorCode = e.Response is HttpWebResponse ? "HTTP" + (int)((HttpWebResponse)e.Response).StatusCode : e.Status.ToString();
                return response;
            }
            JObject reply;
            try
            {
                reply = JObject.Parse(response.ResponseContent);
            }
            catch (JsonException)
            {
                response.ErrorCode = "BadReply";
                return response;
            }
            response.ErrorCode = (string)reply["errorCode"];
            if (!string.IsNullOrEmpty(response.ErrorCode))
            {
                return response;
            }
            var data = reply["bizData"] as JObject;
            response.ResponseObject = data == null ? null : data.ToObject(request.ResponseType);
            response.IsSuccess = data != null;
            if (data == null)
            {
                response.ErrorCode = "BadReply";
            }
            return response;
        }
    }
}
