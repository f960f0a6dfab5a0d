/*
 * Code-behind for the courier company list dialog; it only loads the XAML layout, and
 * ExpressCompanyInfoViewModel sets the DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace ExpressManager.View
{
    /// <summary>
    /// ExpressCompanyInfoWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ExpressCompanyInfoWindow : DXWindow
    {
        public ExpressCompanyInfoWindow()
        {
            InitializeComponent();
        }
    }
}
