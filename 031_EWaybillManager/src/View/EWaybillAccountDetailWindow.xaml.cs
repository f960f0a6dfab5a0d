/*
 * Code-behind for the account detail window, a DevExpress DXWindow whose constructor only loads
 * its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EWaybillManager.View
{
    /// <summary>
    /// EWaybillAccountDetailWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EWaybillAccountDetailWindow : DevExpress.Xpf.Core.DXWindow
    {
        public EWaybillAccountDetailWindow()
        {
            InitializeComponent();
        }
    }
}
