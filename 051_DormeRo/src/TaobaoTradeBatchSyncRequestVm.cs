/*
 * A bindable view model for a Taobao trade batch sync request: eight fields, each behind a
 * property whose setter raises PropertyChanged with that property's name. Implicit conversions
 * copy all eight fields between this class and Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest in
 * either direction. Clone builds a separate instance, while CopyFrom overwrites this one in place
 * so bound views see every change. Any field added later must also be added to the setters, Clone,
 * both conversions and CopyFrom, or it will be silently dropped.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
    public class TaobaoTradeBatchSyncRequestVm : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Each setter checks this event for null first, so assigning a property with no
        /// subscribers raises nothing and does not throw.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private long _serverKey;
        /// <summary>
        /// The event fires on every assignment, even when the new value equals the old one, so
        /// subscribers cannot assume a notification means a change.
        /// </summary>
        public long serverKey { get { return _serverKey; } set { _serverKey = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("serverKey")); } }
        private string _serverVersion;
        public string serverVersion { get { return _serverVersion; } set { _serverVersion = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("serverVersion")); } }
        private long _groupId;
        public long groupId { get { return _groupId; } set { _groupId = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("groupId")); } }
        private string _jdpStartModified;
        public string jdpStartModified { get { return _jdpStartModified; } set { _jdpStartModified = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("jdpStartModified")); } }
        private string _jdpEndModified;
        public string jdpEndModified { get { return _jdpEndModified; } set { _jdpEndModified = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("jdpEndModified")); } }
        private string _startTime;
        public string startTime { get { return _startTime; } set { _startTime = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("startTime")); } }
        private string _endTime;
        public string endTime { get { return _endTime; } set { _endTime = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("endTime")); } }
        private string _sellerNick;
        public string sellerNick { get { return _sellerNick; } set { _sellerNick = value; if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs("sellerNick")); } }

        /// <summary>
        /// The new instance has no subscribers yet, so its setter calls raise no events; the return
        /// type is object, so callers must cast back.
        /// </summary>
        public object Clone()
        {
            TaobaoTradeBatchSyncRequestVm val = new TaobaoTradeBatchSyncRequestVm();
            val.serverKey = this.serverKey;
            val.serverVersion = this.serverVersion;
            val.groupId = this.groupId;
            val.jdpStartModified = this.jdpStartModified;
            val.jdpEndModified = this.jdpEndModified;
            val.startTime = this.startTime;
            val.endTime = this.endTime;
            val.sellerNick = this.sellerNick;
            return val;
        }

        /// <summary>
        /// A null model converts to null rather than to an empty view model, and because the
        /// operator is implicit, assigning a model to a view model variable needs no cast.
        /// </summary>
        public static implicit operator TaobaoTradeBatchSyncRequestVm(Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest val)
        {
            if (val == null)
                return null;
            TaobaoTradeBatchSyncRequestVm view = new TaobaoTradeBatchSyncRequestVm();
            view.serverKey = val.serverKey;
            view.serverVersion = val.serverVersion;
            view.groupId = val.groupId;
            view.jdpStartModified = val.jdpStartModified;
            view.jdpEndModified = val.jdpEndModified;
            view.startTime = val.startTime;
            view.endTime = val.endTime;
            view.sellerNick = val.sellerNick;
            return view;
        }

        /// <summary>
        /// Same eight fields in the reverse direction; a null view model likewise yields null.
        /// </summary>
        public static implicit operator Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest(TaobaoTradeBatchSyncRequestVm val)
        {
            if (val == null)
                return null;
            Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest view = new Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest();
            view.serverKey = val.serverKey;
            view.serverVersion = val.serverVersion;
            view.groupId = val.groupId;
            view.jdpStartModified = val.jdpStartModified;
            view.jdpEndModified = val.jdpEndModified;
            view.startTime = val.startTime;
            view.endTime = val.endTime;
            view.sellerNick = val.sellerNick;
            return view;
        }

        /// <summary>
        /// Unlike Clone, this keeps the current instance and its subscribers, raising
        /// PropertyChanged eight times in declaration order, once per property, whether or not each
        /// value differs; a null argument leaves everything untouched.
        /// </summary>
        public void CopyFrom(TaobaoTradeBatchSyncRequestVm val)
        {
            if (val == null) return;
            this.serverKey = val.serverKey;
            this.serverVersion = val.serverVersion;
            this.groupId = val.groupId;
            this.jdpStartModified = val.jdpStartModified;
            this.jdpEndModified = val.jdpEndModified;
            this.startTime = val.startTime;
            this.endTime = val.endTime;
            this.sellerNick = val.sellerNick;
        }      
    }
}
