/*
 * Exposes one UITableDefaulConfigInfo record from PriteLio.DbModel as a bindable object, with ten
 * properties whose setters store the value and then raise PropertyChanged with the property's
 * name. The implicit operators convert in both directions by copying every field into a newly
 * created object, so code can pass either type where the other is expected without sharing state
 * between them. Clone yields an independent wrapper with equal values, and CopyFrom overwrites
 * this wrapper from another one so current listeners are told about each field. The numeric fields
 * VisibleIndex and AllowSearchPanel are plain ints that are copied unchanged, with no range or
 * value checks at any step.
 */
using System;
using System.ComponentModel;
using PriteLio.DbModel;

namespace DormeRo
{
    public class UITableDefaulConfigInfoVm : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Null when no handler is attached, so every setter checks it before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private string _TableName;
        public string TableName
        {
            get { return _TableName; }
            // The handler runs after the field is updated, and it runs again on each assignment
            // even when the new text equals the old.
            set { _TableName = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("TableName")); }
        }
        private string _FieldName;
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FieldName")); }
        }
        private string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Caption")); }
        }
        /// <summary>
        /// Any int is accepted and passed on as is; a negative or duplicate index is not rejected
        /// or adjusted here.
        /// </summary>
        private int _VisibleIndex;
        public int VisibleIndex
        {
            get { return _VisibleIndex; }
            set { _VisibleIndex = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("VisibleIndex")); }
        }
        private int _AllowSearchPanel;
        public int AllowSearchPanel
        {
            get { return _AllowSearchPanel; }
            set { _AllowSearchPanel = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AllowSearchPanel")); }
        }
        private string _Alignment;
        public string Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Alignment")); }
        }
        private string _Filter;
        public string Filter
        {
            get { return _Filter; }
            set { _Filter = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Filter")); }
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
        /// Setting values on a fresh instance raises nothing because it has no subscribers; string
        /// fields such as Filter end up referring to the same immutable strings as the source.
        /// </summary>
        public object Clone()
        {
            var rslt = new UITableDefaulConfigInfoVm();
            rslt.TableName = TableName;
            rslt.FieldName = FieldName;
            rslt.Caption = Caption;
            rslt.VisibleIndex = VisibleIndex;
            rslt.AllowSearchPanel = AllowSearchPanel;
            rslt.Alignment = Alignment;
            rslt.Filter = Filter;
            rslt.ID = ID;
            rslt.LastOperateTime = LastOperateTime;
            rslt.IsDelete = IsDelete;
            return rslt;
        }
        /// <summary>
        /// A null record yields null; otherwise a wrapper with all ten fields is built, so for
        /// example a record with VisibleIndex 3 gives a wrapper whose VisibleIndex is 3 and which
        /// is not linked to the record afterwards.
        /// </summary>
        public static implicit operator UITableDefaulConfigInfoVm(UITableDefaulConfigInfo val)
        {
            if (val == null)
                return null;
            UITableDefaulConfigInfoVm rslt = new UITableDefaulConfigInfoVm();
            rslt.TableName = val.TableName;
            rslt.FieldName = val.FieldName;
            rslt.Caption = val.Caption;
            rslt.VisibleIndex = val.VisibleIndex;
            rslt.AllowSearchPanel = val.AllowSearchPanel;
            rslt.Alignment = val.Alignment;
            rslt.Filter = val.Filter;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        /// <summary>
        /// Builds a new UITableDefaulConfigInfo each time it is applied, so converting the same
        /// wrapper twice gives two distinct records with equal values.
        /// </summary>
        public static implicit operator UITableDefaulConfigInfo(UITableDefaulConfigInfoVm val)
        {
            if (val == null)
                return null;
            UITableDefaulConfigInfo rslt = new UITableDefaulConfigInfo();
            rslt.TableName = val.TableName;
            rslt.FieldName = val.FieldName;
            rslt.Caption = val.Caption;
            rslt.VisibleIndex = val.VisibleIndex;
            rslt.AllowSearchPanel = val.AllowSearchPanel;
            rslt.Alignment = val.Alignment;
            rslt.Filter = val.Filter;
            rslt.ID = val.ID;
            rslt.LastOperateTime = val.LastOperateTime;
            rslt.IsDelete = val.IsDelete;
            return rslt;

        }
        /// <summary>
        /// Each assignment goes through its setter, so a bound view receives ten notifications in
        /// declaration order, TableName first and IsDelete last; a null argument changes nothing
        /// and raises nothing.
        /// </summary>
        public void CopyFrom(UITableDefaulConfigInfoVm val)
        {
            if (val == null)
                return;
            TableName = val.TableName;
            FieldName = val.FieldName;
            Caption = val.Caption;
            VisibleIndex = val.VisibleIndex;
            AllowSearchPanel = val.AllowSearchPanel;
            Alignment = val.Alignment;
            Filter = val.Filter;
            ID = val.ID;
            LastOperateTime = val.LastOperateTime;
            IsDelete = val.IsDelete;
        }

    }
}
