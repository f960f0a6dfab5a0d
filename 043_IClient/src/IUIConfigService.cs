/*
 * Declares one call taking a table name and the raw byte content of its configuration.
 */
namespace IClient
{
    public interface IUIConfigService
    {
        void SaveUITableConfigInfo(string tableName, byte[] configContent);
        
    }
}
