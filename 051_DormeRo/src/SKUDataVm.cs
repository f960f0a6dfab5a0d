/*
 * Presents the twelve values of an SKUData object, taken from the commodity service namespace, as
 * a bindable object whose setters each raise PropertyChanged. The implicit conversions move values
 * between SKUData and this class in either direction, creating a new object each time. CopyFrom
 * updates an existing instance in place and fires one event per property. Clone makes an
 * independent copy without handlers. All of these copy the same twelve properties in one fixed
 * order.
 */
using PriteLio.Service.Commodity;
using System;
using System.ComponentModel;

namespace DormeRo
{
    /// <summary>
    /// Clone, both conversions and CopyFrom list the twelve properties explicitly. A new property
    /// that is missing from any of them keeps its default there: 0, null or DateTime.MinValue.
    /// </summary>
    public class SKUDataVm : INotifyPropertyChanged, ICloneable
    {
       public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unset fields read 0 for the longs and ints, null for the strings, and DateTime.MinValue
        /// for LastOperateTime.
        /// </summary>
        long _ID;
        long _BossID;
        long _CommodityID;
        string _TaobaoSKUCode;
        string _OuterID;
        int _Price;
        string _SalePropList;
        string _WarehouseName;
        string _PositionName;
        string _ShelfName;
        DateTime _LastOperateTime;
        int _IsDelete;

		public long ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
                // The event is raised on every set, including one that repeats the current value.
                // The null check only guards against raising it when no handler is attached.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ID"));
			}

		}
		public long BossID
		{
			get
			{
				return _BossID;
			}
			set
			{
				_BossID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
			}

		}
		public long CommodityID
		{
			get
			{
				return _CommodityID;
			}
			set
			{
				_CommodityID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("CommodityID"));
			}

		}
		public string TaobaoSKUCode
		{
			get
			{
				return _TaobaoSKUCode;
			}
			set
			{
				_TaobaoSKUCode = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TaobaoSKUCode"));
			}

		}
		public string OuterID
		{
			get
			{
				return _OuterID;
			}
			set
			{
				_OuterID = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("OuterID"));
			}

		}
		public int Price
		{
			get
			{
				return _Price;
			}
			set
			{
				// Any int is stored as given, with no check for zero or negative values. The same
				// number passes unchanged through both conversions.
				_Price = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Price"));
			}

		}
		public string SalePropList
		{
			get
			{
				return _SalePropList;
			}
			set
			{
				_SalePropList = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("SalePropList"));
			}

		}
		public string WarehouseName
		{
			get
			{
				return _WarehouseName;
			}
			set
			{
				_WarehouseName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("WarehouseName"));
			}

		}
		public string PositionName
		{
			get
			{
				return _PositionName;
			}
			set
			{
				_PositionName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("PositionName"));
			}

		}
		public string ShelfName
		{
			get
			{
				return _ShelfName;
			}
			set
			{
				_ShelfName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ShelfName"));
			}

		}
		public DateTime LastOperateTime
		{
			get
			{
				return _LastOperateTime;
			}
			set
			{
				_LastOperateTime = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
			}

		}
		public int IsDelete
		{
			get
			{
				return _IsDelete;
			}
			set
			{
				_IsDelete = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
			}

		}

        #region ICloneable 成员

        public object Clone()
        {
            // The copy starts with no handlers, so these assignments raise no events. Subscribers
            // of this instance remain only on this instance.
            SKUDataVm _SKUDataVm = new SKUDataVm();
            _SKUDataVm.ID= this.ID;
            _SKUDataVm.BossID= this.BossID;
            _SKUDataVm.CommodityID= this.CommodityID;
            _SKUDataVm.TaobaoSKUCode= this.TaobaoSKUCode;
            _SKUDataVm.OuterID= this.OuterID;
            _SKUDataVm.Price= this.Price;
            _SKUDataVm.SalePropList= this.SalePropList;
            _SKUDataVm.WarehouseName= this.WarehouseName;
            _SKUDataVm.PositionName= this.PositionName;
            _SKUDataVm.ShelfName= this.ShelfName;
            _SKUDataVm.LastOperateTime= this.LastOperateTime;
            _SKUDataVm.IsDelete= this.IsDelete;
            return _SKUDataVm;
        }

        #endregion

        #region Convert

        public static implicit operator SKUDataVm(SKUData val)
        {
            // Null converts to null, so the operator can be used directly on a result that may be
            // missing.
            if (val == null)
                return null;
            // The operator creates a new view model on each call. Edits made to the result do not
            // flow back into the SKUData it came from.
            SKUDataVm _SKUDataVm = new SKUDataVm();
            _SKUDataVm.ID= val.ID;
            _SKUDataVm.BossID= val.BossID;
            _SKUDataVm.CommodityID= val.CommodityID;
            _SKUDataVm.TaobaoSKUCode= val.TaobaoSKUCode;
            _SKUDataVm.OuterID= val.OuterID;
            _SKUDataVm.Price= val.Price;
            _SKUDataVm.SalePropList= val.SalePropList;
            _SKUDataVm.WarehouseName= val.WarehouseName;
            _SKUDataVm.PositionName= val.PositionName;
            _SKUDataVm.ShelfName= val.ShelfName;
            _SKUDataVm.LastOperateTime= val.LastOperateTime;
            _SKUDataVm.IsDelete= val.IsDelete;
            return _SKUDataVm;
        }

        public static implicit operator SKUData(SKUDataVm val)
        {
            if (val == null)
                return null;
            // The new SKUData is filled through the getters, so this conversion raises no
            // PropertyChanged events on the view model.
            SKUData _SKUData = new SKUData();
            _SKUData.ID= val.ID;
            _SKUData.BossID= val.BossID;
            _SKUData.CommodityID= val.CommodityID;
            _SKUData.TaobaoSKUCode= val.TaobaoSKUCode;
            _SKUData.OuterID= val.OuterID;
            _SKUData.Price= val.Price;
            _SKUData.SalePropList= val.SalePropList;
            _SKUData.WarehouseName= val.WarehouseName;
            _SKUData.PositionName= val.PositionName;
            _SKUData.ShelfName= val.ShelfName;
            _SKUData.LastOperateTime= val.LastOperateTime;
            _SKUData.IsDelete= val.IsDelete;
            return _SKUData;
        }

        public void CopyFrom(SKUDataVm val)
        {
            // With a null source nothing is copied and no event fires.
            if (val == null)
                return;

            // Twelve events fire in this order. A handler on "ID" runs while BossID through
            // IsDelete still hold the previous values.
            this.ID= val.ID;
            this.BossID= val.BossID;
            this.CommodityID= val.CommodityID;
            this.TaobaoSKUCode= val.TaobaoSKUCode;
            this.OuterID= val.OuterID;
            this.Price= val.Price;
            this.SalePropList= val.SalePropList;
            this.WarehouseName= val.WarehouseName;
            this.PositionName= val.PositionName;
            this.ShelfName= val.ShelfName;
            this.LastOperateTime= val.LastOperateTime;
            this.IsDelete= val.IsDelete;
        }

        #endregion
    }
}
