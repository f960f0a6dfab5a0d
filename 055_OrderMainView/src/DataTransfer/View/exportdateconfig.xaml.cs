/*
 * Code-behind for a DevExpress DXWindow whose constructor only loads the window's XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using System.Windows.Controls;


namespace DataTransfer.View
{
    /// <summary>
    /// Interaction logic for ExportDateConfig.xaml
    /// </summary>
    public partial class ExportDateConfig : DXWindow
    {
        public ExportDateConfig()
        {
            InitializeComponent();
        }
    }
}
