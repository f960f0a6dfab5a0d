/*
 * Prepares the upgrader at startup: it tries to raise process privileges (a failure is only
 * logged, an exception is ignored), registers the -h, -u and -d option handlers, parses the
 * command line, then requires that a host was set. A parsing exception shows a message and ends
 * the process with exit code 0.
 */
using System;
using System.Windows;

namespace JalviRen {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {

        GetOptLong optLong = new GetOptLong();
        protected override void OnStartup(StartupEventArgs e) {
            try {
                bool upgradePrivaligeOk = UpgradePrivalige.SetPrivalige();
                if (!upgradePrivaligeOk) {
                    Console.WriteLine("update error");
                }
            }catch(Exception e2){
            }

            // Handlers must be installed before getOpt runs, because parsing is what calls them to
            // set host, boss id and debug flag.
            optLong.installItem(new HItem());
            optLong.installItem(new UItem());
            optLong.installItem(new DItem());
            try {
                optLong.getOpt(e.Args);
                // The host is only known after getOpt has run the -h handler.
                string host = UsrInfoConstants.getHost();
                if (null == host) {
                    SysUtil.display("无法获取升级服务URL");
                    // Returning here skips base.OnStartup.
                    return;
                }
            } catch (Exception e2) {
                SysUtil.display("GetOpt异常 " + e2.Message);
                System.Environment.Exit(0);
                return;
            }
            base.OnStartup(e);
        }

    }
}
