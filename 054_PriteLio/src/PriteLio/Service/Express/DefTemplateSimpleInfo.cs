namespace PriteLio.Service.Express
{
    /// <summary>
    /// Short form of a system template definition (DefTemplateInfo).
    /// </summary>
    public class DefTemplateSimpleInfo
    {
        public long ID { get; set; }
        public int Type { get; set; }
        public long ExpressID { get; set; }
        public string Name { get; set; }
        public string MapURL { get; set; }
        public string FileName { get; set; }
    }
}
