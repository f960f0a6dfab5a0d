/*
 * Shows the installed version, the newest offered version and the combined change notes, and lets
 * the user start the upgrade. With an empty list the version fields are hidden, a "newest" label
 * is shown and the update button is disabled. Otherwise the newest version is chosen with
 * VersionChecker.compareVersionParts and the notes of all entries are joined in list order. The
 * update button hands the same list to UpdateVerWindow; the close button ends the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using JalviRen;

namespace JalviRen {
    /// <summary>
    /// Interaction logic for VerDescWindow.xaml
    /// </summary>
    public partial class VerDescWindow : DevExpress.Xpf.Core.DXWindow {

        List<VersionInfo> _list;
        /// <summary>
        /// Without a list only the newest-version label is hidden and _list stays null.
        /// </summary>
        public VerDescWindow() {
            InitializeComponent();
            this.newestVerLable.Visibility = Visibility.Hidden;
        }

        public VerDescWindow(List<VersionInfo> list) {
            InitializeComponent();
            _list = list;
            if (0 == list.Count) {
                this.CurVerLabel.Visibility = Visibility.Hidden;
                this.NewVerLabel.Visibility = Visibility.Hidden;
                this.NewVerDescLabel.Visibility = Visibility.Hidden;
                this.CurVerData.Visibility = Visibility.Hidden;
                this.NewVerData.Visibility = Visibility.Hidden;
                this.NewVerData.Visibility = Visibility.Hidden;
                this.NewVerDesvData.Visibility = Visibility.Hidden;
                this.NewVerDescLabel.Visibility = Visibility.Hidden;
                this.newestVerLable.Visibility = Visibility.Visible;
                this.UpdateBtn.IsEnabled = false;

            } else {
                 this.CurVerData.Text = VersionChecker.getLocalVersionForUser();
                 string versionTo = null;
                 foreach (VersionInfo info in list) {
                    // The null check seeds the first entry; for offers 1.0.2, 1.1.0 and 1.0.9 the
                    // text ends as 1.1.0. A malformed version throws VersionException out of the
                    // constructor.
                    if (null == versionTo || VersionChecker.compareVersionParts(info.toVersion, versionTo) > 0) {
                        versionTo = info.toVersion;
                        this.NewVerData.Text = VersionChecker.getVersionStrForUser( info.toVersion);
                    }
                 }
                 this.newestVerLable.Visibility = Visibility.Hidden;
                StringBuilder sb = new StringBuilder();
                 // Notes of every entry are shown, not just the newest, one line per message.
                 foreach (VersionInfo info in list) {
                     string[] des = info.versionMsg;
                     for (int j = 0; j < des.Length; j++) {
                         sb.Append(des[j] + "\n");
                     }
                 }
                 this.NewVerDesvData.Text = sb.ToString();
            }
        }


        private void closeMainWin(object sender, RoutedEventArgs e) {

        }

        private void updateBtnListener(object sender, RoutedEventArgs e) {
            UpdateVerWindow updateWin = new UpdateVerWindow(_list);
            // The update window becomes the main window before this one closes, so closing here
            // doesn't shut the application down; it ends when the update window closes.
            Application.Current.MainWindow = updateWin;
            Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
            this.Close();
            updateWin.Show();
        }

        private void closeWinListener(object sender, RoutedEventArgs e) {
            this.Close();
            // Exit(0) ends the process outright, even though this window isn't the main window.
            System.Environment.Exit(0);
       }
    }
}
