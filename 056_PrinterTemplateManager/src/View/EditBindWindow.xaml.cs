/*
 * Partial WPF window whose constructor only loads the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using PriteLio;
using Service;
using Service.Util;

namespace PrinterTemplateManager.View
{
    /// <summary>
    /// EditBindWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EditBindWindow
    {
        public EditBindWindow()
        {
            // Builds the XAML-declared controls; anything that touches them must run after this
            // call.
            this.InitializeComponent();
        }
    }
}
