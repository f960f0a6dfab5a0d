/*
 * Tracks a zero-based page index over a known total and disables the Previous and Next buttons at
 * the ends. Init must run first to set the total and the starting index. Each click then moves the
 * index by one and passes the new index to the matching callback, if one is assigned.
 */
namespace CommodityManager
{
    using DevExpress.Xpf.Editors;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// PageControl.xaml 的交互逻辑
    /// </summary>
    public partial class PageControl : UserControl
    {
        public PageCallBack PreviousEvent = null;
        public PageCallBack NextEvent = null;
		private int total = 0;
		private int index = 0;

        public PageControl()
        {
            this.InitializeComponent();
            this.Next.Click += new RoutedEventHandler(this.NextClick);
            this.Previous.Click += new RoutedEventHandler(this.PreviousClick);
        }

		private void NextClick(object sender, RoutedEventArgs e)
		{
			this.index++;
			this.Previous.IsEnabled = true;
			// With total 5, the last index is 4, so Next is disabled once the index reaches 4.
			if (this.index >= (this.total - 1))
			{
				this.Next.IsEnabled = false;
			}
			if (this.NextEvent != null)
			{
				this.NextEvent(this.index);
			}
		}

		private void PreviousClick(object sender, RoutedEventArgs e)
		{
			this.index--;
			this.Next.IsEnabled = true;
			if (this.index <= 0)
			{
				this.Previous.IsEnabled = false;
			}
			if (this.PreviousEvent != null)
			{
				this.PreviousEvent(this.index);
			}
		}

		public void Init(int total, int index)
		{
			this.total = total;
			this.index = index;
			// Init only disables buttons and never re-enables them.
			if (index >= (total - 1))
			{
				this.Next.IsEnabled = false;
			}
			if (index == 0)
			{
				this.Previous.IsEnabled = false;
			}
		}

		public int getCurrentIndex()
		{
			return index;
		}
    }
}
