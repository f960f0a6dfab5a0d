/*
 * User control with no code-behind logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyControls
{
    /// <summary>
    /// 必填标签
    /// </summary>
    public partial class HintMustLabel : UserControl
    {
        public HintMustLabel()
        {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
