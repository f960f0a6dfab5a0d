/*
 * Extends DefTemplateSimpleInfo with a single settable IsExsit flag, a plain value with no logic
 * that defaults to false.
 */
using PriteLio.DbModel;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// 对象中移动的子对象
    /// </summary>
    public class DefTemplateSimpleInfoBatch : DefTemplateSimpleInfo
    {
        private bool _IsExsit;
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool IsExsit
        {
            get { return _IsExsit; }
            set { _IsExsit = value; }
        }
    }
}
