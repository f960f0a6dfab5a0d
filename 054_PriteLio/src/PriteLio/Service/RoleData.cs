namespace PriteLio.Service
{
    /// <summary>
    /// A role and its permission string.
    /// </summary>
    public class RoleData
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Permissions { get; set; }
        public string Remark { get; set; }
    }
}
