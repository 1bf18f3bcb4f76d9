namespace ObdaVel.Infrastructure.Module
{
    #region Using Directives

    using System.Drawing.Printing;

    #endregion

    /// <summary>
    /// The reportbackup item.
    /// </summary>
    public class ReportbackupItem
    {
        /// <summary>
        /// Gets or sets ReportName.
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// Gets or sets Printer.
        /// </summary>
        public string Printer { get; set; }

        /// <summary>
        /// Gets or sets PaperSize.
        /// </summary>
        public PaperSize PaperSize { get; set; }
    }
}
