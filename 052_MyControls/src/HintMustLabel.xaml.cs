using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace MyControls
{
    /// <summary>
    /// 必填标签
    /// </summary>
    public partial class HintMustLabel : UserControl
    {
        public HintMustLabel()
        {
            // Loads the XAML markup; LayoutRoot stays null until this runs.
            InitializeComponent();
        }
    }
}
