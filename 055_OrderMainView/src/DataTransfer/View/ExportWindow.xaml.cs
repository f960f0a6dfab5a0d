/*
 * Code-behind for the export dialog. Its constructor only loads the XAML layout, and
 * ExportViewModel assigns the data context and shows it.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

using DormeRo;

namespace DataTransfer.View
{
    /// <summary>
    /// ExportWindow.xaml
    /// </summary>
    public partial class ExportWindow : DXWindow
    {
        /// <summary>
        ///  初始化导出窗口
        /// </summary>
        public ExportWindow()
        {
            InitializeComponent();
        }

    }
}
