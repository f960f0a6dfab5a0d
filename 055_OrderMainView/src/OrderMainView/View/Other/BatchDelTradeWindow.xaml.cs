/*
 * Backs a DevExpress DXWindow whose constructor does nothing but call InitializeComponent, so the
 * window's content is defined on the XAML side and this class adds no state.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using KDGJTools;

namespace OrderMainView.View.Other
{
    /// <summary>
    /// Interaction logic for BatchDelTradeWindow.xaml
    /// </summary>
    public partial class BatchDelTradeWindow : DXWindow
    {
        public BatchDelTradeWindow()
        {
            InitializeComponent();
        }

       
    }
}
