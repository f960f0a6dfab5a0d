// Written from its implementation (071 OperationLogDao); no caller in the repo.
namespace IDao
{
    public interface IOperationLogDao : Service.IService
    {
    }
}
