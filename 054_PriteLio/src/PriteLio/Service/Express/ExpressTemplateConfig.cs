using System.Collections.Generic;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// The templates of one courier and its default template.
    /// </summary>
    public class ExpressTemplateConfig
    {
        public long ExpressID { get; set; }
        public string ExpressName { get; set; }
        public int Type { get; set; }
        public ExpressTemplateInfo DefaultTemplate { get; set; }
        public List<ExpressTemplateInfo> TemplateList { get; set; }
    }
}
