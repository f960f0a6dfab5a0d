/*
 * Carries a user account's editable fields as plain properties with no checks of its own; ids is a
 * string kept beside the numeric id, and nothing here compares password with rePassword.
 */
namespace PriteLio.Service
{
    /// <summary>
    /// A user account as edited in user management.
    /// </summary>
    public class UserInfoEntity
    {
        public string ids { get; set; }
        public long id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string rePassword { get; set; }
        public string subUserNick { get; set; }
        public string phonenumber { get; set; }
        public long createemployeeid { get; set; }
        public long roleid { get; set; }
        public long bossId { get; set; }
    }
}
