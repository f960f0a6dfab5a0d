/*
 * Carries one commodity record: its key and owner ids, display names, identifiers from the mall
 * and from outside, barcode, weight, price, main picture address, last update time and a delete
 * flag. Every property only reads and writes its private field, with no checks, so values come
 * back exactly as they were set.
 */
using System;

namespace PriteLio.Service.Commodity
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class CommodityData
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
        /// 企业编号
        /// </summary>
        private long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set { _BossID = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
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

        /// <summary>
        /// 商城唯一标识
        /// </summary>
        private string _IDInMall;
        public string IDInMall
        {
            get { return _IDInMall; }
            set { _IDInMall = value; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        private string _BarCode;
        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        private double _Weight;
        /// <summary>
        /// Reads 0.0 when unset; no unit is fixed by this class.
        /// </summary>
        public double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        private int _Price;
        /// <summary>
        /// An int, so the price holds whole numbers only and a fractional amount cannot be kept
        /// here.
        /// </summary>
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// 商品主图地址
        /// </summary>
        private string _MainPicURL;
        public string MainPicURL
        {
            get { return _MainPicURL; }
            set { _MainPicURL = value; }
        }

        /// <summary>
        /// 商家
        /// </summary>
        private long _StoreID;
        public long StoreID
        {
            get { return _StoreID; }
            set { _StoreID = value; }
        }

        /// <summary>
        /// 最后一次更新时间
        /// </summary>
        private DateTime _LastOperateTime;
        /// <summary>
        /// A DateTime that is never set reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set { _LastOperateTime = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private int _IsDelete;
        /// <summary>
        /// An int, not a bool, so nothing here limits it to 0 and 1.
        /// </summary>
        public int IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }

        /// <summary>
        /// 外部编码
        /// </summary>
        private string _OuterID;
        /// <summary>
        /// Kept apart from IDInMall and BarCode; none of the three is checked for uniqueness here.
        /// </summary>
        public string OuterID
        {
            get { return _OuterID; }
            set { _OuterID = value; }
        }
    }
}
