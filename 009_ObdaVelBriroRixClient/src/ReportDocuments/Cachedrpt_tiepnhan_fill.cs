namespace ObdaVel.BriroRix.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Serves as a strongly typed cached report source for the class rpt_tiepnhan_fill.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt_tiepnhan_fill : Component, ICachedReport {
        
        /// <summary>
        /// Initializes a new instance of the Cachedrpt_tiepnhan_fill class.
        /// </summary>
        public Cachedrpt_tiepnhan_fill() {
        }
        
        /// <summary>
        /// Gets a value indicating whether the document has been cached.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Always true; the setter ignores assignments, so caching cannot be switched off
                // here.
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the report has been cached and if the databases are shared.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false, so cached copies do not share database logon details; assigning a
                // value has no effect.
                return false;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Gets the duration of the lifetime of the cached document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The library's default lifetime is used; the setter ignores any value assigned.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Create the document to be cached.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Returns a new report each time it is called; nothing is kept on this component
            // beyond the Site handed over below.
            rpt_tiepnhan_fill rpt = new rpt_tiepnhan_fill();
            // The new report shares this component's Site so it resolves services from the same
            // container.
            rpt.Site = Site;
            return rpt;
        }
        
        /// <summary>
        /// Gets the customized cached key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // A null key adds no customised key, so requests are cached without any per-request
            // distinction.
            string key = null;
            return key;
        }
    }
}
