/*
 * Backs a DevExpress DXWindow whose constructor does nothing beyond InitializeComponent, so its
 * layout and content come entirely from the XAML side and the class holds no state.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using KdgjCommon.Utils;
using KDGJTools;
using PriteLio;
using OrderMainView.Model;

namespace OrderMainView.Windows
{
    /// <summary>
    /// Interaction logic for BatchEditExpresssWindow.xaml
    /// </summary>
    public partial class BatchEditExpresssWindow : DXWindow
    {
        public BatchEditExpresssWindow()
        {
            
            InitializeComponent();
        }
    }
}
