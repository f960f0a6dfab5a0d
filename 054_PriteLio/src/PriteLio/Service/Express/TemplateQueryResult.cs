namespace PriteLio.Service.Express
{
    /// <summary>
    /// A template found by a query, with the printer bound to it.
    /// </summary>
    public class TemplateQueryResult
    {
        public long TemplateID { get; set; }
        public string TemplateName { get; set; }
        public long ExpressID { get; set; }
        public int IsDefault { get; set; }
        public string FileName { get; set; }
        public long PrinterID { get; set; }
        public string PrinterName { get; set; }
    }
}
