/*
 * Code-behind for AddEWaybillTemplateWindow; its constructor only loads the XAML-defined layout,
 * with no other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrinterTemplateManager.View
{
    /// <summary>
    /// AddEWaybillTemplateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddEWaybillTemplateWindow
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AddEWaybillTemplateWindow()
        {
            InitializeComponent();
        }
    }
}
