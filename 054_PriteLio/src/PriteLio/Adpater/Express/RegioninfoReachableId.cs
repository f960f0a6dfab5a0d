namespace  PriteLio.Adpater.Express
{
    /// <summary>
    /// RegioninfoReachableId Data Structure.
    /// </summary>
    public class RegioninfoReachableId
    {
        /// <summary>
        /// Both parts of this key start at 0 until assigned.
        /// </summary>
        private long _regionId;
        private long _partnerId;

        /// <summary>
        /// 行政区划Id
        /// </summary>
        public long regionId { get => _regionId; set => _regionId = value; }

        /// <summary>
        /// 合作商Id
        /// </summary>
        public long partnerId { get => _partnerId; set => _partnerId = value; }
    }
}
