/*
 * Backs a DevExpress DXWindow whose constructor only calls InitializeComponent to load its XAML
 * layout; the class keeps no fields and adds no behaviour of its own.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using IClient;
using KdgjCommon.Model;
using ModelConvert.Sys;

namespace OrderMainView.View.Other
{
    /// <summary>
    /// HungUpWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HungUpWindow : DXWindow
    {
        public HungUpWindow()
        {
           
            InitializeComponent();
            
            
        }

      
    }
}
