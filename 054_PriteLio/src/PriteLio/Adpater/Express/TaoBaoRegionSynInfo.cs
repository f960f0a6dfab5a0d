/*
 * Wraps a list of RegionInfo records for region sync; the list reference is exposed as-is, so
 * callers share it and may replace it, and it stays null until set.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// 淘宝地区信息同步对象
    /// </summary>
    public class TaoBaoRegionSynInfo
    {
        private List<RegionInfo> _regioninfoList;
        /// <summary>
        /// 淘宝地区信息
        /// </summary>
        public List<RegionInfo> regioninfoList
        {
            get { return _regioninfoList; }
            set { _regioninfoList = value; }
        }
    }
}
