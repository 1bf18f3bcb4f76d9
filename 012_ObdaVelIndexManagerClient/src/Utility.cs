using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Sealed holder of static helpers that turn database and UI values into strings, numbers,
    /// booleans and dates, and build text layouts. Every formatting and parsing helper reads the
    /// shared mCulture field, so changing that field changes them all at once.
    /// </summary>
    public sealed class Utility
	{
        /// <summary>
        /// Returns null for a blank or whitespace-only name, or when Type.GetType cannot resolve
        /// the name; without an assembly-qualified name it searches only the calling assembly and
        /// the core library. A null name throws from Trim. The type found needs a public
        /// parameterless constructor.
        /// </summary>
        public static System.Object CallDynamicObject(string ObjectName)
        {
            try
            {
                if (ObjectName.Trim().Equals(""))
                {
                    return null;
                }
                if (ObjectName.GetType().Equals(""))
                {
                    return null;
                }
                Type oType = Type.GetType(ObjectName);
                if (oType == null)
                {
                    return null;
                }
                return Activator.CreateInstance(oType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// A non-empty cultureName builds a new CultureInfo, but only the DateTime branch uses it;
        /// an empty name falls back to the shared mCulture. A DBNull value becomes 0, false or the
        /// fallback date from "01/01/1900", so callers never get DBNull back.
        /// </summary>
        private static object ConvertType(Type Type, object Value, string cultureName)
        {
            System.Globalization.CultureInfo mCulture = null;
            System.Object obj = null;
            string sType = Type.FullName;
            if ( cultureName != "") mCulture = new System.Globalization.CultureInfo(cultureName);
            else mCulture = Utility.mCulture;
            if (sType.Equals("System.Decimal"))
            {
                if (Value == DBNull.Value)
                    obj = Convert.ToDecimal(0);
                else
                    obj = Convert.ToDecimal(Value);
            }
            else if (sType.Equals("System.Double"))
            {
                if (Value == DBNull.Value)
                    obj = Convert.ToDouble(0);
                else
                    obj = Convert.ToDouble(Value);
            }
            else if (sType.Equals("System.DateTime"))
            {
                if (Value == DBNull.Value)
                    obj = (DateTime)Convert.ChangeType("01/01/1900", typeof(DateTime));
                else 
                    obj = Convert.ToDateTime(Value, mCulture);
            }
            else if (sType.Equals("System.Int32"))
            {
                if (Value == DBNull.Value)
                    obj = Convert.ToInt32(0);
                else
                    obj = Convert.ToInt32(Value);
            }
            else if (sType.Equals("System.Int64"))
            {
                if (Value == DBNull.Value)
                    obj = Convert.ToInt64(0);
                else
                    obj = Convert.ToInt64(Value);
            }
            else if (sType.Equals("System.Boolean"))
            {
                if (Value == DBNull.Value)
                    obj = Convert.ToBoolean(false);
                else
                    obj = Convert.ToBoolean(Value);
            }
            else
                obj = Value.ToString();

            return obj;
        }
		
        /// <summary>
        /// Keeps the calendar day and sets the time to midnight, so it can be the inclusive lower
        /// bound of a one-day range.
        /// </summary>
        internal static System.DateTime ReportFromDate(System.DateTime dDate)
        {
            return new System.DateTime(dDate.Year, dDate.Month, dDate.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gives the same day at 23:59:59.998, so a range from ReportFromDate to this value covers
        /// the whole day.
        /// </summary>
        internal static System.DateTime ReportToDate(System.DateTime dDate)
        {
            return new System.DateTime(dDate.Year, dDate.Month, dDate.Day, 23, 59, 59, 998);
        }

        /// <summary>
        /// Drops the time of day; the result's Kind is Unspecified whatever the input's Kind was.
        /// </summary>
        internal static System.DateTime ToShortDate(System.DateTime dDate)
        {
            return new System.DateTime(dDate.Year, dDate.Month, dDate.Day);
        }
        /// <summary>
        /// Captured from the current culture when the type is first used, not on each call. It is
        /// internal, so other code in the assembly can replace it to change how every helper here
        /// formats and parses.
        /// </summary>
        internal static CultureInfo mCulture = CultureInfo.CurrentCulture;
        /// <summary>
        /// int.ToString uses the current culture, not mCulture, and an int string has no decimal
        /// part, so the cut below normally changes nothing and the plain digits come back.
        /// </summary>
        public static string ToString(int NumValue)
        {
            string sNumValue = string.Empty;
            try
            {
                sNumValue = NumValue.ToString();
                int i = sNumValue.IndexOf(mCulture.NumberFormat.CurrencyDecimalSeparator);
                if (i > 0)
                    sNumValue = sNumValue.Substring(0, i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sNumValue;
        }

        /// <summary>
        /// Cuts the value's text at the first currency decimal separator of mCulture, so for
        /// example 12.75 with a "." separator gives "12" (truncated, not rounded). The test i &gt;
        /// 0 leaves text that starts with the separator, such as ".5", unchanged. A null value
        /// throws.
        /// </summary>
        public static string ToNumString(object NumValue)
        {
            string sNumValue = string.Empty;
            try
            {
                sNumValue = NumValue.ToString();
                int i = sNumValue.IndexOf(mCulture.NumberFormat.CurrencyDecimalSeparator);
                if (i > 0)
                    sNumValue = sNumValue.Substring(0, i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sNumValue;
        }
        /// <summary>
        /// The "N" format adds group separators and rounds to the culture's NumberDecimalDigits, so
        /// in en-US 1234.5m gives "1,234.50". The long, double and float overloads below work the
        /// same way.
        /// </summary>
        public static string ToString(decimal NumValue)
        {
            try
            {
                return NumValue.ToString("N", mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Even whole numbers get decimal places: in en-US 1234567 gives "1,234,567.00".
        /// </summary>
        public static string ToString(long NumValue)
        {
            try
            {
                return NumValue.ToString("N", mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string ToString(double NumValue)
        {
            try
            {
                return NumValue.ToString("N", mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string ToString(float NumValue)
        {
            try
            {
                return NumValue.ToString("N", mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses only the short date pattern, so the time of day is dropped from the text.
        /// </summary>
        public static string ToString(DateTime pDate)
        {
            try
            {

                return pDate.ToString(mCulture.DateTimeFormat.ShortDatePattern, mCulture.DateTimeFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string ToString(bool bValue)
        {
            try
            {
                return bValue.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Picks the typed overload by the runtime type's short name. Decimal, Double and Int64 get
        /// "N" formatting, Int32 gets plain digits, DateTime gets a short date, and other types use
        /// their own ToString. Null and DBNull give an empty string.
        /// </summary>
        public static string ToString(object oValue)
        {
            try
            {
                string sType = "";
                if (oValue == DBNull.Value || oValue == null) return sType;
                sType = oValue.GetType().Name;
                switch (sType)
                {
                    case "Decimal":
                        return Utility.ToString(Convert.ToDecimal(oValue));
                    case "DateTime":
                        return Utility.ToString(Convert.ToDateTime(oValue));
                    case "Int32":
                        return Utility.ToString(Convert.ToInt32(oValue));
                    case "Int64":
                        return Utility.ToString(Convert.ToInt64(oValue));
                    case "Double":
                        return Utility.ToString(Convert.ToDouble(oValue));
                    default:
                        return oValue.ToString();
                }   
                    
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Null, DBNull and empty text give false. Otherwise Convert.ToBoolean accepts "True" or
        /// "False" in any letter case and numbers (non-zero is true); text such as "1" throws
        /// FormatException.
        /// </summary>
        public static bool ToBoolean(object sValue)
        {
            try
            {
                if (sValue == DBNull.Value || sValue == null) return false;
                if (sValue.ToString() == "") return false;
                return Convert.ToBoolean(sValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike ToBoolean, the text "0" gives false and "1" gives true before Convert.ToBoolean
        /// runs. The test is on ToString, so the numbers 0 and 1 match too.
        /// </summary>
        public static bool ToBoolean2(object sValue)
        {
            try
            {
                if (sValue == DBNull.Value || sValue == null) return false;
                if (sValue.ToString() == "" || sValue.ToString() =="0") return false;
                if (sValue.ToString()== "1") return true;
                return Convert.ToBoolean(sValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int ToInteger32(object sValue)
        {
            try
            {
                if (sValue == DBNull.Value || sValue == null) return 0;
                // The value first goes through ToString(object), so a decimal 1234.56 in en-US
                // becomes "1,234.56".
                string sNumValue = ToString(sValue).Trim();
                if (sNumValue == "") return 0;
                // Dropping group separators turns "1,234.56" into "1234.56"; int.Parse would
                // reject the separators without this step.
                if (sNumValue.IndexOf(mCulture.NumberFormat.NumberGroupSeparator) >= 0)
                    sNumValue = sNumValue.Replace(mCulture.NumberFormat.NumberGroupSeparator, "");
                // Cutting at the decimal separator truncates toward zero: "1234.56" becomes 1234
                // and "-7.90" becomes -7. Text too large for an int still throws OverflowException
                // from int.Parse.
                if (sNumValue.IndexOf(mCulture.NumberFormat.NumberDecimalSeparator) >= 0)
                    sNumValue = sNumValue.Substring(0, sNumValue.IndexOf(mCulture.NumberFormat.NumberDecimalSeparator));
                return int.Parse(sNumValue, mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static long ToInteger64(object sValue)
        {
            try
            {
                if (sValue == DBNull.Value || sValue == null) return 0;
                // The formatted text is used only to test for emptiness. The conversion below
                // works on the original value, so a fractional number rounds to the nearest even
                // integer (2.5 gives 2), and text is parsed with the current culture, not
                // mCulture.
                string sNumValue = ToString(sValue).Trim();
                if (sNumValue == "") return 0;
                long iNumValue = Convert.ToInt64(sValue);
                return iNumValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static decimal ToDecimal(object sValue)
        {
            try
            {
                // Null, DBNull and empty text give 0. Other text is parsed with mCulture's number
                // format, and text that cannot be parsed throws FormatException.
                if (sValue == DBNull.Value || sValue == null) return 0;
                if (sValue.ToString() == "") return 0;
                return Convert.ToDecimal(sValue, mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static double ToDouble(object sValue)
        {
            try
            {
                // Same rules as ToDecimal: blank input gives 0, and text is read with mCulture's
                // separators.
                if (sValue == DBNull.Value || sValue == null) return 0;
                if (sValue.ToString() == "") return 0;
                return Convert.ToDouble(sValue, mCulture.NumberFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A DateTime comes back as it is, with its time of day; text is read in the culture's date
        /// format.
        /// </summary>
        public static DateTime ToDateTime(object sValue)
        {
            try
            {
                // Null, DBNull and empty text give the fallback date parsed from "01/01/1900" with
                // the current culture, the same fallback the conversion helpers above use.
                if (sValue == DBNull.Value || sValue == null) return (DateTime)Convert.ChangeType("01/01/1900", typeof(DateTime));
                if (sValue.ToString() == "") return (DateTime)Convert.ChangeType("01/01/1900", typeof(DateTime));
                return Convert.ToDateTime(sValue, mCulture.DateTimeFormat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An invalid month (such as 0 or 13) or year is caught, and the fallback date is returned
        /// instead of an exception.
        /// </summary>
        public static DateTime BeginDate(int piMonth, int piYear)
        {
            try
            {
                return new DateTime(piYear, piMonth, 1);
            }
            catch
            {
                return (DateTime)Convert.ChangeType("01/01/1900", typeof(DateTime));
            }
        }

        public static DateTime EndDate(int piMonth, int piYear)
        {
            try
            {
                // DaysInMonth picks the last day, so a February in a leap year gives day 29. The
                // time is midnight; pass the result through ReportToDate to cover that whole day.
                return new DateTime(piYear, piMonth, DateTime.DaysInMonth(piYear, piMonth));
            }
            catch 
            {
                return (DateTime)Convert.ChangeType("01/01/1900", typeof(DateTime));
            }
        }

        /// <summary>
        /// The attribute makes the debugger step over this method instead of into it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        internal static System.Drawing.StringFormat GetStringFormat(ContentAlignment contentAlignment)
        {
            // Rejects values that are not a single named member, such as two alignments combined
            // with a bitwise OR. Every value that passes matches one case of the switch below.
            if (!Enum.IsDefined(typeof(ContentAlignment), contentAlignment))
            {
                throw new InvalidEnumArgumentException("contentAlignment", (int)contentAlignment, typeof(System.Drawing.ContentAlignment));
            }
            // StringFormat is disposable, and the caller owns the returned instance. In each case,
            // LineAlignment takes the vertical part (Near is top, Far is bottom) and Alignment
            // takes the horizontal part (Near is left, Far is right).
            System.Drawing.StringFormat format1 = new System.Drawing.StringFormat();
            switch (contentAlignment)
            {
                case ContentAlignment.TopLeft:
                    format1.LineAlignment = StringAlignment.Near;
                    format1.Alignment = StringAlignment.Near;
                    return format1;

                case ContentAlignment.TopCenter:
                    format1.LineAlignment = StringAlignment.Near;
                    format1.Alignment = StringAlignment.Center;
                    return format1;

                case ContentAlignment.TopRight:
                    format1.LineAlignment = StringAlignment.Near;
                    format1.Alignment = StringAlignment.Far;
                    return format1;

                case ContentAlignment.MiddleLeft:
                    format1.LineAlignment = StringAlignment.Center;
                    format1.Alignment = StringAlignment.Near;
                    return format1;

                case ContentAlignment.MiddleCenter:
                    format1.LineAlignment = StringAlignment.Center;
                    format1.Alignment = StringAlignment.Center;
                    return format1;

                case ContentAlignment.MiddleRight:
                    format1.LineAlignment = StringAlignment.Center;
                    format1.Alignment = StringAlignment.Far;
                    return format1;

                case ContentAlignment.BottomLeft:
                    format1.LineAlignment = StringAlignment.Far;
                    format1.Alignment = StringAlignment.Near;
                    return format1;

                case ContentAlignment.BottomCenter:
                    format1.LineAlignment = StringAlignment.Far;
                    format1.Alignment = StringAlignment.Center;
                    return format1;

                case ContentAlignment.BottomRight:
                    format1.LineAlignment = StringAlignment.Far;
                    format1.Alignment = StringAlignment.Far;
                    return format1;
            }
            return format1;
        }
	}
}
