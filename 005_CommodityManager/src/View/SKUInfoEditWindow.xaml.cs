/*
 * Edits the warehouse, shelf and position of SKU entries in a shared list one at a time, with a
 * pager control moving between them. Paging saves the shown entry without any message, while the
 * save button saves and reports the outcome. A save writes into the list entry, sends it to the
 * commodity service, and puts the old values back if the call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using DormeRo;
using DevExpress.Xpf.Core;
using KdgjControls.Message;
using Service;
using PriteLio.Service.Commodity;
using IClient;

namespace CommodityManager.View
{
  /// <summary>
  /// SKUInfoEditWindow.xaml 的交互逻辑
  /// </summary>
  public partial class SKUInfoEditWindow : DXWindow
  {
    /// <summary>
    /// The list entry on screen; saves write into it, so the caller's list keeps the new values.
    /// </summary>
    private SKUDataVm skuInfo = null;
    private List<SKUDataVm> skuInfos = null;

    /// <summary>
    /// Init reads skuDatas[index] directly, so index must lie inside the list.
    /// </summary>
    public SKUInfoEditWindow(List<SKUDataVm> skuDatas, int index)
    {
      InitializeComponent();

      skuInfos = skuDatas;
      pageCtrl.Init(skuInfos.Count, index);
      // Both handlers save the shown entry before loading the new index, so edits are kept when
      // paging.
      pageCtrl.PreviousEvent = OnPreviouse;
      pageCtrl.NextEvent = OnNext;
      Init(index);
    }

    private void Init(int index)
    {
      skuInfo = skuInfos[index];
      if (null != skuInfo) {
        TaobaoSKUCodeEdit.Text = skuInfo.TaobaoSKUCode;
        SalePropListEdit.Text = skuInfo.SalePropList;
        WarehouseNameEdit.Text = skuInfo.WarehouseName;
        ShelfNameEdit.Text = skuInfo.ShelfName;
        PositionNameEdit.Text = skuInfo.PositionName;
      }
    }

    private void OnPreviouse(int index)
    {
      save(false);
      Init(index);
    }

    private void OnNext(int index)
    {
      save(false);
      Init(index);
    }

    /// <summary>
    /// With isBack true and the three location fields unchanged, an OK notice is shown without a
    /// service call; otherwise the result of the call is shown.
    /// </summary>
    private void save(bool isBack)
    {
      string oldWarehouseName = null, oldShelfName = null, oldPositionName = null;
      if (null != skuInfo) {
        if (skuInfo.WarehouseName == this.WarehouseNameEdit.Text
           && skuInfo.ShelfName == this.ShelfNameEdit.Text
           && skuInfo.PositionName == this.PositionNameEdit.Text) {
          if (isBack) {
            SaveComplete(skuInfo);
          }
          return;
        }
        // The list entry takes the new values before the remote call and gets its old values back
        // if the call fails.
        oldWarehouseName = skuInfo.WarehouseName;
        oldShelfName = skuInfo.ShelfName;
        oldPositionName = skuInfo.PositionName;
        skuInfo.WarehouseName = this.WarehouseNameEdit.Text;
        skuInfo.ShelfName = this.ShelfNameEdit.Text;
        skuInfo.PositionName = this.PositionNameEdit.Text;
      }

      var execResult = SaveProcess(skuInfo);
      // A string result is the exception message from SaveProcess, so the service call failed.
      if (execResult is string && null != skuInfo) {
        skuInfo.WarehouseName = oldWarehouseName;
        skuInfo.ShelfName = oldShelfName;
        skuInfo.PositionName = oldPositionName;
      }
      if (isBack) {
        SaveComplete(execResult);      // 此處一定執行
      }      
    }
                
    private void btnSave_Click(object sender, RoutedEventArgs e)
    {      
      save(true);
    }

    /// <summary>
    /// A null entry makes this return null, which SaveComplete ignores.
    /// </summary>
    private object SaveProcess(object param)
    {
      var skuData = param as SKUDataVm;
      var mgr = ServiceMgr.Instance.GetClientProxyService("ICommodityMgr") as ICommodityMgr;
      try {
        if (null != skuData) {
          var skuDatas = new List<SKUData>();
          skuDatas.Add(skuData);
          mgr.ModifySKUData(skuDatas);
        }
        return skuData;
      } catch (Exception ex) {
        return ex.Message;
      }
    }

    private void SaveComplete(object param)
    {
      if (param is SKUDataVm) {
        var skuData = param as SKUDataVm;
        if (null != skuData) {
          NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
        }
      } else if (param is string) {
        var msg = param as string;
        if (!string.IsNullOrEmpty(msg)) {
          MessageDialog.Show(msg);
        }
      }
    }

    public int getCurrentIndex()
    {
      return pageCtrl.getCurrentIndex();
    }

    private void backButton_Click(object sender, RoutedEventArgs e)
    {
      // The dialog result is true whenever an entry is loaded, whether or not it was saved.
      if (null != skuInfo) {
        this.DialogResult = true;
      } else {
        this.DialogResult = false;
      }
      this.Close();
    }
  }
}
