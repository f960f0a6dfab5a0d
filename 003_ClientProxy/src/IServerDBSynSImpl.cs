/*
 * Forwards the database synchronisation query to a remote proxy that is resolved lazily from the
 * "IServerDBSynS.Proxy" configuration property and cached in the instance. GetTable logs its name,
 * prepends the shared client Environment to its arguments, and rethrows a
 * ServerMgr.ServiceException as the exception returned by ClientUtil.ConvertException.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 数据库同步管理
    /// </summary>
    public class IServerDBSynSImpl : IServer.IServerDBSynS, Service.IService
    {
        private ServerMgr.IServerDBSynSPrx _proxObject = null;

        private ServerMgr.IServerDBSynSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    // A null cast result throws OperException("InvalidProxy") and keeps the field
                    // null, so a later call retries the lookup.
                    _proxObject = ServerMgr.IServerDBSynSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IServerDBSynS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        public string GetName()
        {
            return "IServerDBSynS";
        }

        #endregion

        /// <summary>
        /// 找服务器端的数据
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        public List<PriteLio.ServiceModel.TableSynOut> GetTable(string dbVersion, List<PriteLio.ServiceModel.TableSynIn> dat)
        {
            Log.Instance.DebugLog("Call IServerDBSynS.GetTable");
            
            try
            {
				// dbVersion and the request list are sent unchanged after Env; the returned list
				// comes straight from the proxy.
				return proxObject.GetTable(Env, dbVersion, dat);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
