/*
 * Pairs a horizontal header band value from EnumTradeStatusBands with an integer trade status
 * code; both properties can be read and set freely.
 */
using OrderMainView.Model.Enum;

namespace OrderMainView.Model
{
    public class OrderBandDescription
    {
        /// <summary>
        /// 横向表头
        /// </summary>
        public EnumTradeStatusBands Band { get; set; }

        public int TradeStatus { get; set; }
    }
}
