/*
 * Code-behind for the account add/edit dialog; its view model creates it and sets its DataContext.
 */
using DevExpress.Xpf.Core;

namespace EWaybillManager.View
{
    /// <summary>
    /// EWaybillAccountEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EWaybillAccountEditWindow : DXWindow
    {
        public EWaybillAccountEditWindow()
        {
            InitializeComponent();
        }

    }
}
