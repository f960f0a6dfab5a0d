/*
 * Holds one DBSynInfo row from PriteLio.DbModel as a bindable object whose ten property setters
 * each store the value and then notify listeners by property name. Data moves between the stored
 * record and this wrapper only through the two implicit operators, each of which builds a fresh
 * object and copies every field, so a wrapper and the record it came from are never the same
 * instance. Clone duplicates a wrapper for independent editing, while CopyFrom pushes another
 * wrapper's values into this one so that existing bindings see the change. None of the members
 * check or relate the values they copy, including the two version numbers.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    public class DBSynInfoVm : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Null until a handler is attached; each setter tests it so that assignments on an unbound
        /// instance do not throw.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private string _TableName;
        public string TableName
        {
            get { return _TableName; }
            // Notifies after storing, so a handler that reads TableName already sees the new
            // value; assignment of an equal value still notifies.
            set { _TableName = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("TableName")); }
        }
        private int _Type;
        public int Type
        {
            get { return _Type; }
            set { _Type = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Type")); }
        }
        private int _GroupID;
        public int GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("GroupID")); }
        }
        private int _Period;
        public int Period
        {
            get { return _Period; }
            set { _Period = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Period")); }
        }
        /// <summary>
        /// ClientSynVersion and ServerSynVersion are stored and copied as given; nothing here
        /// compares them or keeps one at or above the other.
        /// </summary>
        private long _ClientSynVersion;
        public long ClientSynVersion
        {
            get { return _ClientSynVersion; }
            set { _ClientSynVersion = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ClientSynVersion")); }
        }
        private long _ServerSynVersion;
        public long ServerSynVersion
        {
            get { return _ServerSynVersion; }
            set { _ServerSynVersion = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ServerSynVersion")); }
        }
        private long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set { _BossID = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BossID")); }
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
        /// The result starts with no subscribers, so the setter calls it makes raise nothing;
        /// changing the copy later notifies only handlers attached to the copy.
        /// </summary>
        public object Clone()
        {
            var rslt = new DBSynInfoVm();
            rslt.TableName = TableName;
            rslt.Type = Type;
            rslt.GroupID = GroupID;
            rslt.Period = Period;
            rslt.ClientSynVersion = ClientSynVersion;
            rslt.ServerSynVersion = ServerSynVersion;
            rslt.BossID = BossID;
            rslt.ID = ID;
            rslt.LastOperateTime = LastOperateTime;
            rslt.IsDelete = IsDelete;
            return rslt;
        }
        /// <summary>
        /// Because the conversion is implicit, assigning a DBSynInfo to a DBSynInfoVm variable
        /// silently builds a new object; for example, changing Period on the original afterwards
        /// does not change the wrapper. Null maps to null.
        /// </summary>
        public static implicit operator DBSynInfoVm(DBSynInfo val)
        {
            if (val == null)
                return null;
            DBSynInfoVm rslt = new DBSynInfoVm();
            rslt.TableName = val.TableName;
            rslt.Type = val.Type;
            rslt.GroupID = val.GroupID;
            rslt.Period = val.Period;
            rslt.ClientSynVersion = val.ClientSynVersion;
            rslt.ServerSynVersion = val.ServerSynVersion;
            rslt.BossID = val.BossID;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        /// <summary>
        /// Produces a new DBSynInfo with all ten fields, ID included, so whatever consumes it gets
        /// the wrapper's ID rather than a new one.
        /// </summary>
        public static implicit operator DBSynInfo(DBSynInfoVm val)
        {
            if (val == null)
                return null;
            DBSynInfo rslt = new DBSynInfo();
            rslt.TableName = val.TableName;
            rslt.Type = val.Type;
            rslt.GroupID = val.GroupID;
            rslt.Period = val.Period;
            rslt.ClientSynVersion = val.ClientSynVersion;
            rslt.ServerSynVersion = val.ServerSynVersion;
            rslt.BossID = val.BossID;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        /// <summary>
        /// Replaces all ten values through the setters, raising ten PropertyChanged events from
        /// TableName to IsDelete in that order; passing null is a no-op rather than an error.
        /// </summary>
        public void CopyFrom(DBSynInfoVm val)
        {
            if (val == null)
                return;
            TableName = val.TableName;
            Type = val.Type;
            GroupID = val.GroupID;
            Period = val.Period;
            ClientSynVersion = val.ClientSynVersion;
            ServerSynVersion = val.ServerSynVersion;
            BossID = val.BossID;
            ID = val.ID;
            LastOperateTime = val.LastOperateTime;
            IsDelete = val.IsDelete;
        }

    }
}
