/*
 * Code-behind for CopyTemplateWindow; its constructor only loads the XAML-defined layout.
 */
using IClient;
using System.Windows;
using System.Windows.Controls;

namespace PrinterTemplateManager.View
{
    public partial class CopyTemplateWindow
    {
        public CopyTemplateWindow()
        {
            InitializeComponent();
        }
    }
}
