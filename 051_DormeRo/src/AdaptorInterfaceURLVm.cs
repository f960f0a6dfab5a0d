/*
 * Wraps an AdaptorInterfaceURL record from PriteLio.DbModel in a bindable object that raises
 * PropertyChanged each time one of its six properties is set. The two implicit operators copy
 * values field by field between the record and this wrapper, so every conversion yields a separate
 * object and later edits to one never reach the other. Clone makes a new wrapper with the same
 * values, and CopyFrom overwrites an existing wrapper in place.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    public class AdaptorInterfaceURLVm : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Stays null while nothing is subscribed, which is why every setter checks it before
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private string _Name;
        public string Name
        {
            get { return _Name; }
            // Raises on every assignment, even when the value is unchanged; the string passed must
            // equal the property name or bound views will not refresh.
            set { _Name = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name")); }
        }
        private string _ServerAddr;
        public string ServerAddr
        {
            get { return _ServerAddr; }
            set { _ServerAddr = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ServerAddr")); }
        }
        private string _URL;
        public string URL
        {
            get { return _URL; }
            set { _URL = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("URL")); }
        }
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ID")); }
        }
        private DateTime _LastOperateTime;
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set { _LastOperateTime = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime")); }
        }
        private int _IsDelete;
        public int IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDelete")); }
        }
        /// <summary>
        /// Copies through the setters, but the new instance has no subscribers yet, so nothing is
        /// raised; strings are shared references, which is harmless because strings are immutable.
        /// </summary>
        public object Clone()
        {
            var rslt = new AdaptorInterfaceURLVm();
            rslt.Name = Name;
            rslt.ServerAddr = ServerAddr;
            rslt.URL = URL;
            rslt.ID = ID;
            rslt.LastOperateTime = LastOperateTime;
            rslt.IsDelete = IsDelete;
            return rslt;
        }
        /// <summary>
        /// A null record converts to null instead of throwing.
        /// </summary>
        public static implicit operator AdaptorInterfaceURLVm(AdaptorInterfaceURL val)
        {
            if (val == null)
                return null;
            AdaptorInterfaceURLVm rslt = new AdaptorInterfaceURLVm();
            rslt.Name = val.Name;
            rslt.ServerAddr = val.ServerAddr;
            rslt.URL = val.URL;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        public static implicit operator AdaptorInterfaceURL(AdaptorInterfaceURLVm val)
        {
            if (val == null)
                return null;
            AdaptorInterfaceURL rslt = new AdaptorInterfaceURL();
            rslt.Name = val.Name;
            rslt.ServerAddr = val.ServerAddr;
            rslt.URL = val.URL;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        /// <summary>
        /// Goes through the setters, so listeners on this instance get six notifications in
        /// declaration order, even for equal values; a null source leaves everything untouched.
        /// </summary>
        public void CopyFrom(AdaptorInterfaceURLVm val)
        {
            if (val == null)
                return;
            Name = val.Name;
            ServerAddr = val.ServerAddr;
            URL = val.URL;
            ID = val.ID;
            LastOperateTime = val.LastOperateTime;
            IsDelete = val.IsDelete;
        }

    }
}
