using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Where the application runs; only the client calls Location.
    /// </summary>
    public enum TypeApplication
    {
        Client
    }

    /// <summary>
    /// Per-company settings that the IMEI screen passes to the stock procedures. No setting of decimal
    /// digits is stored in this build, so each reads 0.
    /// </summary>
    public static class Location
    {
        public enum KeyType
        {
            QuantityDecimalDigits,
            CurrencyDecimalDigits,
            ExchangeRateDecimalDigits,
            PriceDecimalDigits
        }

        public static object GetValue(KeyType key, int companyId, int branchId, TypeApplication application)
        {
            return 0;
        }
    }

    /// <summary>
    /// The logged-in user's company (the center) and branch (the sub-branch) from SystemConfig.
    /// </summary>
    public static class CurrentUser
    {
        public class Unit
        {
            public int Id { get; set; }
        }

        public static Unit Company { get { return new Unit { Id = SystemConfig.CenterId }; } }

        public static Unit Branch { get { return new Unit { Id = SystemConfig.SubBranchId }; } }
    }
}
