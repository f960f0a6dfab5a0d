namespace PriteLio.Service.Express
{
    /// <summary>
    /// A template with its courier, search key and bound printer.
    /// </summary>
    public class ExpressTemplateManage
    {
        public string ExpressName { get; set; }
        public string SearchKeyword { get; set; }
        public PrinterSimpleInfo PrinterSimpleInfo { get; set; }
        public TemplateSimpleInfo TemplateSimpleInfo { get; set; }
    }
}
