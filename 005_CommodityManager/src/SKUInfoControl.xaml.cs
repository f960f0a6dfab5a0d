/*
 * User control for the SKU grid. It loads MobileTextBox resources before InitializeComponent, and
 * Init makes the control its own DataContext.
 */
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using DalmetraCommon.ViewModel;
using MyControls;

namespace CommodityManager
{
    public partial class SKUInfoControl : UserControl
    {
        public SKUInfoControl()
        {
            MobileTextBox.LoadResourceDic();
            InitializeComponent();
        }
        public void Init()
        {
            this.DataContext = this;
        }

    }
}
