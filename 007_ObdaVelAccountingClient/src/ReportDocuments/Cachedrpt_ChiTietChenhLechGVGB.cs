/*
 * Lets the Crystal Reports caching layer obtain rpt_ChiTietChenhLechGVGB documents. Each
 * CreateReport call builds a new report and passes on this component's Site. IsCacheable,
 * ShareDBLogonInfo and CacheTimeOut return constants whatever is assigned to them.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedrpt_ChiTietChenhLechGVGB : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedrpt_ChiTietChenhLechGVGB() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Caching stays on because this getter ignores the setter.
                return true;
            }
            set {
                // Do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon information is never shared between cached instances; assigning
                // to the property changes nothing.
                return false;
            }
            set {
                // Do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The library default governs how long a cached copy lives, and the setter cannot
                // lengthen or shorten it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rpt_ChiTietChenhLechGVGB rpt = new rpt_ChiTietChenhLechGVGB();
            // A new instance is built on every call, so no report state carries over between
            // calls; only the Site is copied from this wrapper.
            rpt.Site = Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so no custom key is built from the request context.
            string key = null;
            return key;
        }
    }
}
