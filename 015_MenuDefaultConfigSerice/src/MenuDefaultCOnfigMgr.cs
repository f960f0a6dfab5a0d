/*
 * Serves a module's default tree-menu configuration rows by querying through a common DAO obtained
 * from the service manager.
 */
using System.Collections.Generic;
using Service;
using IClient;
using PriteLio.DbModel;
namespace MenuDefaultConfigSerice
{
    public class MenuDefaultCOnfigMgr: IMenuDefaultConfig, IService
    {
 
        public string GetName()
        {
            return "IMenuDefaultConfig";
        }

        /// <summary>
        /// The as cast leaves this null when the lookup returns no ICommonDao.
        /// </summary>
        ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        /// <summary>
        /// 获取模块树形菜单默认配置项列表
        /// </summary>
        public List<MenuDefaultConfig> GetMenuDefaultConfigList(string MoudleName)
        {
            // Both conditions must hold: a like-match of MenuGroupName against the module name,
            // and IsDelete equal to 0.
            SQLCondition sqlcondition = new SQLCondAND(
              new SQLCondLike("MenuGroupName", MoudleName),
              new SQLCondEQ("IsDelete", 0)
              );
            return iCommonDao.BaseConfigGet<MenuDefaultConfig>(sqlcondition);
        }
    }
}
