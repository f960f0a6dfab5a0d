namespace PriteLio.Service
{
    /// <summary>
    /// Result of a successful login: who logged in, the session and the role permissions.
    /// </summary>
    public class LoginResultInfo
    {
        public long BossID { get; set; }
        public long EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string SessionID { get; set; }
        public long RoleID { get; set; }
        public string RoleName { get; set; }
        public string Permissions { get; set; }
    }
}
