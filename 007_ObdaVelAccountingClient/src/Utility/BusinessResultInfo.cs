namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Một dòng báo cáo kết quả kinh doanh: số thứ tự, chỉ tiêu, mã số, thuyết minh và giá trị.
    /// </summary>
    public class BusinessResultInfo
    {
        public BusinessResultInfo(string index, string name, string code, decimal? value)
            : this(index, name, code, value, false, string.Empty)
        {
        }

        public BusinessResultInfo(string index, string name, string code, decimal? value, bool isBold)
            : this(index, name, code, value, isBold, string.Empty)
        {
        }

        public BusinessResultInfo(string index, string name, string code, decimal? value, bool isBold, string explanation)
        {
            Index = index;
            Name = name;
            Code = code;
            Value = value.GetValueOrDefault();
            IsBold = isBold;
            Explanation = explanation;
        }

        public string Index { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal Value { get; set; }
        /// <summary>Dòng tổng (in đậm).</summary>
        public bool IsBold { get; set; }
        public string Explanation { get; set; }
        /// <summary>Cách lấy số liệu của dòng.</summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// Một bút toán đối ứng đọc từ sổ cái: tài khoản của sổ (ReciprocalCode), tài khoản đối ứng
    /// (Code), phát sinh Nợ/Có.
    /// </summary>
    public class BusinessSourceInfo
    {
        public string ReciprocalCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public int? DepartmentId { get; set; }
    }

    /// <summary>
    /// Một bút toán kết chuyển: Nợ DebitCode / Có CreditCode số Value. IsMovetoDebit: tài khoản
    /// được kết chuyển nằm bên Có; CanculateAtDebit: số dư lấy bên Nợ.
    /// </summary>
    public class MovementInfo
    {
        public MovementInfo(string debitCode, string creditCode, bool isMovetoDebit, bool canculateAtDebit)
        {
            DebitCode = debitCode;
            CreditCode = creditCode;
            IsMovetoDebit = isMovetoDebit;
            CanculateAtDebit = canculateAtDebit;
        }

        public string DebitCode { get; set; }
        public string CreditCode { get; set; }
        public bool IsMovetoDebit { get; private set; }
        public bool CanculateAtDebit { get; private set; }
        public decimal Value { get; set; }
        public string Description { get; set; }
    }
}
