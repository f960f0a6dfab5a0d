using System.Windows;

namespace JalneVel {
    /// <summary>
    /// The startup window (App.xaml StartupUri): hands over to App.StartMainWindow, which shows the version from the
    /// command line in MainWindow, then closes.
    /// </summary>
    public partial class QuerryUpdateInfo : Window {
        public QuerryUpdateInfo() {
            InitializeComponent();
        }

        private void loadedListener(object sender, RoutedEventArgs e) {
            ((App)Application.Current).StartMainWindow();
            this.Close();
        }
    }
}
