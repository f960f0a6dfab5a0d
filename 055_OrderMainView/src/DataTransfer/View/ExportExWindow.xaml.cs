/*
 * Code-behind for a DevExpress DXWindow whose constructor only loads its XAML-declared content
 * through InitializeComponent.
 */
namespace DataTransfer.View
{
    using DataTransfer.ViewModel;
    using DevExpress.Xpf.Core;
    using DalmetraCommon;
    using DalmetraControls;
    using System.Windows.Controls;

    public partial class ExportExWindow : DXWindow
    {
        public ExportExWindow()
        {
            this.InitializeComponent();
        }

    }
}
