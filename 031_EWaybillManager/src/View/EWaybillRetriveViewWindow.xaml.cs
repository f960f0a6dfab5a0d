/*
 * Code-behind for the e-waybill recycle dialog; its view model creates it, binds it, and reads its
 * text boxes and grid directly.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using EWaybillManager.ViewModel;

namespace EWaybillManager.View
{
    /// <summary>
    /// EWaybillRetriveViewWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EWaybillRetriveViewWindow : DXWindow
    {
        public EWaybillRetriveViewWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Button handler that hands the recycle request to the view model held in DataContext.
        /// </summary>
        private void RetriveEWaybillRetrive(object sender, RoutedEventArgs e)
        {
            EWaybillRetriveModel model = DataContext as EWaybillRetriveModel;
            model.RetriveEWaybillRetrive();
        }
    }
}
