// Written from its caller (026 UIConfigService) and its implementation (029 UIConfigDao), which
// looks for it in namespace Service.
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    public interface IUIConfigDao : IService
    {
        List<UITableDefaulConfigInfo> GetUITableDefaulConfigInfo(string tableName);

        List<UITableConfig> GetUITableConfigInfo(string tableName, long employeeId, long bossId);
    }
}
