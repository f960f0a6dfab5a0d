/*
 * Code-behind for the wizard's DevExpress window; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;
using System.Windows;
using DevExpress.Xpf.Core;

namespace MainWindow.Wizard
{
    public partial class ConfigWizardWindow : DXWindow
    {
       public ConfigWizardWindow()
        {
            InitializeComponent();
        }
    }
}
