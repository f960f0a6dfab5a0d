using System.Windows;
using System.Windows.Controls;
using DormeRo;

namespace StoreManager.View
{
    /// <summary>
    /// StoreGroupWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StoreGroupWindow : DevExpress.Xpf.Core.DXWindow
    {
    }
}
