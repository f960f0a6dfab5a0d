/*
 * Describes one express code kept for reuse, identified by its code string together with an
 * express company ID and a region ID. All four properties are virtual, so a subclass or runtime
 * proxy can override them, while the base versions only read and write their fields. Nothing here
 * limits ExpressType to the two values listed on it.
 */
namespace PriteLio.Service
{
    /// <summary>
    /// 包裹ID回收表
    /// </summary>
    public class ExpressCodeRecycle
    {
        private int _expressType;
        private string _expressCode;
        private long _expressCompanyId;
        private string _regionId;
        /// <summary>
        /// 快递种类 0.默认快递 1.电子面单
        /// </summary>
        public virtual int ExpressType
        {
            get => _expressType;
            set => _expressType = value;
        }
        /// <summary>
        /// 快递单编码
        /// </summary>
        public virtual string ExpressCode
        {
            get => _expressCode;
            set => _expressCode = value;
        }
        /// <summary>
        /// 快递公司ID
        /// </summary>
        public virtual long ExpressCompanyID
        {
            get => _expressCompanyId;
            set => _expressCompanyId = value;
        }
        /// <summary>
        /// 省份ID
        /// </summary>
        public virtual string RegionID
        {
            get => _regionId;
            set => _regionId = value;
        }
    }
}
