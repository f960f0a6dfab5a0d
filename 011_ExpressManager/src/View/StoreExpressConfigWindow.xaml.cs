/*
 * Code-behind for the store express configuration window; it only loads the XAML-defined layout.
 */
using DevExpress.Xpf.Core;

namespace ExpressManager.View
{
    /// <summary>
    /// StoreExpressConfigWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StoreExpressConfigWindow : DXWindow
    {
        public StoreExpressConfigWindow()
        {
            InitializeComponent();
        }
    }
}
