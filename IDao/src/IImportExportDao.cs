// Written for its implementation (018 ImportExportDao); no caller in the repo uses a member.
namespace IDao
{
    public interface IImportExportDao : Service.IService
    {
    }
}
