/*
 * Centers the DevExpress main window and sets a MainViewModel that holds this window, so its close
 * command can close it.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace ClientDataUpgrade
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : DXWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.DataContext = new MainViewModel(this);
        }
    }
}
