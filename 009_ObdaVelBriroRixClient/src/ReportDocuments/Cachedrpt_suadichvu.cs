namespace ObdaVel.BriroRix.Client.ReportDocuments {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using ObdaVel.BriroRix.Client.ReportDocuments;
    /// <summary>
    /// Summary description for Cachedrpt_suadichvu.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt_suadichvu : Component, ICachedReport {
        /// <summary>
        /// Parameterless so the component can be dropped onto a designer surface.
        /// </summary>
        public Cachedrpt_suadichvu()
        {
        }
        #region ICachedReport Members
        /// <summary>
        /// A flag used by the caching engine to determine if the report is a sharable cached instance 
        /// </summary>
        /// <returns>A flag indicating whether the report is shared.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Always true and the setter ignores any value, so the caching engine always
                // treats this report as shareable.
                return true;
            }
            set {
            }
        }
        /// <summary>
        /// Indicates whether database logon information is shared with the cached report.
        /// </summary>
        /// <returns>A flag indicating whether logon information is shared.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false; logon details are not shared with the cached copy.
                return false;
            }
            set {
            }
        }
        /// <summary>
        /// The time that the ReportDocument should remain in the cache.
        /// </summary>
        /// <returns>A TimeSpan representing the suggested time to allow the ReportDocument to remain in the cache.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout; assigning a different value has no effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Creates an instance of the derived ReportDocument class.
        /// </summary>
        /// <returns>An instance of the ReportDocument object.</returns>
        public virtual ReportDocument CreateReport() {
            // Each call builds a fresh report instance; the site is copied so the new report
            // shares the host container of this component.
            rpt_suadichvu rpt = new rpt_suadichvu();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Retrieves a customized string that is used as the key to look up the ReportDocument in the cache.
        /// </summary>
        /// <returns>A string representing the unique cache key.</returns>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Returns null so the caching engine keeps its own key instead of a customized one.
            string key = null;
            return key;
        }
        #endregion
    }
}
