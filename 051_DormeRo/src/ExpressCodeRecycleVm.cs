/*
 * Wraps four values (an int type, a string code, a long company identifier and a string region
 * identifier) as a bindable object whose setters raise PropertyChanged on every call. Conversions
 * to and from ExpressCodeRecycle, Clone and CopyFrom all move exactly these four members by plain
 * assignment. The class has no ID, timestamp or delete flag, and its model type comes from the
 * PriteLio.Service namespace.
 */
using System;
using System.ComponentModel;
using PriteLio.Service;

namespace DormeRo
{
    public class ExpressCodeRecycleVm : INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 字段与属性_私有变量及公有访问属性

        /// <summary>
        ///		快递类型ID
        /// </summary>
        private int _ExpressType;

        /// <summary>
        ///		快递单号
        /// </summary>
        private string _ExpressCode;

        /// <summary>
        ///		快递公司
        /// </summary>
        private long _ExpressCompanyID;

        /// <summary>
        ///		指定地区模板编号
        /// </summary>
        private string _RegionID;

        /// <summary>
        ///		快递类型ID
        /// </summary>
        public int ExpressType
        {
            get { return _ExpressType; }
            set
            {
				_ExpressType = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ExpressType"));
		    	}
            }
        }

        /// <summary>
        ///		快递单号
        /// </summary>
        public string ExpressCode
        {
            get { return _ExpressCode; }
            // Null and empty strings are stored exactly as given; nothing here trims or validates
            // the code.
            set
            {
				_ExpressCode = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ExpressCode"));
		    	}
            }
        }

        /// <summary>
        ///		快递公司
        /// </summary>
        public long ExpressCompanyID
        {
            get { return _ExpressCompanyID; }
            set
            {
				_ExpressCompanyID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("ExpressCompanyID"));
		    	}
            }
        }

        /// <summary>
        ///		指定地区模板编号
        /// </summary>
        public string RegionID
        {
            get { return _RegionID; }
            set
            {
				_RegionID = value;
		    	if (null != PropertyChanged)
		    	{
					PropertyChanged(this, new PropertyChangedEventArgs("RegionID"));
		    	}
            }
        }

        #endregion

        /// <summary>
        /// 创建一个新实例
        /// </summary>
        public object Clone()
        {
            // The two strings are shared by reference with the copy, which cannot leak edits
            // because strings are immutable; the copy starts with no subscribers.
            ExpressCodeRecycleVm entity = new ExpressCodeRecycleVm();
            entity.ExpressType = this.ExpressType;
            entity.ExpressCode = this.ExpressCode;
            entity.ExpressCompanyID = this.ExpressCompanyID;
            entity.RegionID = this.RegionID;
            return entity;
        }

        /// <summary>
        /// 隐式的从BLL转换到VM类型
        /// </summary>
        public static implicit operator ExpressCodeRecycleVm(ExpressCodeRecycle val)
        {
            // A null model yields null rather than an empty view model, so the result can still be
            // null.
            if (null == val) return null;
            
            ExpressCodeRecycleVm vm = new ExpressCodeRecycleVm();
            vm.ExpressType = val.ExpressType;
            vm.ExpressCode = val.ExpressCode;
            vm.ExpressCompanyID = val.ExpressCompanyID;
            vm.RegionID = val.RegionID;
            return vm;
        }

        /// <summary>
        /// 隐式的从VM转换成BLL类型
        /// </summary>
        public static implicit operator ExpressCodeRecycle(ExpressCodeRecycleVm val)
        {
            if (null == val) return null;

            // ExpressCode and RegionID stay null on the model if they were null here; every value
            // is handed over exactly as held.
            ExpressCodeRecycle vm = new ExpressCodeRecycle();
            vm.ExpressType = val.ExpressType;
            vm.ExpressCode = val.ExpressCode;
            vm.ExpressCompanyID = val.ExpressCompanyID;
            vm.RegionID = val.RegionID;
            return vm;
        }

        /// <summary>
        /// 从指定实例复制属性值
        /// </summary>
        public void CopyFrom(ExpressCodeRecycleVm val)
        {
            // Returns without raising anything for a null source; otherwise raises four events,
            // one per member, even for members whose values did not change.
            if (null == val) return;
            this.ExpressType = val.ExpressType;
            this.ExpressCode = val.ExpressCode;
            this.ExpressCompanyID = val.ExpressCompanyID;
            this.RegionID = val.RegionID;
        }
    }
}
