using System;
using System.Globalization;
using System.Linq;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    #region [chuyen tu Pageing class]
    public class PagingEventArgs : EventArgs
    {
        // khoi tao
        public PagingEventArgs(int skipItem, int itemShowInPage)
        {
            this.SkipItem = skipItem;
            this.ItemShowInPage = itemShowInPage;
        }

        //SkipItem
        public int SkipItem;

        //số item cần hiển thị
        public int ItemShowInPage;
    }
    #endregion
    /// <summary>
    /// the class, containing a lot of static methods that help
    /// you convert between data types easy
    /// You must not create an instance of this class, and
    /// you must use it as a static(Shared in VB.NET) class
    /// </summary>
    public static class ConvertDataType
    {
        /// <summary>
        /// Read once when the class is first used, so later changes to the thread culture do not
        /// affect the formatting here.
        /// </summary>
        static CultureInfo mCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// helper static method that convert the I number into E number type
        /// </summary>
        /// <param name="NumValue">I number value which you want to convert</param>
        /// <returns> reference E number </returns>
        public static string ToString(int NumValue)
        {
            string sReturn = string.Empty;
            sReturn = NumValue.ToString();
            // An int's default string has no decimal part, so this cut only applies if the
            // currency decimal separator also shows up in the text, such as a culture whose
            // separator is "-" with a negative number.
            int lngPos = sReturn.IndexOf(mCulture.NumberFormat.CurrencyDecimalSeparator);
            if (lngPos > 0)
                sReturn = sReturn.Substring(0, lngPos);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the I number into E number type
        /// </summary>
        /// <param name="NumValue">I number value which you want to convert</param>
        /// <returns> reference E number </returns>
        public static string ToNumString(object NumValue)
        {
            string sReturn = string.Empty;
            // Throws NullReferenceException on null. Anything after the first currency decimal
            // separator is dropped, with no rounding: with ",", "12,7" becomes "12".
            sReturn = NumValue.ToString();
            int lngPos = sReturn.IndexOf(mCulture.NumberFormat.CurrencyDecimalSeparator);
            if (lngPos > 0)
                sReturn = sReturn.Substring(0, lngPos);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the F number into E number type
        /// </summary>
        /// <param name="NumValue">F number value which you want to convert</param>
        /// <returns> reference E number </returns>
        public static string ToString(decimal NumValue)
        {
            // The "N" format adds group separators and the culture's default decimal places, such
            // as 1234.5 giving "1,234.50" in en-US.
            string sReturn = NumValue.ToString("N", mCulture.NumberFormat);
            return sReturn;
        }
        /// <summary>
        /// helper static method that convert the I number into E number type
        /// </summary>
        /// <param name="NumValue">D number value which you want to convert</param>
        /// <returns> reference E number </returns>
        public static string ToString(long NumValue)
        {
            string sReturn = NumValue.ToString("N", mCulture.NumberFormat);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the D number into E number type
        /// </summary>
        /// <param name="NumValue">D number value which you want to convert</param>
        /// <returns>reference E number </returns>
        public static string ToString(double NumValue)
        {
            string sReturn = NumValue.ToString("N", mCulture.NumberFormat);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the R number into E number type
        /// </summary>
        /// <param name="NumValue">R number value which you want to convert</param>
        /// <returns> E number reference</returns>
        public static string ToString(float NumValue)
        {
            string sReturn = NumValue.ToString("N", mCulture.NumberFormat);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the date time into string type
        /// </summary>
        /// <param name="pDate">date what which you want to convert</param>
        /// <returns>E string type</returns>
        public static string ToString(DateTime pDate)
        {
            string sReturn = pDate.ToString(mCulture.DateTimeFormat.ShortDatePattern, mCulture.DateTimeFormat);
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the L string into E string type
        /// </summary>
        /// <param name="Value">L string value which you want to convert</param>
        /// <returns> E string type</returns>
        public static string ToString(bool bValue)
        {
            string sReturn = bValue.ToString();
            return sReturn;
        }

        /// <summary>
        /// helper static method that convert the B string into E string type
        /// </summary>
        /// <param name="Value">B string value which you want to convert</param>
        /// <returns> E string type</returns>
        public static string ToString(object oValue)
        {
            // Dispatch works by the simple type name, so only the exact boxed types listed reach
            // the numeric or date overloads; others use their own ToString. A null argument
            // throws.
            string lcType = oValue.GetType().Name;
            switch (lcType)
            {
                case "Decimal":
                    return ToString(Convert.ToDecimal(oValue));
                case "DateTime":
                    return ToString(Convert.ToDateTime(oValue));
                case "Int32":
                    return ToString(Convert.ToInt32(oValue));
                case "Int64":
                    return ToString(Convert.ToInt64(oValue));
                case "Double":
                    return ToString(Convert.ToDouble(oValue));
                default:
                    return oValue.ToString();
            }
        }

        /// <summary>
        /// helper static method that convert the E string into B number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns>B number </returns>
        public static bool ToBoolean(object sValue)
        {
            if (sValue != DBNull.Value && sValue != null)
            {
                // An empty string counts as false; any other text that is not "True" or "False"
                // makes Convert.ToBoolean throw.
                if (sValue.ToString() == "")
                    return false;
                else
                    return Convert.ToBoolean(sValue);
            }
            else
                return false;
        }

        /// <summary>
        /// helper static method that convert the E string into I number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns> I number </returns>
        public static int ToInteger32(object sValue)
        {
            // A boxed int is returned as is; other values are read from their text as an integer.
            // Null, DBNull and text that is not an integer give 0.
            int? result = sValue as int?;
            int parsed;
            if (!result.HasValue && int.TryParse(Convert.ToString(sValue, mCulture), NumberStyles.Integer, mCulture, out parsed))
                result = parsed;
            return result.HasValue ? result.Value : 0;
        }

        /// <summary>
        /// helper static method that convert the E string into I number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns> I number </returns>
        public static long ToInteger64(object sValue)
        {
            long? result = sValue as long?;
            return result.HasValue ? result.Value : 0;
        }
        /// <summary>
        /// helper static method that convert the E string into I number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns> F number </returns>
        public static decimal ToDecimal(object sValue)
        {
            decimal? result = sValue as decimal?;
            return result.HasValue ? result.Value : 0;
        }
        /// <summary>
        /// helper static method that convert the E string into D number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns> D number </returns>
        public static double ToDouble(object sValue)
        {
            double? result = sValue as double?;
            return result.HasValue ? result.Value : 0;
        }

        /// <summary>
        /// helper static method that convert the E string into I number type
        /// </summary>
        /// <param name="Value">E string value which you want to convert</param>
        /// <returns> I number </returns>
        public static TType ConvertTo<TType>(Object sValue) where TType : new()
        {
            // A value already of the requested type is cast directly; others are converted, and
            // a failed conversion returns default.
            if (sValue == null)
                return default(TType);
            try
            {
                return sValue is TType ? (TType)sValue : (TType)Convert.ChangeType(sValue, typeof(TType), mCulture);
            }
            catch
            {
                return default(TType);
            }
        }

        /// <summary>
        /// change the value of a object to a specific type object
        /// </summary>
        /// <param name="Type">Type that the result converted to</param>
        /// <param name="Value">the value that will be converted</param>
        /// <returns>object</returns>
        public static object ConvertType(Type Type, object Value)
        {
            object result = null;
            // Checked in order by full type name; the exact DateTime test must come before the
            // Contains test, which picks up nullable DateTime names.
            if (Type.FullName.Equals("System.Decimal"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToDecimal(0);
                }
                else
                {
                    result = Convert.ToDecimal(Value);
                }
            }
            else if (Type.FullName.Equals("System.Double"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToDouble(0);
                }
                else
                {
                    result = Convert.ToDouble(Value);
                }
            }
            else if (Type.FullName.Equals("System.DateTime"))
            {
                if (Value == DBNull.Value)
                {
                    // DBNull gives a fixed placeholder date instead of null for a non-nullable
                    // DateTime.
                    result = (DateTime)Convert.ChangeType("01/1/01900", typeof(DateTime));
                }
                else
                {
                    // The text is always read with fr-FR rules (day before month), whatever the
                    // current culture is.
                    return DateTime.Parse(Value.ToString(), new System.Globalization.CultureInfo("fr-FR"), System.Globalization.DateTimeStyles.None);
                }
            }
            else if (Type.FullName.Contains("System.DateTime"))
            {
                // For the nullable form, DBNull, an empty string and null-like values give null;
                // other text is parsed as a fr-FR date.
                if (Value != DBNull.Value && !String.IsNullOrEmpty(Value.ToString()))
                {
                    return DateTime.Parse(Value.ToString(), new System.Globalization.CultureInfo("fr-FR"), System.Globalization.DateTimeStyles.None);
                }
                else return null;
            }
            else if (Type.FullName.Equals("System.Int32"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToInt32(0);
                }
                else
                {
                    result = Convert.ToInt32(Value);
                }
            }
            else if (Type.FullName.Equals("System.Int64"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToInt64(0);
                }
                else
                {
                    result = Convert.ToInt64(Value);
                }
            }
            else if (Type.FullName.Equals("System.Boolean"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToBoolean(false);
                }
                else
                {
                    result = Convert.ToBoolean(Value);
                }
            }
            else if (Type.FullName.Equals("System.Single"))
            {
                if (Value == DBNull.Value)
                {
                    result = Convert.ToSingle(false);
                }
                else
                {
                    result = Convert.ToSingle(Value);
                }
            }
            else
            {
                result = Value;
            }
            return result;
        }
        /// <summary>
        /// Hiển thị số định dạng tiền
        /// </summary>
        /// <param name="sStringNumber"></param>
        /// <returns></returns>
        public static string ConvertStringNumberToCurencyFormat(string sStringNumber)
        {
            // Only the empty string gives "0"; null or text that is not a number makes
            // double.Parse throw.
            if (sStringNumber == "")
                return "0";
            // Going through double means a decimal part or a minus sign ends up inside the digit
            // grouping, and very large values may be shown in exponent form.
            double pNumber = double.Parse(sStringNumber);
            sStringNumber = pNumber.ToString();
            // Puts a "." before every third digit counting from the right: "1234567" becomes
            // "1.234.567". The loop stops at position 1 so that no dot is placed at the start.
            if (sStringNumber.Length > 3)
            {
                int ipos = sStringNumber.Length - 3;
                do
                {
                    sStringNumber = sStringNumber.Insert(ipos, ".");
                    ipos = ipos - 3;
                } while (ipos >= 1);
            }
            return sStringNumber;
        }

    }//end class
}
