/*
 * Code-behind for a DevExpress window that only loads its XAML content; everything else comes from
 * the markup.
 */
namespace OrderMainView.Windows
{
    using DevExpress.Xpf.Core;
    using IClient;
    using DalmetraCommon.Message;
    using PriteLio.Stock;
    using OrderMainView.ViewModel;
    using Service;
    using System.Windows;

    public partial class AddOrderItemLocalWindow : DXWindow
    {

        public AddOrderItemLocalWindow()
        {
            this.InitializeComponent();
        }


    }
}
