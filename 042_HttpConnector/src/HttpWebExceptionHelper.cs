/*
 * Turns a failed web request into an OperException with a Chinese message for the user, and never
 * returns normally. When the exception is a WebException with an HttpWebResponse, the status code
 * picks the message: listed redirect, client-error and server-error codes each get their own text
 * naming the numeric code, and unlisted codes share a generic one. Any other case, including a
 * null exception or a WebException with no HTTP response, gets a general network-failure message.
 * The original exception is passed to every OperException.
 */
using System;
using System.Net;
using Service;

namespace HttpConnector
{
    public class HttpWebExceptionHelper
    {
        //处理网络通信异常
        public static void HandleWebException(Exception exception)
        {
            HttpWebResponse res = null;
            // The is check also rejects null, so a null argument falls through to the generic
            // network message.
            if (exception != null && exception is WebException)
            {
                // The as cast gives null when the WebException has no response or a non-HTTP one,
                // and that also leads to the generic message.
                res = ((WebException)exception).Response as HttpWebResponse;
            }
            if (res != null)
            {
                // Every case throws, so nothing falls through and the method never leaves the
                // switch normally.
                switch (res.StatusCode)
                {
                    case HttpStatusCode.MovedPermanently:
                        // The redirect-type codes 301, 302 and 305 are reported as failures here
                        // rather than followed.
                        throw new OperException(exception, "请求的网页已永久移动到新位置（HttpStatusCode：301），请联系客服处理");
                    case HttpStatusCode.Redirect:
                        throw new OperException(exception, "请求的网页已临时移动到新位置（HttpStatusCode：302），请联系客服处理");
                    case HttpStatusCode.UseProxy:
                        throw new OperException(exception, "只能使用代理访问请求（HttpStatusCode：305），请联系客服处理");
                    case HttpStatusCode.BadRequest:
                        throw new OperException(exception, "请求语法错误（HttpStatusCode：400），请联系客服处理");
                    case HttpStatusCode.Unauthorized:
                        throw new OperException(exception, "请求未授权（HttpStatusCode：401），请联系客服处理");
                    case HttpStatusCode.Forbidden:
                        throw new OperException(exception, "请求被服务器拒绝（HttpStatusCode：403），请联系客服处理");
                    case HttpStatusCode.NotFound:
                        throw new OperException(exception, "请求的服务不存在（HttpStatusCode：404），请联系客服处理");
                    case HttpStatusCode.MethodNotAllowed:
                        throw new OperException(exception, "请求服务方法禁用（HttpStatusCode：405），请联系客服处理");
                    case HttpStatusCode.NotAcceptable:
                        throw new OperException(exception, "请求服务不接受（HttpStatusCode：406），请联系客服处理");
                    case HttpStatusCode.ProxyAuthenticationRequired:
                        throw new OperException(exception, "请求服务需要代理授权（HttpStatusCode：407），请联系客服处理");
                    case HttpStatusCode.RequestTimeout:
                        // The advice differs by code: 408, 409, 503, 504 and 505 tell the user to
                        // try again later, and the other listed codes tell them to contact
                        // support.
                        throw new OperException(exception, "请求服务超时（HttpStatusCode：408），请稍后再试");
                    case HttpStatusCode.Conflict:
                        throw new OperException(exception, "服务器在完成请求时发生冲突（HttpStatusCode：409），请稍后再试");
                    case HttpStatusCode.Gone:
                        throw new OperException(exception, "请求服务已永久删除（HttpStatusCode：410），请联系客服处理");
                    case HttpStatusCode.LengthRequired:
                        throw new OperException(exception, "请求需要有效长度（HttpStatusCode：411），请联系客服处理");
                    case HttpStatusCode.PreconditionFailed:
                        throw new OperException(exception, "请求未满足前提条件（HttpStatusCode：412），请联系客服处理");
                    case HttpStatusCode.RequestEntityTooLarge:
                        throw new OperException(exception, "请求实体过大，务器无法处理请求（HttpStatusCode：413），请联系客服处理");
                    case HttpStatusCode.RequestUriTooLong:
                        throw new OperException(exception, "请求的URI 过长（HttpStatusCode：414），请联系客服处理");
                    case HttpStatusCode.UnsupportedMediaType:
                        throw new OperException(exception, "请求的媒体类型错误（HttpStatusCode：415），请联系客服处理");
                    case HttpStatusCode.RequestedRangeNotSatisfiable:
                        throw new OperException(exception, "请求范围不符合要求（HttpStatusCode：416），请联系客服处理");
                    case HttpStatusCode.ExpectationFailed:
                        throw new OperException(exception, "请求未满足期望值（HttpStatusCode：417），请联系客服处理");
                    case HttpStatusCode.InternalServerError:
                        throw new OperException(exception, "服务器内部错误（HttpStatusCode：500），请联系客服处理");
                    case HttpStatusCode.NotImplemented:
                        throw new OperException(exception, "服务器不具备完成请求的功能（HttpStatusCode：501），请联系客服处理");
                    case HttpStatusCode.BadGateway:
                        throw new OperException(exception, "错误网关（HttpStatusCode：502），请联系客服处理");
                    case HttpStatusCode.ServiceUnavailable:
                        throw new OperException(exception, "服务器目前无法使用（HttpStatusCode：503），请稍后再试");
                    case HttpStatusCode.GatewayTimeout:
                        throw new OperException(exception, "服务请求超时（HttpStatusCode：504），请稍后再试");
                    case HttpStatusCode.HttpVersionNotSupported:
                        throw new OperException(exception, "HTTP 版本不受支持（HttpStatusCode：505），请稍后再试");
                    default:
                        // Unlisted codes, for example 429, land here; the integer code (429 in
                        // that case) is passed alongside a message text that holds a {0}
                        // placeholder for it.
                        throw new OperException(exception, "服务请求失败（HttpStatusCode：{0}），请稍后再试", (int)res.StatusCode);
                }
            }
            else
            {
                // Reached whenever no HTTP response is available; only the exception and a generic
                // try-later message are given.
                throw new OperException(exception, "网络通信异常，请稍后再试");
            }
        }
    }
}
