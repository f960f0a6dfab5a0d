namespace PriteLio.Service.Express
{
    /// <summary>
    /// Short form of a user template (TemplateInfo).
    /// </summary>
    public class TemplateSimpleInfo
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public long ExpressID { get; set; }
        public int IsDefault { get; set; }
        public string FileName { get; set; }
    }
}
