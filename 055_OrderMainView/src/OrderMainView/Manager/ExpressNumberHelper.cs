/*
 * Reports whether a string ends in a carriage return or line feed; a null or empty string gives
 * false.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DalmetraControls.Message;
using DalmetraCommon.Log;

namespace OrderMainView.Manager
{
    class ExpressNumberHelper
    {
        internal static bool ValidateBarcodeGun(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            var c = value.Last();
            return c == '\r' || c == '\n';
        }
    }
}
