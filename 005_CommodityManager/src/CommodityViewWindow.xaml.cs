/*
 * Builds the commodity view window, loading the mobile text box resource dictionary first so the
 * XAML can use those resources when InitializeComponent runs.
 */
using System.Windows;
using System.Windows.Controls;
using PriteLio.Service.Commodity;
using ModelConvert;
using IClient;
using Service;
using DormeRo;
using DevExpress.Xpf.Core;
using PriteLio.Service.Order;

namespace CommodityManager
{
  /// <summary>
  /// CommodityViewWindow.xaml 的交互逻辑
  /// </summary>
  public partial class CommodityViewWindow : DXWindow
  {
    public CommodityViewWindow()
    {
      MyControls.MobileTextBox.LoadResourceDic();
      this.InitializeComponent();      
    }
  }
}
