namespace ObdaVel.Accounting.Shared.ClientClass
{
    /// <summary>
    /// Tài khoản ngân hàng của trung tâm, chép từ Acc_BankAccount cùng mã tài khoản kế toán.
    /// </summary>
    public class BankAccount
    {
        public short Id { get; set; }
        public int CenterId { get; set; }
        public short BankId { get; set; }
        public short AccountId { get; set; }
        public string AccountCode { get; set; }
        public string BankAccountCode { get; set; }
        public string RegisteredBankName { get; set; }
        public string RegisteredAddress { get; set; }
        public bool Inactive { get; set; }
    }
}
