/*
 * Holds the outcome of one arrival check, keyed by a package ID. Arrival stays false until it is
 * set, so an unfilled result reads as not delivered.
 */
namespace PriteLio.Service.Express
{
    /// <summary>
    /// 物流配送状态检查结果
    /// </summary>
    public class ExpressArrivalCheckResult
    {
        private long _id;
        private bool _arrival;
        /// <summary>
        /// 包裹ID
        /// </summary>
        public long ID
        {
            get => _id;
            set => _id = value;
        }
        /// <summary>
        /// 是否送达
        /// </summary>
        public bool Arrival
        {
            get => _arrival;
            set => _arrival = value;
        }
    }
}
