/*
 * Lets the user choose which express companies are enabled, and in what order, using two list
 * boxes. The left box holds disabled companies in the default ordering of ExpressInfoWrap, and the
 * right box holds enabled ones ordered by ShowOrder. InitProcess loads both lists from the
 * IExpressMgr client service, the move commands rebuild them from the window's current selections,
 * and Confirm sends every company's flag and order back. Right-side ShowOrder is kept equal to
 * each item's index in RightList, which UpMove and DownMove depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using KdgjCommon;
using KdgjCommon.ViewModel;
using System.Collections.ObjectModel;
using Service;
using ExpressManager.Model;
using DevExpress.Xpf.Mvvm;
using DevExpress.Xpf.Editors;
using System.Windows;
using IClient;
using PriteLio.Service.Express;
using KdgjControls.Message;
using ExpressManager.View;
using MyUICallProxy;

namespace ExpressManager.ViewModel
{
    public class ExpressCompanyConfigViewModel : NotifyObjectBase
    {
        ExpressCompanyConfigWindow currentWindow;

        public ICommand CmdToRight { get; set; }

        public ICommand CmdToLeft{ get; set; }

        public ICommand CmdUpMove{ get; set; }

        public ICommand CmdDownMove { get; set; }

        public ICommand CmdQuery { get; set; }

        public ICommand CmdConfirm { get; set; }

        public ICommand CmdClose { get; set; }

        public ICommand CmdStoreDefExpress { get; set; }
        /// <summary>
        /// List&lt;T&gt; raises no change events, so every edit builds a new list and assigns it
        /// through LeftList or RightList, whose setters raise PropertyChanged to refresh the bound
        /// list boxes.
        /// </summary>
        private List<ExpressInfoWrap> leftList = new List<ExpressInfoWrap>();
        private List<ExpressInfoWrap> rightList = new List<ExpressInfoWrap>();

        public ExpressCompanyConfigViewModel()
        {
            // Every command is created with canExecute true; the move handlers cope with an empty
            // selection themselves.
            CmdToRight = new DelegateCommand<object>(t => ToRight(), true);
            CmdToLeft = new DelegateCommand<object>(t => ToLeft(), true);
            CmdUpMove = new DelegateCommand<object>(t => UpMove(), true);
            CmdDownMove = new DelegateCommand<object>(t => DownMove(), true);

            CmdQuery = new DelegateCommand<object>(t => Query(), true);
            CmdConfirm = new DelegateCommand<object>(t => Confirm(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);

            CmdStoreDefExpress = new DelegateCommand<object>(t => StoreDefExpress(), true);
            
            // The lists are loaded before the window gets this object as DataContext, so the first
            // binding already sees the data.
            InitProcess();
            currentWindow = new ExpressCompanyConfigWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        /// <summary>
        /// A company goes left only if no enabled company has the same Name, so matching is by
        /// name, not by reference. The enabled list keeps the service's order and is renumbered
        /// from zero; for example, three enabled companies get ShowOrder 0, 1 and 2.
        /// </summary>
        private void InitProcess()
        {
            List<ExpressInfoWrap> allList = new List<ExpressInfoWrap>();
            // This local hides the rightList field, which changes only through the RightList
            // setter.
            List<ExpressInfoWrap> rightList = new List<ExpressInfoWrap>();

            IClient.IExpressMgr dllClient = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;

            allList = ListHelper.ToList(dllClient.GetAllExpressInfo());
            rightList = ListHelper.ToList(dllClient.GetEnableExpressInfo());

            List<ExpressInfoWrap> leftListTemp = new List<ExpressInfoWrap>();
            foreach (ExpressInfoWrap EIW in allList)
            {
                if (rightList.FindAll(t => t.Name == EIW.Name).Count > 0)
                    continue;

                leftListTemp.Add(EIW);
            }
            leftListTemp.Sort();
            LeftList = leftListTemp;

            for (int i = 0; i < rightList.Count; i++)
            {
                rightList[i].ShowOrder = i;
            }
            RightList = rightList;
        }

        public List<ExpressInfoWrap> LeftList
        {
            get { return leftList; }
            set
            {
                leftList = value;
                this.RaisePropertyChanged("LeftList");
            }
        }

        public List<ExpressInfoWrap> RightList
        {
            get { return rightList; }
            set
            {
                rightList = value;
                this.RaisePropertyChanged("RightList");
            }
        }

        /// <summary>
        /// Returns the selection in list order rather than click order: by Name on the left and by
        /// ShowOrder on the right. For example, clicking ShowOrder 3 and then 1 yields [1, 3],
        /// which UpMove and DownMove need in order to detect adjacent selected items.
        /// </summary>
        private List<ExpressInfoWrap> GetSelectedItems(ListBoxEdit listBox)
        {
            ObservableCollection<object> collection = listBox.SelectedItems;

            List<ExpressInfoWrap> resultList = new List<ExpressInfoWrap>();
            foreach (object obj in collection)
            {
                resultList.Add((ExpressInfoWrap)obj);
            }

            if (listBox == currentWindow.leftListBox)
            {
                resultList.Sort(delegate(ExpressInfoWrap x, ExpressInfoWrap y)
                {
                    return x.Name.CompareTo(y.Name);
                });
            }
            else
            {
                resultList.Sort(delegate(ExpressInfoWrap x, ExpressInfoWrap y)
                {
                    return x.ShowOrder.CompareTo(y.ShowOrder);
                });
            }

            return resultList;
        }

        /// <summary>
        /// Appends the selected items to the right list, numbering them from its current count:
        /// with three enabled items (0..2), two moved items get 3 and 4. They are then removed from
        /// the left list, which is re-sorted.
        /// </summary>
        private void ToRight()
        {
            List<ExpressInfoWrap> selectedList = GetSelectedItems(currentWindow.leftListBox);
            if (selectedList.Count == 0)
                return;

            List<ExpressInfoWrap> rightList = new List<ExpressInfoWrap>();
            rightList.AddRange(RightList);
            foreach (ExpressInfoWrap EIW in selectedList)
            {
                EIW.ShowOrder = rightList.Count;
                rightList.Add(EIW);
            }
            RightList = rightList;

            List<ExpressInfoWrap> leftList = new List<ExpressInfoWrap>();
            leftList.AddRange(LeftList);
            leftList = leftList.Except(selectedList).ToList();
            leftList.Sort();
            LeftList = leftList;

            currentWindow.leftListBox.UnSelectAll();
        }

        /// <summary>
        /// Returns the selected items to the left list and renumbers the remaining right items to
        /// close gaps: removing ShowOrder 1 from 0, 1, 2 leaves two items numbered 0 and 1.
        /// </summary>
        private void ToLeft()
        {
            List<ExpressInfoWrap> selectedList = GetSelectedItems(currentWindow.rightListBox);
            if (selectedList.Count == 0)
                return;

            List<ExpressInfoWrap> leftList = new List<ExpressInfoWrap>();
            leftList.AddRange(LeftList);
            leftList.AddRange(selectedList);
            leftList.Sort();
            LeftList = leftList;

            List<ExpressInfoWrap> rightList = new List<ExpressInfoWrap>();
            rightList.AddRange(RightList);
            rightList = rightList.Except(selectedList).ToList();
            for (int i = 0; i < rightList.Count; i++)
            {
                rightList[i].ShowOrder = i;
            }
            RightList = rightList;

            currentWindow.rightListBox.UnSelectAll();
        }

        /// <summary>
        /// Swaps each selected item with the one above it, in both ShowOrder and position. Items
        /// are handled top to bottom, and an item stays put when it is first or when the selected
        /// item before it sits directly above it, so a selected block moves as one. Selecting 2 and
        /// 3 moves 2 to 1 and then 3 to 2; selecting 0 and 1 moves nothing.
        /// </summary>
        private void UpMove()
        {
            List<ExpressInfoWrap> selectedList = GetSelectedItems(currentWindow.rightListBox);
            for (int i = 0; i < selectedList.Count; i++)
            {
                ExpressInfoWrap EIW = selectedList[i];
                if (EIW.ShowOrder == 0)
                    continue;

                if (i > 0)
                {
                    int preID = selectedList[i - 1].ShowOrder;
                    if (EIW.ShowOrder == preID + 1)
                        continue;
                }

                int curIndex = RightList.IndexOf(EIW);
                RightList[curIndex - 1].ShowOrder = EIW.ShowOrder;
                EIW.ShowOrder = EIW.ShowOrder - 1;
                RightList.Remove(EIW);
                RightList.Insert(curIndex - 1, EIW);
            }

            // RightList was changed in place, which raises no notification, so a sorted copy is
            // assigned to refresh the list box.
            List<ExpressInfoWrap> sortList = new List<ExpressInfoWrap>();
            sortList.AddRange(RightList);
            sortList.Sort(delegate(ExpressInfoWrap x, ExpressInfoWrap y)
            {
                return x.ShowOrder.CompareTo(y.ShowOrder);
            });
            RightList = sortList;
            return;
        }

        /// <summary>
        /// Mirrors UpMove, handling items bottom to top. With five items, selecting 3 and 4 moves
        /// nothing; selecting 2 and 3 moves 3 to 4 and then 2 to 3.
        /// </summary>
        private void DownMove()
        {
            List<ExpressInfoWrap> selectedList = GetSelectedItems(currentWindow.rightListBox);
            for (int i = selectedList.Count - 1; i >= 0; i--)
            {
                ExpressInfoWrap EIW = selectedList[i];
                if (EIW.ShowOrder == RightList.Count - 1)
                    continue;

                if (i < selectedList.Count - 1)
                {
                    int nextID = selectedList[i + 1].ShowOrder;
                    if (EIW.ShowOrder == nextID - 1)
                        continue;
                }

                int curIndex = RightList.IndexOf(EIW);
                RightList[curIndex + 1].ShowOrder = EIW.ShowOrder;
                EIW.ShowOrder = EIW.ShowOrder + 1;
                RightList.Remove(EIW);
                RightList.Insert(curIndex + 1, EIW);
            }

            List<ExpressInfoWrap> sortList = new List<ExpressInfoWrap>();
            sortList.AddRange(RightList);
            sortList.Sort(delegate(ExpressInfoWrap x, ExpressInfoWrap y)
            {
                return x.ShowOrder.CompareTo(y.ShowOrder);
            });
            RightList = sortList;
            return;
        }

        private void Query()
        {
            // Selections are cleared before InitProcess replaces both lists with newly loaded
            // items.
            currentWindow.leftListBox.UnSelectAll();
            currentWindow.rightListBox.UnSelectAll();

            InitProcess();
        }

        /// <summary>
        /// Sends every company in one list: left items as NotEnable with ShowOrder left at its
        /// default, and right items as Enable with their ShowOrder. After ThreadInvoke, the
        /// localized OperateOK notice is shown and the window stays open.
        /// </summary>
        private void Confirm()
        {
            List<ExpressEnableInfo> list = new List<ExpressEnableInfo>();
            foreach (ExpressInfoWrap EIW in LeftList)
            {
                ExpressEnableInfo info = new ExpressEnableInfo();
                info.ExpressID = EIW.ID;
                info.Enable = (int)ExpressEnableList.NotEnable;
                list.Add(info);
            }

            foreach (ExpressInfoWrap EIW in RightList)
            {
                ExpressEnableInfo info = new ExpressEnableInfo();
                info.ExpressID = EIW.ID;
                info.Enable = (int)ExpressEnableList.Enable;
                info.ShowOrder = EIW.ShowOrder;
                list.Add(info);
            }

            MyCall.ThreadInvoke(delegate()
            {
                IClient.IExpressMgr dllClient = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
                dllClient.SetExpressEnable(list);
            });

            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
        }

        private void Close()
        {
            if (null != currentWindow)
            {
                // DialogResult is set to false before closing, marking the dialog as cancelled.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

        private void StoreDefExpress()
        {
            // Constructing StoreExpressConfigViewModel is the whole action; nothing is read from
            // it afterwards.
            StoreExpressConfigViewModel vm = new StoreExpressConfigViewModel();
        }



    }
}
