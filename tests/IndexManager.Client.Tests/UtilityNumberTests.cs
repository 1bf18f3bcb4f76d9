using System;
using System.Globalization;
using ObdaVel.IndexManager.Client;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// The index module's Utility (ObdaVel.IndexManager.Client) reading numbers and dates.
    /// </summary>
    public class UtilityNumberTests
    {
        /// <summary>
        /// ToDecimal and ToDouble keep every decimal of a number, not only the culture's two, and
        /// text is still read as a number.
        /// </summary>
        [Fact]
        public void Numbers_keep_all_their_decimals_and_text_still_parses()
        {
            Assert.Equal(1.239m, Utility.ToDecimal(1.239m));
            Assert.Equal(0.004, Utility.ToDouble(0.004));
            Assert.Equal(12m, Utility.ToDecimal("12"));
        }

        /// <summary>
        /// ToInteger32 reads a decimal under a culture whose number separators are not its currency
        /// ones (Swedish groups numbers with a space and money with a dot), cutting the fraction.
        /// </summary>
        [Fact]
        public void An_integer_is_read_with_the_number_separators_of_the_culture()
        {
            var culture = Utility.mCulture;
            Utility.mCulture = new CultureInfo("sv-SE");
            try
            {
                Assert.Equal(1234567, Utility.ToInteger32(1234567.5m));
            }
            finally
            {
                Utility.mCulture = culture;
            }
        }

        /// <summary>
        /// ToDateTime keeps a date's time of day.
        /// </summary>
        [Fact]
        public void A_date_keeps_its_time_of_day()
        {
            Assert.Equal(new DateTime(2024, 3, 15, 14, 30, 0), Utility.ToDateTime(new DateTime(2024, 3, 15, 14, 30, 0)));
        }
    }
}
