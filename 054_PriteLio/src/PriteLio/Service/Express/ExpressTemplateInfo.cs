namespace PriteLio.Service.Express
{
    /// <summary>
    /// A template ID and name.
    /// </summary>
    public class ExpressTemplateInfo
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
