/*
 * Implements ICachedReport for RPT_PhieuXuatKho_GTGT_new in the same way as the other cached
 * report factories. CreateReport builds a fresh report bound to this component's site. Fixed
 * properties tell the caching layer that the report may be cached, does not share database logon
 * details, and expires after the library's default timeout. GetCustomizedCacheKey ignores its
 * request and returns null. Empty setters throw away any values written to the properties.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;


    /// <summary>
    /// Uses the report.bmp image looked up beside ExportOptions in its assembly as this component's
    /// toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRPT_PhieuXuatKho_GTGT_new : Component, ICachedReport
    {
        // Methods
        public CachedRPT_PhieuXuatKho_GTGT_new()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            RPT_PhieuXuatKho_GTGT_new rpt_phieuxuatkho_gtgt_new = new RPT_PhieuXuatKho_GTGT_new();
            rpt_phieuxuatkho_gtgt_new.Site = this.Site;
            return rpt_phieuxuatkho_gtgt_new;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string customizedCacheKey = null;
            return customizedCacheKey;
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

    }
}
