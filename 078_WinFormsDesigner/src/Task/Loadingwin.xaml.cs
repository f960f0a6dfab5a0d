/*
 * A DevExpress loading window whose label can be set through the constructor. A null or empty
 * message keeps the label content defined in the XAML.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace WinFormsDesigner.Task
{
    /// <summary>
    /// Loadingwin.xaml 的交互逻辑
    /// </summary>
    public partial class Loadingwin : DXWindow
    {
        public Loadingwin()
        {
            InitializeComponent();
        }

        public Loadingwin(string info)
            : this()
        {
            SetLabel(info);
        }

        private void SetLabel(string info)
        {
            if (!string.IsNullOrEmpty(info))
            {
                infoLab.Content = info;
            }
        }
    }
}
