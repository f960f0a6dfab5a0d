using System.ServiceProcess;

namespace PriviRex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main(string[] args)
        {
            // 控制台运行（Mono 下 ServiceBase.Run 只在 mono-service 中启动服务）
            if (System.Array.IndexOf(args, "-console") >= 0)
            {
                UpgradeCommon.Instance.RunVersionCheck();
                return;
            }
            ServiceBase[] ServicesToRun;

            // 一个进程中可以运行多个用户服务。将下面的 
            // 数组更改为所需运行的服务的实例。
            ServicesToRun = new ServiceBase[] { new ServiceMain() };

            //服务开始启动
            ServiceBase.Run(ServicesToRun);
        }
    }
}
