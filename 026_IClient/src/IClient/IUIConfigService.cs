using PriteLio.DbModel;
using System.Collections.Generic;

namespace IClient
{
    /// <summary>
    /// 表格配置服务接口
    /// </summary>
    public interface IUIConfigService
    {
        /// <summary>
        /// 根据tableName 取得表格的配置信息(默认值)
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        List<UITableDefaulConfigInfo> GetUITableDefaulConfigInfo(string tableName);

        /// <summary>
        /// 根据tableName取得用户对表格的配置信息
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        UITableConfig GetUITableConfigInfo(string tableName);

        /// <summary>
        /// 保存表格配置信息
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="configContent">表格配置</param>
        void SaveUITableConfigInfo(string tableName, byte[] configContent);

        /// <summary>
        /// 根据tableName得到配置的列信息
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        List<UITableColumnConfig> GetUITableConfigColumnInfo(string tableName);

        /// <summary>
        /// 保存表格列配置
        /// </summary>
        /// <param name="configList"></param>
        void SaveUITableConfigColumnInfo(string tableName, List<UITableColumnConfig> configList);

        /// <summary>
        /// 得到菜单积木默认配置
        /// </summary>
        /// <returns></returns>
        List<RibbonMenuDefaultConfig> GetRibbonMenuDefaultConfig();
    }
}
