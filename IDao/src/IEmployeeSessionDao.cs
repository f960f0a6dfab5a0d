// Written from its caller (007 ServerUtil) and its implementation (071 EmployeeSessionDao).
namespace IDao
{
    public interface IEmployeeSessionDao : Service.IService
    {
        bool GetByEnv(Service.Environment env);
    }
}
