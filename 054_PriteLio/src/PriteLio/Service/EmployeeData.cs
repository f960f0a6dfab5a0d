/*
 * Carries an employee's identity, role, contact details and creator as plain settable properties
 * with no logic. CreateTime is a non-nullable DateTime, so an instance that was never filled in
 * reads as DateTime.MinValue.
 */
using System;

namespace PriteLio.Service
{
    /// <summary>
    /// An employee as shown to the client; the password is never included.
    /// </summary>
    public class EmployeeData
    {
        public long ID { get; set; }
        public string NickName { get; set; }
        public long RoleID { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string JobNumber { get; set; }
        public string Telephone { get; set; }
        public string EMail { get; set; }
        public string WangWang { get; set; }
        public string QQ { get; set; }
        public string OtherContact { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreaterNickName { get; set; }
    }
}
