/*
 * Startup code for a WPF updater that parses single-letter command-line options and opens the
 * update window. OnStartup registers one handler per letter with GetOptLong, and each handler
 * copies its argument into the static UsrInfoConstants store. If parsing leaves no host, the
 * process ends before any window exists. StartMainWindow later reads the stored values back into a
 * single VersionInfo for MainWindow, so it relies on the parsing in OnStartup having already run.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows;

using JalviRen;
namespace JalneVel
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// 自动升级程序
    /// 
    /// 参数：
    /// m : md5 校验信息
    /// h : host
    /// u : boss_id
    /// f : from 版本
    /// v : to 版本
    /// d : discription 更新描述
    /// w : needUpdateDirectly 是否直接更新  1：直接更新  2：网页更新
    ///                                          0:成功
    ///                                          12：获取详细信息失败
    ///                                          13：磁盘不足
    ///                                          14：下载文件失败
    ///                                          15：命令不完整
    ///                                          21：文件MD5校验失败
    ///                                          22：压缩包解压失败
    ///                                          23：未知错误
    /// </summary>
    public partial class App : Application
    {

        private const int FORBIDDEN_UPDATE = 1;
        private const int CAN_UPDATE = 2;
        private const int MUST_UPDATE = 3;

        GetOptLong optLong = new GetOptLong();

        protected override void OnStartup(StartupEventArgs e)
        {
            // Each handler binds one letter to one setter. A letter with no handler installed here
            // is never stored.
            optLong.installItem(new FItem());
            optLong.installItem(new VItem());
            optLong.installItem(new HItem());
            optLong.installItem(new UItem());
            optLong.installItem(new WItem());
            optLong.installItem(new DItem());
            optLong.installItem(new MItem());
            try
            {
                optLong.getOpt(e.Args);
                // A missing host stops the updater with exit code 0, the same code the listing
                // above gives for success. No window is shown.
                if (null == UsrInfoConstants.getHost())
                {
                    Environment.Exit(0);
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from parsing ends the app with 23, the unknown-error code in the
                // listing above, and base startup is skipped.
                Shutdown(23);
                return;
            }

            base.OnStartup(e);
        }

        internal void StartMainWindow()
        {
            List<VersionInfo> versionInfoList = new List<VersionInfo>();
            VersionInfo versionInfo = new VersionInfo();
            // Each field comes from the static store that the option handlers filled. Options that
            // were not passed leave whatever default the store holds.
            versionInfo.needUpdateDirectly = UsrInfoConstants.getUpdateWay();
            versionInfo.toVersion = UsrInfoConstants.getVersionTo();
            versionInfo.packageMd5 = UsrInfoConstants.getMd5Str();
            
            if (null == UsrInfoConstants.getDiscription())
            {
                // An empty array stands in for a missing description, so versionMsg is never null.
                versionInfo.versionMsg = new string[0];
            }
            else
            {
                // The description is split on commas into separate message lines. For example,
                // "a,b" gives two entries, and "a,,b" gives three, the middle one empty.
                versionInfo.versionMsg = UsrInfoConstants.getDiscription().Split(',');
            }

            // The path is appended to the host with no separator check. A host ending in '/'
            // therefore produces a double slash.
            versionInfo.packageUrl = UsrInfoConstants.getHost() + "/downloadVersion";

            // The list always holds exactly one entry, built from the command line.
            versionInfoList.Add(versionInfo);

            MainWindow main = new MainWindow(versionInfoList);
            App.Current.MainWindow = main;
            // Closing this window ends the application.
            App.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;

            main.Show();
        }

        /// <summary>
        /// F 
        /// </summary>
        public class FItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'f';
            }

            /// <summary>
            /// The argument is only written to the console and is not stored anywhere.
            /// </summary>
            protected override void excute(String parameter)
            {
                Console.WriteLine(parameter);

            }
        }


        /// <summary>
        /// H 
        /// </summary>
        public class HItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'h';
            }

            protected override void excute(String parameter)
            {
                UsrInfoConstants.setHost(parameter);
            }
        }

        /// <summary>
        /// M 
        /// </summary>
        public class MItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'm';
            }

            protected override void excute(String parameter)
            {
                UsrInfoConstants.setMd5str(parameter);
            }
        }


        /// <summary>
        /// W 
        /// </summary>
        public class WItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'w';
            }

            protected override void excute(String parameter)
            {
                // A value that long.Parse cannot read, such as non-digits or a number out of
                // range, is silently ignored. The update way then keeps its previous value.
                try
                {
                    long needUpdateDirectly = long.Parse(parameter);
                    UsrInfoConstants.setUpdateWay(needUpdateDirectly);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// U 
        /// </summary>
        public class UItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'u';
            }

            protected override void excute(String parameter)
            {
                // A boss id that cannot be parsed as a long is dropped without error, just as in
                // WItem, so the setter is not called.
                try
                {
                    long bossId = long.Parse(parameter);
                    UsrInfoConstants.setBossId(bossId);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// V 
        /// </summary>
        public class VItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'v';
            }

            protected override void excute(String parameter)
            {
                // The target version is stored exactly as given, with no format check.
                UsrInfoConstants.setVersionTo(parameter);
            }
        }

        /// <summary>
        /// D 
        /// </summary>
        public class DItem : OptItemNeedPara
        {
            protected override char getOptName()
            {
                return 'd';
            }

            protected override void excute(String parameter)
            {
                // The raw text is stored whole. The comma split happens later, in StartMainWindow.
                UsrInfoConstants.setDiscription(parameter);
            }
        }
    }

}
