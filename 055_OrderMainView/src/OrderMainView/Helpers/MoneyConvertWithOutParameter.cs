/*
 * WPF converter between an integer amount in hundredths and its displayed value: it divides by 100
 * toward the view and multiplies by 100 back. Null passes through unchanged both ways.
 */
namespace OrderMainView.Helpers
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    public class MoneyConvertWithOutParameter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value != null)
            {
                // Example: a bound value of 1999 is shown as 19.99.
                double money = System.Convert.ToDouble(value) / 100;
                return money;
            }
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if(value != null)
            {
                // Decimal arithmetic avoids binary fractions, and the cast truncates toward zero:
                // 19.999 becomes 1999, not 2000.
                return (int)(System.Convert.ToDecimal(value) * 100);
            }
            else
                return null;
        }
    }
}
