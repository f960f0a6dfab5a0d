/*
 * Holds one SKU record as plain get/set properties. No setter checks or shortens its input. The
 * class does no field-name mapping, reader parsing or SQL building; callers fill and read the
 * properties directly.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace PriteLio.Service.Commodity
{
    /// <summary>
    /// 商品SKU数据
    /// </summary>
    public class SKUData
    {
        /// <summary>
        /// 商品SKU数据ID
        /// 
        /// 
        /// 主键
        /// db_column: skuid
        /// </summary>
		private long _ID ;
        /// <summary>
        /// Any long is accepted, including 0 and negative values. An unset instance reports 0.
        /// </summary>
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        /// <summary>
        /// 商户ID
        /// 
        /// 
        /// db_column: bossid
        /// </summary>
		private long _BossID ;
        public long BossID
        {
            get
            {
                return _BossID;
            }
            set
            {
                _BossID = value;
            }
        }
        /// <summary>
        /// 商品ID
        /// 
        /// 
        /// db_column: commodityid
        /// </summary>
		private long _CommodityID ;
        public long CommodityID
        {
            get
            {
                return _CommodityID;
            }
            set
            {
                _CommodityID = value;
            }
        }
        /// <summary>
        /// skuCode,淘宝的规格ID
        /// 
        /// 
        /// db_column: taobaoskucode
        /// </summary>		
		private string _TaobaoSKUCode ;
        /// <summary>
        /// String properties default to null and keep whatever length they are given. Unlike the
        /// DbModel entities, nothing here shortens text to fit a column.
        /// </summary>
        public string TaobaoSKUCode
        {
            get
            {
                return _TaobaoSKUCode;
            }
            set
            {
                _TaobaoSKUCode = value;
            }
        }
        /// <summary>
        /// 商家编码
        /// 
        /// 
        /// db_column: outerid
        /// </summary>		
		private string _OuterID ;
        public string OuterID
        {
            get
            {
                return _OuterID;
            }
            set
            {
                _OuterID = value;
            }
        }
        /// <summary>
        /// 价格
        /// 
        /// 
        /// db_column: price
        /// </summary>
		private int _Price ;
        /// <summary>
        /// Stored as a whole int exactly as assigned, with no rounding, scaling or range check.
        /// </summary>
        public int Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        /// <summary>
        /// 规格列表
        /// 
        /// 
        /// db_column: salepropertyslist
        /// </summary>		
		private string _SalePropList ;
        /// <summary>
        /// Kept as a single string. This class does not split or parse it.
        /// </summary>
        public string SalePropList
        {
            get
            {
                return _SalePropList;
            }
            set
            {
                _SalePropList = value;
            }
        }
        /// <summary>
        /// 仓库名称
        /// 
        /// 
        /// db_column: warehouseName
        /// </summary>		
		private string _WarehouseName ;
        public string WarehouseName
        {
            get
            {
                return _WarehouseName;
            }
            set
            {
                _WarehouseName = value;
            }
        }
        /// <summary>
        /// 仓位名称
        /// 
        /// 
        /// db_column: positionName
        /// </summary>		
		private string _PositionName ;
        public string PositionName
        {
            get
            {
                return _PositionName;
            }
            set
            {
                _PositionName = value;
            }
        }
        /// <summary>
        /// 货架名称
        /// 
        /// 
        /// db_column: shelfName
        /// </summary>		
		private string _ShelfName ;
        public string ShelfName
        {
            get
            {
                return _ShelfName;
            }
            set
            {
                _ShelfName = value;
            }
        }
        /// <summary>
        /// 最后操作时间
        /// 
        /// 
        /// db_column: lastoperatetime
        /// </summary>		
		private DateTime _LastOperateTime ;
        /// <summary>
        /// Unset, this holds DateTime.MinValue because DateTime is a value type.
        /// </summary>
        public DateTime LastOperateTime
        {
            get
            {
                return _LastOperateTime;
            }
            set
            {
                _LastOperateTime = value;
            }
        }
        /// <summary>
        /// 是否删除
        /// 
        /// 
        /// db_column: isdelete
        /// </summary>
		private int _IsDelete ;
        /// <summary>
        /// Any int is accepted, and an unset instance reports 0.
        /// </summary>
        public int IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                _IsDelete = value;
            }
        }
    }
}
