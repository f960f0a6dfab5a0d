/*
 * Converts a bound width into a frozen outline 20 units high shaped like an arrow pointing right,
 * for the first wizard step; ConvertBack returns null.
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
    [ValueConversion(typeof(double), typeof(StreamGeometry))]
    public class StartPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            Path polyLinePath = new Path();
            StreamGeometry streamGeometry = new StreamGeometry();
            double width = (double)value;
            // Example: a width of 120 becomes 100, giving points (0,0), (100,0), (110,10),
            // (100,20), (0,20), closed back to the origin. The tip reaches 10 past the rectangle,
            // so the shape spans the input width minus 10.
            width -= 20;
            streamGeometry.FillRule = FillRule.EvenOdd;
            using (StreamGeometryContext geometryContext = streamGeometry.Open())
            {
                Point aa = new Point(0.0f, 0.0f);
                geometryContext.BeginFigure(aa, true, true);
                geometryContext.LineTo(new Point(width, 0), true, false);
                // The tip, 10 deep at mid-height, matches the notch at (10,10) in
                // EndPathConverter, so the two shapes can fit together.
                geometryContext.LineTo(new Point(width + 10, 10), true, false);
                geometryContext.LineTo(new Point(width, 20), true, false);
                geometryContext.LineTo(new Point(0, 20), true, false);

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
