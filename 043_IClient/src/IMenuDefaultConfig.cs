/*
 * Looks up the MenuDefaultConfig rows for the module named by MoudleName.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IClient
{
    public interface IMenuDefaultConfig
    {
        List<MenuDefaultConfig> GetMenuDefaultConfigList(string MoudleName);
    }
}
