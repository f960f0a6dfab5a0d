/*
 * Carries only a commodity key and a short name, a two-field subset of CommodityData, through
 * plain pass-through properties.
 */
namespace PriteLio.Service.Commodity
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class CommodityModifyData
    {
        /// <summary>
        /// 商品表关键字
        /// </summary>
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 简称
        /// </summary>
        private string _ShortName;
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }
    }
}
