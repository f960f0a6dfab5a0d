namespace PriteLio.Service.Express
{
    /// <summary>
    /// The default template of a courier for one template type.
    /// </summary>
    public class ExpressDefTemplate
    {
        public long ExpressID { get; set; }
        public long DefaultTemplateID { get; set; }
        public int Type { get; set; }
    }
}
