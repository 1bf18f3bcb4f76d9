/*
 * Supplies rpt_PhieuXuatKho_Garvevia reports through the ICachedReport interface. Each
 * CreateReport call builds a new report that shares this component's Site. The cache settings are
 * fixed values, and their setters discard whatever is assigned.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
    /// <summary>
    /// Summary description for Cachedrpt_PhieuXuatKho_Garvevia.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt_PhieuXuatKho_Garvevia : Component, CrystalDecisions.ReportSource.ICachedReport
	{
        public Cachedrpt_PhieuXuatKho_Garvevia() : base()
        {
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
        // Always true. The setter ignores its value, so caching cannot be switched off through
        // this property.
        return true;
			}
			set
			{
				// do nothing
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
        // Always false, and assigning true has no effect.
        return false;
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				// Returns the library's default timeout constant instead of a value of its own.
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing
			}
		}
		
		
        public virtual ReportDocument CreateReport()
		{ 
            ReportDocument currentReport_ = new rpt_PhieuXuatKho_Garvevia();
            // Hands the new report this component's Site before returning it.
            currentReport_.Site = this.Site;
            return currentReport_;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
          // Always null, so this class adds no request-specific cache key.
          string key = null;
          return key;
        }
    }
}
