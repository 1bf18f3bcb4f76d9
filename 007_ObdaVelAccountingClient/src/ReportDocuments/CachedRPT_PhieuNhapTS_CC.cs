/*
 * Acts as the ICachedReport factory for RPT_PhieuNhapTS_CC, so a Crystal Reports report source can
 * request report instances and cache them. Each CreateReport call returns a new report that shares
 * this component's site. The caching policy is constant: IsCacheable is true, ShareDBLogonInfo is
 * false, and CacheTimeOut is CachedReportConstants.DEFAULT_TIMEOUT. GetCustomizedCacheKey returns
 * null whatever the request, and the setters accept values and drop them.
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
    public class CachedRPT_PhieuNhapTS_CC : Component, ICachedReport
    {
        // Methods
        public CachedRPT_PhieuNhapTS_CC()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            RPT_PhieuNhapTS_CC rpt_phieunhapts_cc = new RPT_PhieuNhapTS_CC();
            // Shares this component's site reference with the new report; both are null when this
            // component is unsited.
            rpt_phieunhapts_cc.Site = this.Site;
            return rpt_phieunhapts_cc;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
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
            // Assignments are discarded, so IsCacheable stays true no matter what a designer
            // writes.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
