/*
 * Holds the sync control state for one sync group: the last sync time, whether a group sync is
 * needed, an interval, a running flag and the related SyncGroupInfo. The properties store values
 * without locking.
 */
namespace PriteLio.Service
{
    using PriteLio.DbModel;
    using System;

    /// <summary>
    /// [Serializable] lets runtime serializers copy the fields. Under those serializers, the
    /// referenced SyncGroupInfo must also be serializable.
    /// </summary>
    [Serializable]
    public class IceSyncControlInfo
    {
        private DateTime _lastSyncTime;
        private bool _needSyncGroup;
        private long _interval;
        private bool _isRunning;
        private PriteLio.DbModel.SyncGroupInfo _groupInfo;

        public DateTime lastSyncTime
        {
            get { return this._lastSyncTime; }
            set { this._lastSyncTime = value; }
        }

        public bool needSyncGroup
        {
            get { return this._needSyncGroup; }
            set { this._needSyncGroup = value; }
        }

        public long interval
        {
            get { return this._interval; }
            set { this._interval = value; }
        }

        public bool isRunning
        {
            get { return this._isRunning; }
            set { this._isRunning = value; }
        }

        public PriteLio.DbModel.SyncGroupInfo GroupInfo
        {
            get { return this._groupInfo; }
            set { this._groupInfo = value; }
        }
    }
}
