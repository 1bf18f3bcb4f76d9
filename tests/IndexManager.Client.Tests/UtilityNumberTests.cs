using ObdaVel.IndexManager.Client;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// The index module's Utility (ObdaVel.IndexManager.Client) reading numbers.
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
    }
}
