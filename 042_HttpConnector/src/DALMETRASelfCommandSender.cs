/*
 * Gives the whole process one shared sender that wraps a single KdgjConnector and forwards every
 * download and query call to it. instance() creates the sender lazily under a static lock and then
 * returns the same object each time. One getInfo overload takes no URL: it looks up the address
 * with DataHelper.Instance.InterfaceURL by the method description, and throws OperException before
 * any request is made when no address is found.
 */
using Newtonsoft.Json.Linq;
using Service;
using System.Collections.Generic;

namespace HttpConnector
{
    /// <summary>
    /// Process-wide sender sharing one KdgjConnector; all calls forward to it.
    /// </summary>
    public class KDGJSelfCommandSender
    {
        /// <summary>
        /// Created once in the constructor and shared by all callers of the single instance.
        /// </summary>
        private KdgjConnector _connector;

        private KDGJSelfCommandSender() {
            _connector = new KdgjConnector();
        }

        public static KDGJSelfCommandSender instance() {

            // The lock makes the null check and the creation one step, so racing threads cannot
            // build two senders.
            lock (locking)
            {
                if (null == _sender)
                {
                    _sender = new KDGJSelfCommandSender();
                }
                return _sender;
            }
        }

        public DownloadFileInfoVo downloadFromDalmetraServer(string url, string fileKey, string attachType)
        {
            return _connector.downloadFromKdgjServer(url,fileKey,attachType);
        }
        /// <summary>
        /// 原始方法调用
        /// </summary>
        public List<T> getInfo<T, D>(string url, string method, List<D> args = null, int nowPage = -1, int pageSize = -1)
        {
            return _connector.getInfo<T, D>(url,method,args,nowPage,pageSize);
        }

        /// <summary>
        /// 根据接口描述查找地址后调用
        /// </summary>
        public List<T> getInfo<T, D>(string method, List<D> args = null, int nowPage = -1, int pageSize = -1) {

            string url = DataHelper.Instance.InterfaceURL(method);

            // A null address means the description is unknown, so the call fails with a NotFind
            // OperException instead of sending.
            if (null == url)
            {
                throw new OperException("NotFind", string.Format("接口描述[{0}]", method));
            }
            return _connector.getInfo<T, D>(url, method, args, nowPage, pageSize);
        }

        /// <summary>
        /// 命令发送
        /// </summary>
        public List<T> GetInfo<T, D>(string url, string method, List<D> args = null, int nowPage = -1, int pageSize = -1)
        {
            return _connector.GetInfo<T, D>(url, method, args, nowPage, pageSize);
        }
 

        /// <summary>
        /// 命令发送
        /// </summary>
        public List<T> GetInfo<T, D>(out Header header, string url, string method, List<D> args = null, int nowPage = -1, int pageSize = -1) 
        {
            return _connector.GetInfo<T, D>(out header, url, method, args, nowPage, pageSize);
        }
         
        private static object locking = new object();

        private static KDGJSelfCommandSender _sender;
    }
}
