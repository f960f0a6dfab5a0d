/*
 * Edits the short name and title of commodities in a list, paging through the list with the
 * embedded PageControl. Paging saves the current item before loading the next one, and the Save
 * button saves and reports the result. A save sends the edited item to the ICommodityMgr service
 * obtained from ServiceMgr. If that call throws, the item's old values are restored and the error
 * message is shown. Closing sets DialogResult to true when an item is loaded.
 */
using CommodityManager.Properties;
using DevExpress.Xpf.Core;
using IClient;
using KdgjControls.Message;
using Microsoft.Win32;
using PriteLio.Service.Commodity;
using DormeRo;
using Service;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;

namespace CommodityManager.View
{
    /// <summary>
    /// CommodityEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CommodityEditWindow : DXWindow
	{
		private DormeRo.CommodityDataVm commodityInfo = null;
		private List<DormeRo.CommodityDataVm> commodityInfos = null;
		/// <summary>
		/// The same index goes to the page control and to Init, so both start on the same item. The
		/// list must hold an entry at that index.
		/// </summary>
		public CommodityEditWindow(List<DormeRo.CommodityDataVm> commodityDatas, int index)
		{
			this.InitializeComponent();
			this.commodityInfos = commodityDatas;
			this.pageCtrl.Init(this.commodityInfos.Count, index);
			this.pageCtrl.PreviousEvent = new PageCallBack(this.OnPreviouse);
			this.pageCtrl.NextEvent = new PageCallBack(this.OnNext);
			this.Init(index);
		}

		private void Init(int index)
		{
			// A null entry leaves the editors showing the previous item's text.
			this.commodityInfo = commodityInfos[index];
			if(commodityInfo != null)
			{
				this.ShortNameEdit.Text = commodityInfo.ShortName;
				this.TitleEdit.Text = commodityInfo.Title;
                this.PictureEdit.Source = new BitmapImage(new Uri(commodityInfo.MainPicURL, UriKind.RelativeOrAbsolute));
			}
		}

		private void OnPreviouse(int index)
		{
			// Pending edits go to the service before the next item loads; only a failure
			// shows a message here.
			this.save(false);
			this.Init(index);
		}

		private void OnNext(int index)
		{
			this.save(false);
			this.Init(index);
		}

		private void save(bool isBack)
		{
			string oldShortName = null;
			string oldTitle = null;
			if (commodityInfo != null)
			{
				// Unchanged text skips the service call. When called from the Save button, the
				// success notice is still shown.
				if ((commodityInfo.ShortName == this.ShortNameEdit.Text) && (this.commodityInfo.Title == this.TitleEdit.Text))
				{
					if (isBack)
					{
						this.SaveComplete(commodityInfo);
					}
					return;
				}
				// The old values are kept so that a failed save can roll the item back.
				oldShortName = commodityInfo.ShortName;
				oldTitle = commodityInfo.Title;
				commodityInfo.ShortName = this.ShortNameEdit.Text;
				commodityInfo.Title = this.TitleEdit.Text;
			}
			// SaveProcess returns the item on success or the exception message string on failure,
			// and that type decides the branches below.
			object obj = SaveProcess(commodityInfo);
			if (obj is string && commodityInfo != null)
			{
				commodityInfo.ShortName = oldShortName;
				commodityInfo.Title = oldTitle;
			}
			// Saves made while paging report only failures, while the Save button reports both
			// success and failure.
			if (isBack || obj is string)
			{
				this.SaveComplete(obj);
			}
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			this.save(true);
		}

		private object SaveProcess(object param)
		{
			DormeRo.CommodityDataVm commodityDataVm = param as DormeRo.CommodityDataVm;
			ICommodityMgr comdityMgr = ServiceMgr.Instance.GetClientProxyService("ICommodityMgr") as ICommodityMgr;
			try
			{
				if (commodityDataVm != null)
				{
					List<PriteLio.Service.Commodity.CommodityData> commodityDatas = new List<PriteLio.Service.Commodity.CommodityData>();
					commodityDatas.Add(commodityDataVm);
					comdityMgr.ModifyCommodityData(commodityDatas);
				}
				// With a null item nothing is sent and null is returned, which SaveComplete
				// ignores.
				return commodityDataVm;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		private void SaveComplete(object param)
		{
			if (param is DormeRo.CommodityDataVm)
			{
				DormeRo.CommodityDataVm commodityDataVm = param as DormeRo.CommodityDataVm;
				if (commodityDataVm != null)
				{
					NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
				}
			}
			else if (param is string)
			{
				string message = param as string;
				if (!string.IsNullOrEmpty(message))
				{
					MessageDialog.Show(message);
				}
			}
		}

		public int getCurrentIndex()
		{
			return this.pageCtrl.getCurrentIndex();
		}

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.commodityInfo != null)
            {
                base.DialogResult = true;
            }
            else
            {
                base.DialogResult = false;
            }
            base.Close();
        }
    }
}
