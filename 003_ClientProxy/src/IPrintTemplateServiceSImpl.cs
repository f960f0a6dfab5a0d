/*
 * Implements the print-template operations of IServer.IPrintTemplateServiceS on the client by
 * forwarding each call to a remote proxy. The proxy is looked up once, on first use, from the
 * "IPrintTemplateServiceS.Proxy" configuration property through the ServerMgr.ClientUtil
 * singleton. That singleton also supplies the Environment and the exception conversion. Each
 * forwarding method logs its name, calls the proxy with the current Environment ahead of its own
 * arguments, and rethrows a ServerMgr.ServiceException as the exception
 * ClientUtil.ConvertException builds. No state is kept besides the cached proxy.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 打印模块服务
    /// </summary>
    public class IPrintTemplateServiceSImpl : IServer.IPrintTemplateServiceS, Service.IService
    {
        /// <summary>
        /// Cached proxy: null until the first successful lookup in proxObject, and not reset by any
        /// code in this class.
        /// </summary>
        private ServerMgr.IPrintTemplateServiceSPrx _proxObject = null;

        /// <summary>
        /// Lazy accessor used by every forwarding method. On a cache miss it builds a proxy from
        /// the configured property and casts it to the print-template type. A null result throws
        /// OperException("InvalidProxy") and leaves the field null, so the next call repeats the
        /// lookup.
        /// </summary>
        private ServerMgr.IPrintTemplateServiceSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.IPrintTemplateServiceSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IPrintTemplateServiceS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Read from ClientUtil on every access instead of being stored, so each remote call
        /// carries the Environment the client holds at that moment.
        /// </summary>
        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        /// <summary>
        /// The returned text matches the prefix of the property key the proxy is built from.
        /// </summary>
        public string GetName()
        {
            return "IPrintTemplateServiceS";
        }

        #endregion

        /// <summary>
        /// 保存报表数据库
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="templateID"></param>
        /// <param name="deftemplateID"></param>
        public void SaveReportToDB(byte[] stream, long templateID, long deftemplateID)
        {
            // Logged before proxObject is touched, so the line is written even when the proxy
            // lookup throws.
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.SaveReportToDB");
            
            try
            {
				// The byte array and both IDs go out as given; no null, empty or range check is
				// made here.
				proxObject.SaveReportToDB(Env, stream, templateID, deftemplateID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // Only ServerMgr.ServiceException is converted; any other exception type leaves
                // the method unchanged.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 更新模板信息
        /// </summary>
        /// <param name="info"></param>
        public void UpdateTemplateInfo(PriteLio.DbModel.TemplateInfo info)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.UpdateTemplateInfo");
            
            try
            {
				proxObject.UpdateTemplateInfo(Env, info);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 添加模板信息
        /// </summary>
        /// <param name="defTemplateinfoID"></param>
        /// <param name="expressID"></param>
        /// <param name="temName"></param>
        /// <param name="type"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public PriteLio.DbModel.TemplateInfo AddTemplateInfo(long defTemplateinfoID, long expressID, string temName, int type, out string msg)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.AddTemplateInfo");
            
            try
            {
				// msg is written by the remote call through the out argument; if that call throws,
				// no TemplateInfo is returned to the caller.
				return proxObject.AddTemplateInfo(Env, defTemplateinfoID, expressID, temName, type, out msg);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 设置默认模板信息
        /// </summary>
        /// <param name="def"></param>
        public void AddDefTemplateInfo(PriteLio.DbModel.DefTemplateInfo def)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.AddDefTemplateInfo");
            
            try
            {
				proxObject.AddDefTemplateInfo(Env, def);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 复制默认模板到模板表
        /// </summary>
        /// <param name="type"></param>
        public void CopyDefDataToTemplateInfo(int type)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.CopyDefDataToTemplateInfo");
            
            try
            {
				// type is forwarded without any range check in this layer.
				proxObject.CopyDefDataToTemplateInfo(Env, type);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 更新本地打印机信息到数据库
        /// </summary>
        /// <param name="listLocalPrinter"></param>
        /// <returns></returns>
        public List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(List<string> listLocalPrinter)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.UpdateLoaclPrinterToDB");
            
            try
            {
				// Sends the local printer names and returns the list produced by the remote call;
				// the argument list itself is not changed here.
				return proxObject.UpdateLoaclPrinterToDB(Env, listLocalPrinter);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 找到大于startTime的模板
        /// </summary>
        /// <param name="startTime"></param>
        /// <returns></returns>
        public List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(DateTime startTime)
        {
            Log.Instance.DebugLog("Call IPrintTemplateServiceS.GetDefTemplate");
            
            try
            {
				// startTime is sent as a DateTime value; no filtering by it happens on the client
				// side.
				return proxObject.GetDefTemplate(Env, startTime);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
