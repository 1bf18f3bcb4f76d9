namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Giới hạn giá trị lưu được trong cột kiểu money của SQL Server.
    /// </summary>
    public static class BigValue
    {
        public const decimal MinMoney = -922337203685477.5808M;
        public const decimal MaxMoney = 922337203685477.5807M;

        /// <summary>
        /// Số tiền lưu được vào cột money (không vượt giới hạn).
        /// </summary>
        public static bool AllowMoney(decimal value)
        {
            return value >= MinMoney && value <= MaxMoney;
        }
    }
}
