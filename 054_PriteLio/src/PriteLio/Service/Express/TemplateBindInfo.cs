namespace PriteLio.Service.Express
{
    /// <summary>
    /// Binds a template to a courier and a printer.
    /// </summary>
    public class TemplateBindInfo
    {
        public long TemplateId { get; set; }
        public string TemplateName { get; set; }
        public long ExpressId { get; set; }
        public long PrinterId { get; set; }
        public string PrinterName { get; set; }
        public string SearchKeyword { get; set; }
    }
}
