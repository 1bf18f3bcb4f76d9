/*
 * Supplies rpt_CongNoKhachHang documents to the Crystal Reports caching layer through
 * ICachedReport. CreateReport creates a new report and copies this component's Site onto it. The
 * cache settings are constants, and their setters do nothing.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedrpt_CongNoKhachHang : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedrpt_CongNoKhachHang() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Reports are always offered for caching; a false value passed to the setter is
                // dropped.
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
                // Always false, whatever a caller assigns, so cached copies do not share database
                // logon details.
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
                // Always the library's default timeout; there is no per-instance override.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rpt_CongNoKhachHang rpt = new rpt_CongNoKhachHang();
            // The report takes this wrapper's Site so it joins the same container; if the wrapper
            // is not sited, the report is not sited either.
            rpt.Site = Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null return supplies no custom cache key and ignores the request argument.
            string key = null;
            return key;
        }
    }
}
