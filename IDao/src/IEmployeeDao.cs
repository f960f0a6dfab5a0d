// Written from its implementation (025 EmployeeDao), which looks for it in namespace Service;
// 041 EmployeeService holds one but calls no member yet.
namespace Service
{
    public interface IEmployeeDao : IService
    {
    }
}
