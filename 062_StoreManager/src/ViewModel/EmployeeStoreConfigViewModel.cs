/*
 * Dialog model that assigns stores to employees using two lists: the right list holds the selected
 * employee's stores and the left list holds the rest. On construction it loads employees,
 * assignment rows and stores. A boss login gets all of them; any other login gets only itself and
 * its operable stores. Assignments are grouped per employee ID into name-sorted wrapper lists.
 * Choosing an employee rebuilds both lists from that grouping, the move commands shift selected
 * items between the lists, and Confirm sends the right list to the store manager and replaces the
 * cached entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Mvvm;
using IClient;
using KdgjCommon;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using MyUICallProxy;
using PriteLio.DbModel;
using PriteLio.Service;
using OrderMainView;
using Service;
using StoreManager.View;

namespace StoreManager.ViewModel
{
    public class EmployeeStoreConfigViewModel : NotifyObjectBase
    {
        public ICommand CmdToRight { get; set; }
        public ICommand CmdToLeft { get; set; }
        public ICommand CmdConfirm { get; set; }
        public ICommand CmdClose { get; set; }

        /// <summary>
        /// Cache of saved assignments per employee ID; its lists hold the same wrapper instances as
        /// allStoreList, which the reference-based Except calls below rely on.
        /// </summary>
        private IDictionary<long, List<StoreInfoWrap>> employeeStoreDict = new Dictionary<long, List<StoreInfoWrap>>();
        private List<StoreInfoWrap> leftStoreList = new List<StoreInfoWrap>();
        private List<StoreInfoWrap> rightStoreList = new List<StoreInfoWrap>();
        private List<StoreInfoWrap> allStoreList;

        private EmployeeStoreConfigWindow currentWindow;

        public EmployeeStoreConfigViewModel()
        {
            CmdToRight = new DelegateCommand<object>((t) => ToRight());
            CmdToLeft = new DelegateCommand<object>((t) => ToLeft());
            CmdConfirm = new DelegateCommand<object>((t) => Confirm());
            CmdClose = new DelegateCommand<object>((t) => Close());

            // Must run before SelectedEmployee is set, because the setter reads allStoreList and
            // the cache.
            InitProcess();

            currentWindow = new EmployeeStoreConfigWindow();
            currentWindow.DataContext = this;

            // Set only after the window exists, since InitStoreConfig clears selection on the
            // window's list boxes.
            SelectedEmployee = EmployeeList.Find(t => t.ID == ServiceUtil.Instance.EmployeeID);

            Utils.ShowDialog(currentWindow);
        }

        private void InitProcess()
        {
            List<EmployeeData> eList = null;
            List<EmployeeStore> esList = null;

            IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
            if (ServiceUtil.Instance.IsBossLogin)
            {
                // Only a boss login can save; other logins may view their own assignments but
                // Confirm stays disabled.
                ConfirmEnable = true;

                IUserMgr userMgr = ServiceMgr.Instance.GetClientService("IUserMgr") as IUserMgr;
                eList = userMgr.GetAllEmployee();
                esList = storeMgr.GetAllEmployeeStoreConfig();
                List<StoreInfo> sList = storeMgr.GetAllStoreInfo();
                // This ToList is ListHelper's conversion to StoreInfoWrap, and Sort then orders by
                // Name through CompareTo.
                allStoreList = sList.ToList();
                allStoreList.Sort();
            }
            else
            {
                ConfirmEnable = false;
                eList = new List<EmployeeData>();
                EmployeeData ed = new EmployeeData();
                ed.ID = ServiceUtil.Instance.EmployeeID;
                ed.NickName = ServiceUtil.Instance.EmployeeName;
                eList.Add(ed);

                esList = storeMgr.GetEmployeeStoreConfig(ed.ID);
                List<StoreInfo> sList = storeMgr.GetAllOperableStoreInfo();
                allStoreList = sList.ToList();
                allStoreList.Sort();
            }

            EmployeeList = eList;

            // Example: rows (E5,S1), (E5,S3), (E7,S1) give {5:[S1,S3], 7:[S1]}, and both S1
            // entries are the one wrapper found in allStoreList.
            foreach (EmployeeStore employeeStore in esList)
            {
                List<StoreInfoWrap> storeList = null;
                if (employeeStoreDict.ContainsKey(employeeStore.EmployeeID))
                {
                    storeList = employeeStoreDict[employeeStore.EmployeeID];
                }
                else
                {
                    storeList = new List<StoreInfoWrap>();
                    employeeStoreDict.Add(employeeStore.EmployeeID, storeList);
                }
                StoreInfoWrap newStore = allStoreList.Find(t => t.ID == employeeStore.StoreID);
                storeList.Add(newStore);
            }
            // Each employee's list is sorted by store name so the right list starts out ordered.
            foreach (List<StoreInfoWrap> storeLs in employeeStoreDict.Values)
            {
                List<StoreInfoWrap> storeList = storeLs;
                storeList.Sort();
            }
        }

        #region 绑定属性

        private bool confirmEnable;
        public bool ConfirmEnable
        {
            get { return confirmEnable; }
            set
            {
                confirmEnable = value;
                RaisePropertyChanged("ConfirmEnable");
            }
        }

        private List<EmployeeData> employeeList;
        public List<EmployeeData> EmployeeList
        {
            get { return employeeList; }
            set
            {
                employeeList = value;
                RaisePropertyChanged("EmployeeList");
            }
        }

        private EmployeeData selectedEmployee;
        public EmployeeData SelectedEmployee
        {
            get { return selectedEmployee; }
            set
            {
                selectedEmployee = value;
                RaisePropertyChanged("SelectedEmployee");
                InitStoreConfig();
            }
        }

        public List<StoreInfoWrap> LeftStoreList
        {
            get { return leftStoreList; }
            set
            {
                leftStoreList = value;
                RaisePropertyChanged("LeftStoreList");
            }
        }

        public List<StoreInfoWrap> RightStoreList
        {
            get { return rightStoreList; }
            set
            {
                rightStoreList = value;
                RaisePropertyChanged("RightStoreList");
            }
        }

        #endregion

        private void InitStoreConfig()
        {
            currentWindow.leftListBox.UnSelectAll();
            currentWindow.rightListBox.UnSelectAll();

            // An employee ID of 0 gets two empty lists.
            if (SelectedEmployee.ID == 0)
            {
                LeftStoreList = new List<StoreInfoWrap>();
                RightStoreList = new List<StoreInfoWrap>();
            }
            else
            {
                if (employeeStoreDict.ContainsKey(SelectedEmployee.ID))
                {
                    List<StoreInfoWrap> orgRightList = employeeStoreDict[SelectedEmployee.ID];
                    List<StoreInfoWrap> rightList = new List<StoreInfoWrap>();
                    // A copy is bound so that moves do not touch the cached entry until Confirm
                    // replaces it.
                    rightList.AddRange(orgRightList);
                    RightStoreList = rightList;

                    // Except compares by reference, which works because the cached lists reuse
                    // allStoreList instances.
                    List<StoreInfoWrap> leftList = allStoreList.Except(orgRightList).ToList();
                    LeftStoreList = leftList;
                }
                else
                {
                    RightStoreList = new List<StoreInfoWrap>();
                    // allStoreList is bound directly; the move methods copy before changing, so it
                    // is never altered.
                    LeftStoreList = allStoreList;
                }
            }
        }

        /// <summary>
        /// Every selected item is cast to StoreInfoWrap, so the list boxes must contain only those
        /// wrappers.
        /// </summary>
        private List<StoreInfoWrap> GetSelectedItems(ListBoxEdit listBox)
        {
            ObservableCollection<object> selectedItems = listBox.SelectedItems;

            List<StoreInfoWrap> stores = new List<StoreInfoWrap>();
            foreach (object item in selectedItems)
            {
                stores.Add((StoreInfoWrap)item);
            }
            return stores;
        }

        /// <summary>
        /// New lists are built and assigned instead of being changed in place, so the setters raise
        /// change notices with fresh references. Example: left [A,B,C] with B selected gives right
        /// [...,B] sorted and left [A,C].
        /// </summary>
        private void ToRight()
        {
            List<StoreInfoWrap> storeList = GetSelectedItems(currentWindow.leftListBox);
            if (storeList.Count == 0)
            {
                return;
            }

            List<StoreInfoWrap> rList = new List<StoreInfoWrap>();
            rList.AddRange(RightStoreList);
            rList.AddRange(storeList);
            rList.Sort();
            RightStoreList = rList;

            List<StoreInfoWrap> lList = new List<StoreInfoWrap>();
            lList.AddRange(LeftStoreList);
            // The selected items are the very objects bound in the left list, so the
            // reference-based Except removes them.
            lList = lList.Except(storeList).ToList();
            lList.Sort();
            LeftStoreList = lList;
        }
        private void ToLeft()
        {
            List<StoreInfoWrap> storeList = GetSelectedItems(currentWindow.rightListBox);
            if (storeList.Count == 0)
            {
                return;
            }

            List<StoreInfoWrap> lList = new List<StoreInfoWrap>();
            lList.AddRange(LeftStoreList);
            lList.AddRange(storeList);
            lList.Sort();
            LeftStoreList = lList;

            List<StoreInfoWrap> rList = new List<StoreInfoWrap>();
            rList.AddRange(RightStoreList);
            rList = rList.Except(storeList).ToList();
            rList.Sort();
            RightStoreList = rList;
        }

        private void Confirm()
        {
            if (allStoreList == null)
            {
                return;
            }

            // One row per right-list store for the selected employee, each with an empty remark.
            List<EmployeeStore> list = new List<EmployeeStore>();
            foreach (StoreInfoWrap store in RightStoreList)
            {
                EmployeeStore es = new EmployeeStore();
                es.EmployeeID = SelectedEmployee.ID;
                es.StoreID = store.ID;
                es.Remark = "";
                list.Add(es);
            }
            // The service call is handed to MyCall.ThreadInvoke, and the cache update below
            // follows directly after it in this method.
            MyCall.ThreadInvoke(delegate
            {
                IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
                storeMgr.SetEmployeeStoreConfig(SelectedEmployee.ID, list);
            });

            // The cache stores a copy so later moves cannot change it; Remove before Add avoids a
            // duplicate-key exception on the second save.
            List<StoreInfoWrap> rList = new List<StoreInfoWrap>();
            rList.AddRange(RightStoreList);
            employeeStoreDict.Remove(SelectedEmployee.ID);
            employeeStoreDict.Add(SelectedEmployee.ID, rList);

            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
            // Refreshes the trade view's store navigation bar so it reflects the new assignment.
            TradeMainManager.Instance.ChangeStoreNavBar();
        }
        private void Close()
        {
            if (currentWindow != null)
            {
                // Marks the dialog as cancelled before it closes.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }

    /// <summary>
    /// List item for stores: ToString supplies the displayed name and CompareTo orders by Name
    /// using string.Compare. Equals is not overridden, so equality and Except work by reference.
    /// </summary>
    public class StoreInfoWrap : IComparable<StoreInfoWrap>
    {
        public long ID { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Copies ID and Name into a new wrapper; a null StoreInfo becomes null.
        /// </summary>
        public static implicit operator StoreInfoWrap(StoreInfo val)
        {
            if (val == null)
                return null;

            StoreInfoWrap result = new StoreInfoWrap
            {
                ID = val.ID,
                Name = val.Name,
            };
            return result;
        }

        #region IComparable<StoreInfoWrap> Members

        public int CompareTo(StoreInfoWrap other)
        {
            return string.Compare(this.Name, other.Name); ;
        }

        #endregion
    }

    /// <summary>
    /// Same ID-and-name wrapper pattern for EmployeeData, with a null input giving null.
    /// </summary>
    public class EmployeeDataWrap
    {
        public long ID { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public static implicit operator EmployeeDataWrap(EmployeeData val)
        {
            if (val == null)
                return null;

            EmployeeDataWrap result = new EmployeeDataWrap
            {
                ID = val.ID,
                Name = val.Name,
            };
            return result;
        }

        #region IComparable<EmployeeDataWrap> Members

        public int CompareTo(EmployeeDataWrap other)
        {
            return string.Compare(this.Name, other.Name);
        }

        #endregion
    }

    /// <summary>
    /// Holds one employee and one store together as a pair.
    /// </summary>
    public class EmployeeStoreData
    {
        public EmployeeStoreData(EmployeeInfo employeeInfo, StoreInfo store)
        {
            Employee = employeeInfo;
            Store = store;
        }

        public EmployeeInfo Employee { get; set; }
        public StoreInfo Store { get; set; }
    }

    public static class ListHelper
    {
        /// <summary>
        /// Converts each StoreInfo through the implicit operator, keeping order; a null list
        /// returns null rather than an empty list.
        /// </summary>
        public static List<StoreInfoWrap> ToList(this List<StoreInfo> list)
        {
            if (list == null)
                return null;

            List<StoreInfoWrap> result = new List<StoreInfoWrap>();
            StoreInfoWrap item;
            foreach (StoreInfo subItem in list)
            {
                item = subItem;
                result.Add(item);
            }

            return result;
        }
    }
}
