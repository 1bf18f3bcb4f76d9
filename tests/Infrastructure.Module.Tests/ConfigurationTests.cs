/*
 * Checks ConfigurationManager scoping: a Company setting added for center 1 reads true there and
 * falls back to the false default for center 2, and adding a Company, User or Local setting with
 * neither center nor user throws.
 */
using System;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Infrastructure.Module.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void A_company_setting_belongs_to_its_center_only()
        {
            // A new GUID key keeps values left by earlier runs out of the read.
            var key = Guid.NewGuid().ToString();
            ConfigurationManager.Add("Test", key, true, "", ConfigurationScope.Company, true, 1, null);
            Assert.True(ConfigurationManager.GetValue("Test", key, false, ConfigurationScope.Company, 1, null));
            Assert.False(ConfigurationManager.GetValue("Test", key, false, ConfigurationScope.Company, 2, null));
        }

        [Theory]
        [InlineData(ConfigurationScope.Company)]
        [InlineData(ConfigurationScope.User)]
        [InlineData(ConfigurationScope.Local)]
        public void A_scoped_setting_without_center_or_user_is_rejected(ConfigurationScope scope)
        {
            Assert.Throws<Exception>(() => ConfigurationManager.Add("Test", "x", 1, "", scope, true, null, null));
        }
    }
}
