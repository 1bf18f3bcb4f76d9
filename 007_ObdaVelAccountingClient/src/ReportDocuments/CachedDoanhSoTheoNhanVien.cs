/*
 * Wraps the DoanhSoTheoNhanVien report so the Crystal Reports caching layer can ask for new
 * instances and read fixed cache settings. CreateReport builds a fresh report on each call and
 * gives it this component's Site. The three properties always return constants, and their setters
 * throw away any value assigned to them.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    
    /// <summary>
    /// The toolbox image comes from the report.bmp resource stored alongside the ExportOptions
    /// type, so this component shows a report icon in the designer toolbox.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedDoanhSoTheoNhanVien : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedDoanhSoTheoNhanVien() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true; assigning false has no effect, so only an override in a subclass can
            // turn caching off.
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always false, so cached copies do not share database logon details; writes are
            // ignored.
            get {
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
                // Uses the library's default cache timeout instead of a value set for this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            DoanhSoTheoNhanVien rpt = new DoanhSoTheoNhanVien();
            // Handing over Site puts the new report in the same design container as this
            // component; when this component has no site, Site is null and so is the report's.
            rpt.Site = Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key means no custom cache key is supplied, so the request contents are not
            // used here.
            string key = null;
            return key;
        }
    }
}
