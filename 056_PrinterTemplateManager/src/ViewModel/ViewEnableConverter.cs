/*
 * Value converter that turns any non-null value into true and null into false, as a bool.
 * ConvertBack throws, so bindings that use it must be one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace PrinterTemplateManager.ViewModel
{
    public class ViewEnableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
