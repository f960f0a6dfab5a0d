/*
 * Code-behind for the employee store configuration DevExpress window. It only loads the XAML
 * layout, so its bindings and behaviour depend on whatever DataContext is assigned.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using PriteLio.DbModel;
using StoreManager.ViewModel;

namespace StoreManager.View
{
    /// <summary>
    /// Interaction logic for EmployeeStoreConfigWindow.xaml
    /// </summary>
    public partial class EmployeeStoreConfigWindow : DXWindow
    {
        public EmployeeStoreConfigWindow()
        {
            InitializeComponent();
        }
    }
}
