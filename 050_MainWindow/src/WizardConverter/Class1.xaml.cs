/*
 * Two one-way WPF value converters that turn a bound width into layout values for the wizard's
 * step shapes. WithConverter shortens the width by 20, and EndPathConverter builds a frozen
 * outline 20 units high whose left edge is notched, for a step that follows another. ConvertBack
 * in both returns null.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows;
using System.Globalization;
using System.Windows.Shapes;

namespace MainWindow.WizardConverter
{
    [ValueConversion(typeof(double), typeof(double))]
    public class WithConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
           
            double i = 0;
            // An unset binding value gives 0 instead of failing the double cast. Example: a width
            // of 120 gives 100.
            if (value == DependencyProperty.UnsetValue)
                return i;
            double with = (double)value;
            i = with - 20;
            return i;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
           CultureInfo culture)
        {
            return null;
        }
    }



    [ValueConversion(typeof(double), typeof(StreamGeometry))]
    public class EndPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            Path polyLinePath = new Path();
            StreamGeometry streamGeometry = new StreamGeometry();
            // Example: a width of 120 becomes 100, so the figure runs (0,0), (100,0), (100,20),
            // (0,20), (10,10) and closes back to the origin. That makes a rectangle with a notch
            // 10 deep cut into its left edge.
            double width = (double)value;
            width -= 20;
            streamGeometry.FillRule = FillRule.EvenOdd;
            using (StreamGeometryContext geometryContext = streamGeometry.Open())
            {
                geometryContext.BeginFigure(new Point(0.0f, 0.0f), true, true);

                geometryContext.LineTo(new Point(width, 0), true, false);

                geometryContext.LineTo(new Point(width, 20), true, false);

                geometryContext.LineTo(new Point(0, 20), true, false);
                geometryContext.LineTo(new Point(10, 10), true, false);
            }

            // Freezing makes the geometry read-only, so WPF can share it across threads without
            // copying.
            streamGeometry.Freeze();

            polyLinePath.Data = streamGeometry;
            return streamGeometry;
        }
        public object ConvertBack(object value, Type targetType, object parameter,
           CultureInfo culture)
        {
            return null;
        }
    }
}
