/*
 * Carries the inputs for one delivery-arrival check: a package ID, an express company ID and a
 * region ID string. It can be filled by the three-argument constructor, or by the empty
 * constructor followed by property assignments, which leaves RegionID null and both IDs at 0.
 */
namespace PriteLio.Service.Express
{
    /// <summary>
    /// 物流配送状态检查条件
    /// </summary>
    public class ExpressArrivalCheckCond
    {
        private long _id;
        private long _expressCompanyId;
        private string _regionId;
        /// <summary>
        /// 包裹ID
        /// </summary>
        public long ID
        {
            get => _id;
            set => _id = value;
        }
        /// <summary>
        /// 快递公司ID
        /// </summary>
        public long ExpressCompanyID
        {
            get => _expressCompanyId;
            set => _expressCompanyId = value;
        }
        /// <summary>
        /// 区域ID
        /// </summary>
        public string RegionID
        {
            get => _regionId;
            set => _regionId = value;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ExpressArrivalCheckCond()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ID">包裹ID</param>
        /// <param name="ExpressCompanyID">快递公司ID</param>
        /// <param name="RegionID">区域ID</param>
        public ExpressArrivalCheckCond(long ID, long ExpressCompanyID, string RegionID)
        {
            // The parameters share the property names, so the this. prefix is required; without it
            // each line would assign a parameter to itself and leave every field at its default.
            this.ID = ID;
            this.ExpressCompanyID = ExpressCompanyID;
            this.RegionID = RegionID;
        }
    }
}
