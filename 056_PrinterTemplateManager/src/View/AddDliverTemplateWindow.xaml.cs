/*
 * Code-behind for a DevExpress DXWindow whose constructor only loads its XAML-defined content
 * through InitializeComponent.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace PrinterTemplateManager.View
{
    /// <summary>
    /// AddDliverTemplateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddDliverTemplateWindow : DXWindow
    {
        public AddDliverTemplateWindow()
        {
            InitializeComponent();
        }
    }
}
