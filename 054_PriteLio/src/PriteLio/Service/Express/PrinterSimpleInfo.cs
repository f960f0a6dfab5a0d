namespace PriteLio.Service.Express
{
    /// <summary>
    /// A printer ID and name.
    /// </summary>
    public class PrinterSimpleInfo
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
