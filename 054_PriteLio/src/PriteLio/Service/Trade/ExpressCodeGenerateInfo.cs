using PriteLio.Enums;

namespace PriteLio.Service.Trade
{
    /// <summary>
    /// How waybill numbers are to be generated.
    /// </summary>
    public class ExpressCodeGenerateInfo
    {
        public EnumExpressBillType GenerateType { get; set; }
    }
}
