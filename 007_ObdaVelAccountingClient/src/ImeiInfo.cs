using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// imei
    /// </summary>
    public class ImeiInfo
    {
        /// <summary>
        /// A field, not a property, so Windows Forms data binding does not see it.
        /// </summary>
        public bool _IsAdd;

        public long Id { get; set; }
        /// <summary>
        /// Stored as a number, so leading zeros of the serial are lost.
        /// </summary>
        public long Imei { get; set; }
        public int ProductId { get; set; }
        public int StoreBillDetailId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string MsgError { get; set; }
        public int Index { get; set; }
        public int State { get; set; }
        /// <summary>
        /// The Store_Imei id, which is the IMEI number; ImeiNo is the same number as text.
        /// </summary>
        public long ImeiId { get { return Imei; } }
        public string ImeiNo { get { return Imei.ToString(); } }
        /// <summary>
        /// A scan is one unit of its line (a slip needs as many scans as the line's quantity).
        /// </summary>
        public int ImeiQuantity { get; set; } = 1;
        public string Model { get; set; }
        public string Body { get; set; }
        public string Accessories { get; set; }
        public string Gate { get; set; }
    }
}
