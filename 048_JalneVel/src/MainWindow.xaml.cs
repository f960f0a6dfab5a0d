/*
 * Shows the current local version and the release notes of available versions, and on update hands
 * the VersionInfo list to a Progress window. The constructor that takes a list builds the text;
 * the parameterless one starts with an empty list, so it shows only the current version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace JalneVel {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public static readonly string VERSION_TAB = "\t";
        public static readonly string VERSION_MSG_SPLITOR = "\n\t";
        DALMETRAServerConnector serverConnector = new DALMETRAServerConnector();
        List<VersionInfo> _infoList = new List<VersionInfo>();

        public MainWindow(List<VersionInfo> infoList) {
            _infoList = infoList;
            StringBuilder builder = new StringBuilder();
            foreach (VersionInfo info in infoList) {
                // Only the first entry's toVersion becomes the header, since the builder is
                // non-empty afterwards.
                if (0 == builder.Length) {
                    builder.Append("最新版本:" + info.toVersion);
                }

                int versionMsgIndex = 0;
                // Numbering restarts at 1 for each entry: messages ["a","b"] append
                // "\n\t1.a\n\t2.b".
                foreach (string versionMsg in info.versionMsg) {
                    builder.Append(VERSION_MSG_SPLITOR + (++versionMsgIndex) + "." + versionMsg);
                }
            }

            // InitializeComponent must run before message is used, as it creates the XAML-defined
            // controls.
            InitializeComponent();
            String version = JalneVel.VersionChecker.getLocalVersionStr();
            message.Text = "当前版本:" + version + "\n\n" + builder.ToString();
        }


        public MainWindow() {
            StringBuilder builder = new StringBuilder();
            foreach (VersionInfo info in _infoList) {
                if (0 == builder.Length) {
                    builder.Append("最新版本:" + info.toVersion);
                }

                int versionMsgIndex = 0;
                foreach (string versionMsg in info.versionMsg) {
                    builder.Append(VERSION_MSG_SPLITOR + (++versionMsgIndex) + "." + versionMsg);
                }
            }

            InitializeComponent();
            String version = JalneVel.VersionChecker.getLocalVersionForUser();
            message.Text = "当前版本:" + version + "\n\n" + builder.ToString();
        }

        void updateBtnListener(object sender, RoutedEventArgs e) {

            Progress pro = new Progress(_infoList);
            // Making Progress the main window before closing this one keeps the application
            // running; with OnMainWindowClose it then ends when Progress closes.
            App.Current.MainWindow = pro;
            App.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
            this.Close();
            pro.Show();
        }

        void cancelBtnListener(object sender, RoutedEventArgs e) {
            this.Close();
        }

        private void getVersionInfo() {
            _infoList.Clear();
            serverConnector.getVersionInfo(_infoList);
        }
    }
}
