/*
 * Holds login fields, a numeric role ID and contact details as plain settable properties; nothing
 * here checks or defaults a value, so every check falls to the code that reads an instance.
 */
namespace PriteLio.Service
{
    /// <summary>
    /// Data to register or change an employee.
    /// </summary>
    public class RegisterInfo
    {
        public long EmployeeID { get; set; }
        public string NickName { get; set; }
        public string Password { get; set; }
        public string Mobile { get; set; }
        public long RoleID { get; set; }
        public string Name { get; set; }
        public string JobNumber { get; set; }
        public string Telephone { get; set; }
        public string EMail { get; set; }
        public string WangWang { get; set; }
        public string QQ { get; set; }
        public string OtherContact { get; set; }
        public string Remark { get; set; }
    }
}
