/*
 * Holds shared helpers that test whether strings contain digits or separators. It also holds two
 * WPF value converters that format numbers with thousands separators in the binding culture.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Data;
using C1.Win.C1FlexGrid;
using System.Windows;
using DevExpress.XtraGrid.Columns;
using System.Globalization;

namespace ObdaVel.BriroRix.Client.Utilities
{
	#region Cong cu dung chung 
	public static class Common
	{
		public static bool NotDecimalNumber(string val)
		{
			// This returns true only if no character is a digit, '.' or ','. An empty string gives
			// true, "abc" gives true and "a1" gives false.
			return val.All(c => !Char.IsDigit(c) && c != '.' && c != ',');
		}
		public static bool NotNumber(string val)
		{
			// Char.IsNumber also accepts non-decimal numeric characters such as '½', which
			// NotDecimalNumber would not reject.
			return val.All(c => !Char.IsNumber(c));
		}
	}
    public class CustomIntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return 0;
            // A null value becomes 0. Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
            // Under en-US, 1234567 formats as "1,234,567" and 0 formats as an empty string.
            return System.Convert.ToInt32(value).ToString("#,###.##", culture);        
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Format("{0:n}", value);
        }
    }
    public class CustomCurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return 0;
            // Decimals keep up to two fractional digits, so under en-US 1234.5 formats as
            // "1,234.5". A null value becomes 0.
            return System.Convert.ToDecimal(value).ToString("#,###.##", culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Format("{0:n}", value);
        }
    }
	#endregion
}
