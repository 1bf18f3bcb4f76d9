/*
 * Holds one report line with a description, contact name, account code, and debit and credit kept
 * as strings.
 */
namespace ObdaVel.Accounting.Client.ReportClass
{
    public class RPT_PhieuHachToanInfo
    {
        public string Description { get; set; }
        public string ContactName { get; set; }
        public string AccountCode { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
    }
}
