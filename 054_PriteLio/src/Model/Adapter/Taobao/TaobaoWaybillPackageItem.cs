/*
 * Describes one item in a waybill package by its quantity and name; marked Serializable.
 */
using System;
namespace Model.Adapter.Taobao
{
	/// <summary>
	/// Object for [taobao.logistics.waybill.search]
	/// </summary>
	///
	[Serializable]
	public class TaobaoWaybillPackageItem
	{
        /// <summary>
        /// 物品数量
        /// </summary>
        private long _count;
        /// <summary>
        /// No range check is applied: zero or negative counts are stored as given, and an unset
        /// count reads 0.
        /// </summary>
        public long count
        {
            set { _count = value; }
            get { return _count; }
        }

        /// <summary>
        /// 物品名称
        /// </summary>
        private string _item_name;
        public string item_name
        {
            set { _item_name = value; }
            get { return _item_name; }
        }
	}
}
