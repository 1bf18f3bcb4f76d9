using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Client.Tests
{
    /// <summary>
    /// The amount in words printed on vouchers (SmartPrint, the bill screens): whole đồng, sign
    /// dropped.
    /// </summary>
    public class MoneyWordsTests
    {
        [Theory]
        [InlineData(1500000, "Một triệu năm trăm ngàn đồng")]
        [InlineData(21, "Hai mươi mốt đồng")]
        [InlineData(105, "Một trăm lẻ năm đồng")]
        [InlineData(-1500, "Một ngàn năm trăm đồng")]
        [InlineData(1234.56, "Một ngàn hai trăm ba mươi lăm đồng")]
        [InlineData(2000000015, "Hai tỷ mười lăm đồng")]
        public void An_amount_is_read_in_Vietnamese_whole_dong(decimal amount, string words)
        {
            Assert.Equal(words, amount.WriteMoneyVN("đồng", "xu").Trim());
        }
    }
}
