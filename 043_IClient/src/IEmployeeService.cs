/*
 * Declares a parameterless call and two lookups by long id, one giving a name string, one an
 * EmployeeInfo.
 */
namespace IClient
{
    public interface IEmployeeService
    {
        void ReInitEmployeeInfoCache();

        string GetEmployeeNameByID(long id);

        PriteLio.DbModel.EmployeeInfo GetEmployeeInfoByID(long id);
    }
}
