// Written from the callers in 040 TaobaoTradeSyncAdapter and 067 SyncCommodityAdaptor (both namespace Adapter.Taobao).
using System;
using System.Globalization;

namespace Adapter.Taobao
{
    /// <summary>
    /// Money from the gateway (yuan, as number or text) to the system's integer fen: 12.5 or "12.50" gives 1250;
    /// null, empty or unparsable text gives 0.
    /// </summary>
    internal static class CashHelper
    {
        public static int ConvertToSystemCash(double yuan)
        {
            return (int)Math.Round(yuan * 100, MidpointRounding.AwayFromZero);
        }

        public static int ConvertToSystemCash(string yuan)
        {
            double value;
            return double.TryParse(yuan, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? ConvertToSystemCash(value) : 0;
        }
    }

    /// <summary>
    /// Gateway time text ("yyyy-MM-dd HH:mm:ss") to DateTime; null, empty or unparsable text gives DateTime.MinValue.
    /// </summary>
    internal static class DateTimeHelper
    {
        public static DateTime ConvertDateTime(string time)
        {
            DateTime value;
            return DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DateTime.MinValue;
        }
    }

    /// <summary>
    /// Null gives "", anything else its text.
    /// </summary>
    internal static class StringHelper
    {
        public static string ConvertToString(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}

// Named by a using in 040 TaobaoTradeSyncAdapter; nothing from it is used.
namespace Model.KDGJSelfCommand.Platform
{
}
