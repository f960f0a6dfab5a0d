using PriteLio.Enums;

namespace PriteLio.Service.Express
{
    /// <summary>
    /// Result of recycling one e-waybill number.
    /// </summary>
    public class EWaybillRecycleResult
    {
        public long ExpressID { get; set; }
        public int Source { get; set; }
        public string Code { get; set; }
        public EnumOperationResultType ResultType { get; set; }
        public string FailMsg { get; set; }
    }
}
