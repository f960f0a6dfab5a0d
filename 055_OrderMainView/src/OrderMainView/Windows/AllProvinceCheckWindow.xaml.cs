/*
 * Code-behind for a DevExpress window that adds no behavior of its own beyond building its
 * XAML-defined content.
 */
using OrderMainView.Helpers;
using OrderMainView.Manager;
using OrderMainView.Models;

namespace OrderMainView.Windows
{
    /// <summary>
    /// AllProvinceCheckWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AllProvinceCheckWindow : DevExpress.Xpf.Core.DXWindow
    {
        
        public AllProvinceCheckWindow()
        {
            InitializeComponent();


        }

        
    }
}
