/*
 * Holds a named group of StoreBand items with a nullable check state for the whole group, a
 * checked count and a status-changed flag. Only the group check state raises PropertyChanged.
 * Setting it also sets IsStatusChanged to true, and that flag stays true until something assigns
 * false.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace OrderMainView.Model
{
    public class StoreGroup : INotifyPropertyChanged
    {
        private string _GroupName;
        /// <summary>
        /// Starts as true, so a new group reads as checked until it is assigned otherwise.
        /// </summary>
        private Nullable<bool> _isChekcedGroup = true;
        private int _checkedCount;
        private bool _isStatusChanged;
        private ObservableCollection<StoreBand> _allStoreList = new ObservableCollection<StoreBand>();

        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        public int CheckedCount
        {
            get { return _checkedCount; }
            set { _checkedCount = value; }
        }
        public bool IsStatusChanged
        {
            get { return _isStatusChanged; }
            set { _isStatusChanged = value; }
        }
        public Nullable<bool> IsChekcedGroup
        {
            get
            {
                return _isChekcedGroup;
            }

            set
            {
                // The event is raised before IsStatusChanged is set, so a PropertyChanged handler
                // still sees the old flag value.
                _isChekcedGroup = value;
                RaisePropertyChanged("IsChekcedGroup");
                IsStatusChanged = true;
            }
        }
        /// <summary>
        /// The list starts empty rather than null, and replacing it through the setter raises no
        /// change notification.
        /// </summary>
        public ObservableCollection<StoreBand> AllStoreList
        {
            get { return _allStoreList; }
            set { _allStoreList = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
