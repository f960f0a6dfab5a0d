/*
 * Holds the largest last-operate time across the express bills, kept as a string.
 */
namespace PriteLio.Adpater.Express
{
    public class ExpressinfoIncreGet
    {
        /// <summary>
        /// 当前所有快递单中最大同步时间
        /// </summary>
        private string _maxLastOperateTime;

        public string maxLastOperateTime
        {
            get { return _maxLastOperateTime; }
            set { _maxLastOperateTime = value; }
        }
    }
}
