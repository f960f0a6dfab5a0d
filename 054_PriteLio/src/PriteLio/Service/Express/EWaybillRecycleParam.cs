/*
 * Plain holder for a waybill code, its source, express ID and region ID, with a debug string built
 * from some of them.
 */
using System.Linq;
using System.Text;
using PriteLio;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// 电子面单回收参数
    /// </summary>
    public class EWaybillRecycleParam
    {
        /// <summary>
        /// 电子面单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 电子面单来源
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// 电子面单关联的快递ID
        /// </summary>
        public long ExpressID { get; set; }

        /// <summary>
        /// 电子面单关联的区域ID
        /// </summary>
        public virtual string RegionID { get; set; }

        /// <summary>
        /// 转为字符串，用于调试
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Gives text like "ExpressID:5 Source:1 Code:AB12"; RegionID is left out, and a null
            // Code leaves the text ending in "Code:".
            StringBuilder builder = new StringBuilder();
            builder.Append("ExpressID:");
            builder.Append(ExpressID);
            builder.Append(" Source:");
            builder.Append(Source);
            builder.Append(" Code:");
            builder.Append(Code);

            return builder.ToString();
        }
    }
}
