/*
 * Holds one string value for an incremental region fetch, with no parsing or format check; it
 * starts as null.
 */
namespace PriteLio.Adpater.Express
{
    public class RegionInfoIncreGet

    {
        /// <summary>
        /// 增量获取需要维护的时间的最大值
        /// </summary>
        private string _maxLastOperateTime;
        public string maxLastOperateTime
        {
            get { return _maxLastOperateTime; }
            set { _maxLastOperateTime = value; }
        }
    }



}
