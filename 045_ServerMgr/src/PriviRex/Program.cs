/*
 * Windows service entry point: builds the array of services to run, here one ServiceMain instance,
 * and hands it to ServiceBase.Run, which hosts it.
 */
using System.ServiceProcess;

namespace PriviRex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            // 一个进程中可以运行多个用户服务。将下面的 
            // 数组更改为所需运行的服务的实例。
            ServicesToRun = new ServiceBase[] { new ServiceMain() };

            //服务开始启动
            ServiceBase.Run(ServicesToRun);
        }
    }
}
