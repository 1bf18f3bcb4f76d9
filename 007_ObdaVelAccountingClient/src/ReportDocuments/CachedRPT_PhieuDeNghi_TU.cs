/*
 * Lets a Crystal Reports report source obtain RPT_PhieuDeNghi_TU instances through the
 * ICachedReport contract instead of holding one itself. CreateReport builds a new report on each
 * call. The properties fix the caching policy: the report is cacheable, does not share database
 * logon details, uses the library's default timeout, and has no customized cache key. Every
 * property setter is empty, so assignments from a designer or caller leave the policy unchanged.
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


    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRPT_PhieuDeNghi_TU : Component, ICachedReport
    {
        // Methods
        public CachedRPT_PhieuDeNghi_TU()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            RPT_PhieuDeNghi_TU rpt_phieudenghi_tu = new RPT_PhieuDeNghi_TU();
            // Passes on this component's site, which is null when the component sits in no
            // container.
            rpt_phieudenghi_tu.Site = this.Site;
            return rpt_phieudenghi_tu;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The result is null for every request, so no customized key is ever supplied.
            string customizedCacheKey = null;
            return customizedCacheKey;
        }

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
