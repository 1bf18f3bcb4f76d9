/*
 * WPF one-way converters that map an integer code to a background brush; ConvertBack always
 * throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace ObdaVel.Infrastructure.Module.Converters
{
    public class BackgroundCenterTypeConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws unless value is a boxed int, including when it is null.
            // Code 3 gives LightSkyBlue, 2 gives LightPink, and any other code gives LightSalmon.
            int centerType = (int)value;
            if (centerType == 3)
                return Brushes.LightSkyBlue;
            else if (centerType == 2)
                return Brushes.LightPink;
            else
                return Brushes.LightSalmon;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BackgroundPermissionConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Code 0 gives White, 1 gives LightSkyBlue, and any other code gives LightSalmon.
            int centerType = (int)value;

            if (centerType == 0)
                return Brushes.White;
            else if (centerType == 1)
                return Brushes.LightSkyBlue;
            else
                return Brushes.LightSalmon;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
