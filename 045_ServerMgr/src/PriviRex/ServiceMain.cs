/*
 * Service named PriviRex whose start runs UpgradeCommon.Instance.RunVersionCheck on a background
 * thread, so OnStart returns at once and the thread does not keep the process alive.
 */
using System.ServiceProcess;
using System.Threading;

namespace PriviRex
{
    /// <summary>
    /// 升级服务：启动版本检查循环（UpgradeCommon 创建时启动升级定时器）
    /// </summary>
    public class ServiceMain : ServiceBase
    {
        public ServiceMain()
        {
            ServiceName = "PriviRex";
        }

        protected override void OnStart(string[] args)
        {
            Thread thread = new Thread(UpgradeCommon.Instance.RunVersionCheck);
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
