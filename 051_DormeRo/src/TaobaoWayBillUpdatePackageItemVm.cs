/*
 * Carries a count and an item name as a bindable object whose setters raise PropertyChanged, and
 * converts both ways to TaobaoWayBillUpdatePackageItem. The lowercase member names match those of
 * the model type, and every copy path (both operators, Clone and CopyFrom) moves just these two
 * members.
 */
using System;
using System.ComponentModel;
using Model.Adapter.Taobao;

namespace DormeRo
{
    public class TaobaoWayBillUpdatePackageItemVm : INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 字段与属性_私有变量及公有访问属性

        /// <summary>
        ///		数量
        /// </summary>
        private long _count;

        /// <summary>
        ///		名称
        /// </summary>
        private string _item_name;

        /// <summary>
        ///		数量
        /// </summary>
        public long count
        {
            get { return _count; }
            // Any long is accepted, zero and negatives included; nothing here checks the count.
            set
            {
				_count = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("count"));
		    	}
            }
        }

        /// <summary>
        ///		名称
        /// </summary>
        public string item_name
        {
            get { return _item_name; }
            set
            {
				_item_name = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("item_name"));
		    	}
            }
        }

        #endregion

        /// <summary>
        /// 创建一个新实例
        /// </summary>
        public object Clone()
        {
            // The item name string is shared with the copy, and the copy starts with no
            // subscribers of its own.
            TaobaoWayBillUpdatePackageItemVm entity = new TaobaoWayBillUpdatePackageItemVm();
            entity.count = this.count;
            entity.item_name = this.item_name;
            return entity;
        }

        /// <summary>
        /// 隐式的从BLL转换到VM类型
        /// </summary>
        public static implicit operator TaobaoWayBillUpdatePackageItemVm(TaobaoWayBillUpdatePackageItem val)
        {
            if (null == val) return null;
            
            TaobaoWayBillUpdatePackageItemVm vm = new TaobaoWayBillUpdatePackageItemVm();
            vm.count = val.count;
            vm.item_name = val.item_name;
            return vm;
        }

        /// <summary>
        /// 隐式的从VM转换成BLL类型
        /// </summary>
        public static implicit operator TaobaoWayBillUpdatePackageItem(TaobaoWayBillUpdatePackageItemVm val)
        {
            if (null == val) return null;

            // The model is filled with the same two values, with no conversion or rounding of
            // count.
            TaobaoWayBillUpdatePackageItem vm = new TaobaoWayBillUpdatePackageItem();
            vm.count = val.count;
            vm.item_name = val.item_name;
            return vm;
        }

        /// <summary>
        /// 从指定实例复制属性值
        /// </summary>
        public void CopyFrom(TaobaoWayBillUpdatePackageItemVm val)
        {
            // For a non-null source, raises two events, count then item_name, even if neither
            // value changed.
            if (null == val) return;
            this.count = val.count;
            this.item_name = val.item_name;
        }
    }
}
