/*
 * Wraps RPT_ChungTuGhiSo as a Crystal Reports cached report component. The engine calls
 * CreateReport whenever it needs a document, and reads the caching behaviour from properties whose
 * getters return constants and whose setters do nothing, so configuring an instance has no effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;



namespace ObdaVel.Accounting.Client.ReportDocuments
{
    /// <summary>
    ///  Contains the code for a Cached Crystal Report.  The class is derived from CrystalDecisions.ReportSource.ICachedReport.  To be used as part of .NET and J# Windows Forms applications.
    /// 
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRPT_ChungTuGhiSo : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedRPT_ChungTuGhiSo()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {

            get
            {
                // Constant true, allowing the engine to cache the generated report.
                return true;
            }
            // Ignores assignments; the getter above always wins.
            set
            {
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {

            get
            {
                // Constant false, so database logon information is not shared.
                return false;
            }
            set
            {
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {

            get
            {
                // Returns the library default timeout; the setter below does nothing.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Each call returns a fresh RPT_ChungTuGhiSo carrying this component's Site, so the
            // report sits in the same container as its wrapper.
            return new RPT_ChungTuGhiSo() { Site = Site };
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Returning null supplies no custom key, so the cache entry is not varied by the
            // request.
            string key = null;

            return key;
        }

    }
}
