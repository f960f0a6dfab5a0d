/*
 * Lets the user sort stores into remark groups with two lists: the left list holds stores with an
 * empty remark, and the right list holds stores whose remark equals the chosen group. The
 * constructor starts a background load and shows the window. InitProgress fills AllStorelist from
 * the store service, derives the group names and fills both lists. ToRight and ToLeft move the
 * selected stores and rewrite their Remark in memory only. Confirm later sends every store's
 * remark back through iStore in the background.
 */
using DevExpress.Xpf.Editors;
using KdgjCommon.Task;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using PriteLio;
using PriteLio.DbModel;
using Service;
using StoreManager.View;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IClient;

namespace StoreManager.ViewModel
{
    public class StoreGroupVM : ViewModelWindow
    {
        private StoreGroupWindow window;
        /// <summary>
        /// 初始数据-左边店铺
        /// </summary>
        private List<StoreInfo> initLeftList = new List<StoreInfo>();
        /// <summary>
        /// 初始数据-右边店铺
        /// </summary>
        private List<StoreInfo> initRightList = new List<StoreInfo>();
        /// <summary>
        /// 全部户的集合
        /// </summary>
        private ObservableCollection<StoreInfo> AllStorelist = new ObservableCollection<StoreInfo>();
        /// <summary>
        /// Fetched lazily in InitProgress; SavePreogress uses it without fetching it, so a load
        /// must run before a save.
        /// </summary>
        private IStoreMgr iStore = null;
        //备注(分组)集合
        private List<string> groups = new List<string>();
        //备注(分组)集合
        public List<string> Groups
        {
            get
            {
                return groups;
            }
            set
            {
                groups = value;
                RaisePropertyChanged("Groups");
            }
        }


        /// <summary>
        /// 备注
        /// </summary>
        private string currentGroup;
        /// <summary>
        /// 初始备注
        /// </summary>
        public string CurrentGroup
        {
            get
            {
                return currentGroup;
            }
            set
            {
                currentGroup = value;
                // A null or empty group leaves RightList unchanged; any other value refilters it
                // at once.
                if (!string.IsNullOrEmpty(currentGroup))
                {
                    SetRightList();
                }
                RaisePropertyChanged("CurrentGroup");
            }
        }

        /// <summary>
        /// ViewModel全局变量
        /// </summary>
        List<StoreInfo> leftList = new List<StoreInfo>();
        /// <summary>
        /// 没有备注
        /// ViewModel全局变量
        /// </summary>
        public List<StoreInfo> LeftList
        {
            get
            {
                return leftList;
            }
            set
            {
                leftList = value;
                RaisePropertyChanged("LeftList");
            }
        }
        List<StoreInfo> rightList = new List<StoreInfo>();
        /// <summary>
        /// 跟分组=CurrentGroup
        /// ViewModel全局变量
        /// </summary>
        public List<StoreInfo> RightList
        {
            get
            {
                return rightList;
            }
            set
            {
                rightList = value;
                RaisePropertyChanged("RightList");
            }
        }

        /// <summary>
        /// 点击备注，修改右侧list数据
        /// </summary>
        private void SetRightList()
        {

            // Exact string match: for the group "A", only stores whose Remark is exactly "A" are
            // shown.
            RightList = AllStorelist.Where(s => s.Remark == CurrentGroup).ToList();
        }
        /// <summary>
        /// 获取选中的数据
        /// </summary>
        /// <param name="listBox"></param>
        /// <returns></returns>
        private List<StoreInfo> GetSelectedItems(ListBoxEdit listBox)
        {
            // Each selected item is cast to StoreInfo, so the list box must be bound to StoreInfo
            // items.
            ObservableCollection<object> CollectionItems = listBox.SelectedItems;
            List<StoreInfo> lst = new List<StoreInfo>();
            foreach (object item in CollectionItems)
            {
                lst.Add((StoreInfo)item);
            }
            // Left selections are ordered by Name and right selections by Remark, so moved stores
            // are appended in that order.
            if (listBox == window.leftListBox)
            {

                lst.Sort((x, y) =>
                {
                    return x.Name.CompareTo(y.Name);
                });
            }
            else
            {
                lst.Sort((x, y) =>
                {
                    return x.Remark.CompareTo(y.Remark);
                });
            }

            return lst;

        }
        /// <summary>
        /// 向右
        /// </summary>
        public ICommand CmdToRight { get; set; }
        /// <summary>
        /// 向左
        /// </summary>
        public ICommand CmdToLeft { get; set; }
        public ICommand CmdToNew { get; set; }


        public StoreGroupVM()
        {

            CmdToRight = new DevExpress.Xpf.Mvvm.DelegateCommand<object>(t => ToRight(), true);
            CmdToLeft = new DevExpress.Xpf.Mvvm.DelegateCommand<object>(t => ToLeft(), true);
            // InitProgress does the loading and InitComplete is the completion callback, which is
            // empty.
            TaskBackgroundService.Start(null, InitProgress, InitComplete, true);
            window = new StoreGroupWindow();
            window.DataContext = this;
            window.Show();

        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object InitProgress(object obj)
        {
            if (iStore == null)
                iStore = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
            // ResetInited is called before Init on every load.
            iStore.ResetInited();
            iStore.Init();
            //StoreInfo  
            var StoreInfoList = iStore.GetAllOperableStoreInfo();
            if (StoreInfoList != null && StoreInfoList.Count > 0)
            {
                StoreInfoList.ForEach(s =>
                {
                    AllStorelist.Add(s);
                });

            }
            if (AllStorelist != null && AllStorelist.Count > 0)
            {
                // Both null and empty remarks count as ungrouped, so the stores that ToLeft resets
                // to "" also land here.
                LeftList = AllStorelist.Where(s => String.IsNullOrEmpty(s.Remark)).ToList();
                initLeftList = leftList;
                initRightList = AllStorelist.Where(s => s.Remark == CurrentGroup).ToList();
                // Distinct non-empty remarks in store order: the remarks "", "A", "B", "A" give
                // the groups ["A", "B"].
                Groups = AllStorelist.Where(t => !String.IsNullOrEmpty(t.Remark)).Select(S => S.Remark).Distinct().ToList();
                if (Groups != null && Groups.Count > 0)
                {
                    // The first group is selected automatically; the setter already calls
                    // SetRightList, so the next call repeats that filter.
                    CurrentGroup = Groups[0];
                    SetRightList();
                }
            }

            return null;
        }
        /// <summary>
        /// 初始化完成
        /// </summary>
        /// <param name="obj"></param>
        private void InitComplete(object obj)
        {
        }
        /// <summary>
        /// 向右
        /// </summary>
        private void ToRight()
        {
            var items = GetSelectedItems(window.leftListBox);
            // An empty selection does nothing, and even the group check is skipped.
            if (items.Count == 0)
            {
                return;
            }
            if (String.IsNullOrEmpty(CurrentGroup))
            {
                MessageDialog.Show("请选择分组");
                return;
            }
            List<StoreInfo> tmp = new List<StoreInfo>();
            tmp.AddRange(RightList);
            foreach (var item in items)
            {
                // The Remark of the selected object is changed, and any AllStorelist entry with
                // the same ID is also updated, so the later save sees the new group.
                item.Remark = CurrentGroup;
                tmp.Add(item);
                var i = AllStorelist.FirstOrDefault(s => s.ID == item.ID);
                if (i != null)
                    i.Remark = CurrentGroup;
            }

            // New lists are assigned rather than mutated, so the setters raise PropertyChanged and
            // the list boxes rebind.
            RightList = tmp;
            var leftTmp = new List<StoreInfo>();
            leftTmp.AddRange(LeftList);
            // Except removes the moved objects using the element type's equality and also drops
            // any duplicates still in the list.
            leftTmp = leftTmp.Except(items).ToList();
            LeftList = leftTmp;
            window.leftListBox.UnSelectAll();


        }
        /// <summary>
        /// 向左
        /// </summary>
        private void ToLeft()
        {
            var items = GetSelectedItems(window.rightListBox);
            if (items.Count == 0)
            {
                return;
            }
            var tmpLeftList = new List<StoreInfo>();
            tmpLeftList.AddRange(LeftList);
            tmpLeftList.AddRange(items);
            // The loop clears the remark of every store in the new left list, not only the moved
            // ones, setting it to "" rather than null.
            for (int i = 0; i < tmpLeftList.Count; i++)
            {

                tmpLeftList[i].Remark = "";
                var x = AllStorelist.FirstOrDefault(s => s.ID == tmpLeftList[i].ID);
                if (x != null)
                    x.Remark = "";
            }
            LeftList = tmpLeftList;
            var tmp = new List<StoreInfo>();
            tmp.AddRange(RightList);
            tmp = tmp.Except(items).ToList();
            RightList = tmp;
            // Clearing the selection stops the same items from being moved again by the next
            // click.
            window.rightListBox.UnSelectAll();
        }

        public override void Confirm()
        {
            // The save runs through TaskBackgroundService, and SaveComplete reports success once
            // it ends.
            TaskBackgroundService.Start(null, SavePreogress, SaveComplete, true);
        }

        private object SavePreogress(object obj)
        {
            if (AllStorelist != null && AllStorelist.Count > 0)
            {
                // Every store is written, changed or not, using the in-memory remarks built by
                // ToRight and ToLeft.
                foreach (var item in AllStorelist)
                {
                    iStore.UpdateStoreRemark(item);
                }
            }
            return null;
        }

        private void SaveComplete(object obj)
        {
            NotifyDialog.Notify("保存成功！");
        }

        public override void Close()
        {
            // The window is only closed here; the view model keeps its data.
            if (window != null)
            {
                window.Close();
            }
        }
    }
}
