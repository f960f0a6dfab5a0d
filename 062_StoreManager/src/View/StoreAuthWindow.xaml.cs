/*
 * Code-behind for the store authorisation DevExpress window. The constructor only loads the XAML,
 * so all behaviour comes through bindings to its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using KdgjCommon.Task;

namespace StoreManager.View
{
    /// <summary>
    /// Interaction logic for StoreAuthWindow.xaml
    /// </summary>
    public partial class StoreAuthWindow : DXWindow
    {
        public StoreAuthWindow()
        {
            InitializeComponent();
        }
    }
}
