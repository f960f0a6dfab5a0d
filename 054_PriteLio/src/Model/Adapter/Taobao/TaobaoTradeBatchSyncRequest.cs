/*
 * Holds the parameters of a batch trade sync request in eight private fields. Each field is
 * exposed through a property with a plain getter and setter and no checks, so any value is stored
 * as given, including null strings.
 */
namespace Model.Adapter.Taobao
{
    public class TaobaoTradeBatchSyncRequest
    {
        /// <summary>
        /// Until set, the long fields read 0 and the string fields read null.
        /// </summary>
        private long _serverKey;
        private string _serverVersion;
        private long _groupId;
        private string _jdpStartModified;
        private string _jdpEndModified;
        /// <summary>
        /// The time bounds are plain strings rather than DateTime values. No format is checked
        /// here, and nothing makes the start come before the end.
        /// </summary>
        private string _startTime;
        private string _endTime;
        private string _sellerNick;

        public long serverKey
        {
            get { return this._serverKey; }
            set { this._serverKey = value; }
        }

        public string serverVersion
        {
            get { return this._serverVersion; }
            set { this._serverVersion = value; }
        }

        public long groupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }

        public string jdpStartModified
        {
            get { return this._jdpStartModified; }
            set { this._jdpStartModified = value; }
        }

        public string jdpEndModified
        {
            get { return this._jdpEndModified; }
            set { this._jdpEndModified = value; }
        }

        public string startTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        public string endTime
        {
            get { return this._endTime; }
            set { this._endTime = value; }
        }

        public string sellerNick
        {
            get { return this._sellerNick; }
            set { this._sellerNick = value; }
        }
    }
}
