/*
 * Code-behind for the courier company configuration window; the constructor only loads the
 * XAML-defined layout and adds no logic of its own.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;

namespace ExpressManager.View
{
    /// <summary>
    /// ExpressCompanyConfigWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ExpressCompanyConfigWindow : DXWindow
    {
        public ExpressCompanyConfigWindow()
        {
            InitializeComponent();
        }
    }
}
