/*
 * Sends YTO "B mode" waybill apply and cancel requests as XML, and destination-center lookups as
 * JSON, all through YtoEWaybillUtil. Apply and cancel each serialize the request, rename its root
 * element with FormatXml, post it with the client id and parentId, and log the outcome. When the
 * reply text cannot be deserialized, the helper throws with the message "XML Error". The raw
 * reply, captured through a ref parameter, is then mined tag by tag to build the response. Any
 * other exception is logged and rethrown.
 */
namespace ExpressAdapter
{
    using System;

    using IAdapter.Express;

    using KDGJTools;

    using PriteLio.Adpater.Express;
    using PriteLio.Service.Express;

    using Service;

    using YtoEWaybillAdapter;

    /// <summary>
    /// 圆通电子运单适配器；
    /// </summary>
    public class YtoEWayBillAdapterImpl : IYtoEWaybillAdapter, IService
    {
        /// <summary>
        /// Key passed to InterfaceURL to resolve the endpoint; apply and cancel share it.
        /// </summary>
        private const string bModeCmd = "interactionHandlerYtoBMode";

        private const string desCmd = "interactionHandlerDesCenterGet";

        /// <summary>
        /// Sent as the "method" parameter and also included in the request signature.
        /// </summary>
        private const string DES_CENTER_METHOD = "yto.BaseData.TransferInfo";

        /// <summary>
        /// 名称；
        /// </summary>
        public string GetName()
        {
            return "IYtoEWaybillAdapter";
        }

        public EWaybillYtoModeBApplyResponse ApplyYtoBModeBill(EWaybillYtoModeBApplyRequest ytoRequest, string parentId)
        {
            var requestUrl = DataHelper.Instance.InterfaceURL(bModeCmd);

            EWaybillYtoModeBApplyResponse response = null;
            // Starts as "" so the catch block can still call GetXmlValue if PostRequest throws
            // before assigning it; GetXmlValue on "" returns "" for every tag.
            var resultHttp = "";
            try
            {
                var requestXml = XmlHelper.ToXml(ytoRequest);
                // FormatXml drops the text up to the second '>' and puts <RequestOrder> in its
                // place as the opening root tag.
                requestXml = YtoEWaybillUtil.FormatXml(requestXml, "RequestOrder");
                Log.YtoBMode.I($"申请圆通B模式申请运单号，申请信息：\"{requestXml}\"");
                response = YtoEWaybillUtil.PostRequest<EWaybillYtoModeBApplyResponse>(
                    requestUrl,
                    requestXml,
                    ytoRequest.clientID,
                    parentId,
                    ref resultHttp);
                // Apply treats any success value other than "true" (in any case) as failure, but
                // the response is returned either way.
                if (response == null || response.success.ToUpper() != "TRUE")
                {
                    Log.YtoBMode.E($"圆通B模式申请运单号失败，申请信息：\"{requestXml}\"");
                }
                else
                {
                    Log.YtoBMode.I($"申请圆通B模式申请运单号成功");
                }

                return response;
            }
            catch (Exception e)
            {
                Log.YtoBMode.E($"圆通B模式运单号失败，异常信息：{e}");
                // "XML Error" is the exact message PostRequest throws when deserialization fails.
                // The raw reply is already in resultHttp, so fields are recovered by tag, and any
                // missing tag becomes "".
                if (e.Message == "XML Error")
                {
                    var success = GetXmlValue(resultHttp, "success");
                    var txLogisticId = GetXmlValue(resultHttp, "txLogisticID");
                    var mailNo = GetXmlValue(resultHttp, "mailNo");
                    var bigPen = GetXmlValue(resultHttp, "bigPen");
                    var remark = GetXmlValue(resultHttp, "remark");
                    response = new EWaybillYtoModeBApplyResponse { success = success };
                    response.orderMessage = new EWaybillYtoModeBOder
                                            {
                                                txLogisticID = txLogisticId,
                                                mailNo = mailNo,
                                                bigPen = bigPen,
                                                remark = remark
                                            };
                    return response;
                }

                // Empty replies and transport errors are not recovered and reach the caller.
                throw e;
            }
        }

        public EWaybillYtoModeBCancelResponse CancelYtoBModeBill(EWaybillYtoModeBCancelRequest ytoRequest, string parentId)
        {
            var requestUrl = DataHelper.Instance.InterfaceURL(bModeCmd);

            EWaybillYtoModeBCancelResponse response = null;
            var resultHttp = "";
            try
            {
                var requestXml = XmlHelper.ToXml(ytoRequest);
                requestXml = YtoEWaybillUtil.FormatXml(requestXml, "UpdateInfo");
                Log.YtoBMode.I($"取消圆通B模式申请运单号，申请信息：{requestXml}");
                response = YtoEWaybillUtil.PostRequest<EWaybillYtoModeBCancelResponse>(
                    requestUrl,
                    requestXml,
                    ytoRequest.clientID,
                    parentId,
                    ref resultHttp);
                // Unlike apply, cancel logs failure only for an explicit "false", so an empty or
                // unexpected success value is logged as success.
                if (response == null || response.success.ToUpper() == "FALSE")
                {
                    Log.YtoBMode.E($"圆通B模式取消运单号失败，申请信息：{requestXml}");
                }
                else
                {
                    Log.YtoBMode.I($"取消圆通B模式申请运单号成功");
                }

                return response;
            }
            catch (Exception e)
            {
                Log.YtoBMode.E($"圆通B模式运单号取消失败，异常信息：{e}");
                // Same recovery path as apply, reading the cancel reply's flat fields from the raw
                // text.
                if (e.Message == "XML Error")
                {
                    var success = GetXmlValue(resultHttp, "success");
                    var logisticProviderId = GetXmlValue(resultHttp, "logisticProviderID");
                    var txLogisticId = GetXmlValue(resultHttp, "txLogisticID");
                    var reason = GetXmlValue(resultHttp, "reason");

                    response = new EWaybillYtoModeBCancelResponse
                               {
                                   txLogisticID = txLogisticId,
                                   success = success,
                                   logisticProviderID = logisticProviderId,
                                   reason = reason
                               };
                    return response;
                }

                throw e;
            }
        }

        /// <summary>
        /// Returns the trimmed text between the first "&lt;node&gt;" and the first "&lt;/node&gt;",
        /// or "" if either tag is absent. Tags that carry attributes are not matched. Example:
        /// "&lt;a&gt;&lt;mailNo&gt; 123 &lt;/mailNo&gt;&lt;/a&gt;" gives firstIndex 3 and lastIndex
        /// 16, so Substring(11, 5) is " 123 " and the result is "123".
        /// </summary>
        private static string GetXmlValue(string xmlStr, string node)
        {
            string firstStr = string.Format("<{0}>", node);
            string lastStr = string.Format("</{0}>", node);
            int firstIndex = xmlStr.IndexOf(firstStr, StringComparison.Ordinal);
            int lastIndex = xmlStr.IndexOf(lastStr, StringComparison.Ordinal);
            if (firstIndex >= 0 && lastIndex >= 0)
            {
                return xmlStr.Substring(firstIndex + firstStr.Length, lastIndex - firstIndex - firstStr.Length).Trim();
            }

            return "";
        }

        public YtoDestinationCenterResponse GetDestinationCenterInfo(YtoDestinationCenterRequest request, ExpressAppKey account)
        {
            var requestUrl = DataHelper.Instance.InterfaceURL(desCmd);
            try
            {
                var json = JsonHelper.ToJson(request);
                // A blank serialization skips the call and yields null instead of a response.
                if (!string.IsNullOrWhiteSpace(json))
                {
                    Log.YtoBMode.I($"获取目的地中心信息，申请信息：\"{json}\"");
                    var response = YtoEWaybillUtil.PostRequest<YtoDestinationCenterResponse>(
                        requestUrl,
                        DES_CENTER_METHOD,
                        json,
                        account);
                    // A non-blank error or warning is logged as failure, but the response is still
                    // returned to the caller.
                    if (!string.IsNullOrWhiteSpace(response.error) || !string.IsNullOrWhiteSpace(response.warning))
                    {
                        Log.YtoBMode.E($"获取目的地中心信息失败，申请信息：\"{json}\"");
                    }
                    else
                    {
                        Log.YtoBMode.I($"获取目的地中心信息成功");
                    }

                    return response;
                }

                return null;
            }
            catch (Exception e)
            {
                Log.YtoBMode.E($"获取目的地中心信息失败【{request.Province},{request.City},{request.District}】，异常信息：{e}");
                throw e;
            }
        }
    }
}
