/*
 * Carries a key, warehouse, position and shelf names and an outer code for one SKU record, all as
 * plain pass-through properties.
 */
namespace PriteLio.Service.Commodity
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class SKUModifyData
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
        /// 仓库名
        /// </summary>
        private string _WarehouseName;
        /// <summary>
        /// Location is held as three separate names rather than ids, and none is checked against
        /// the others.
        /// </summary>
        public string WarehouseName
        {
            get { return _WarehouseName; }
            set { _WarehouseName = value; }
        }

        /// <summary>
        /// 仓位名
        /// </summary>
        private string _PositionName;
        public string PositionName
        {
            get { return _PositionName; }
            set { _PositionName = value; }
        }

        /// <summary>
        /// 货架名
        /// </summary>
        private string _ShelfName;
        public string ShelfName
        {
            get { return _ShelfName; }
            set { _ShelfName = value; }
        }

        /// <summary>
        /// 外部编码
        /// </summary>
        private string _OuterID;
        /// <summary>
        /// Shares its name with the OuterID field in CommodityData; like the other strings here, it
        /// stays null until set.
        /// </summary>
        public string OuterID
        {
            get { return _OuterID; }
            set { _OuterID = value; }
        }
    }
}
