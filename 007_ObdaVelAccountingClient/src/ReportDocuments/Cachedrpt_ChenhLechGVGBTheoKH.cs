/*
 * Wraps rpt_ChenhLechGVGBTheoKH as a Crystal Reports cached report component. The report engine
 * calls CreateReport to build a new document and reads fixed caching settings from the properties,
 * none of which can be changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ObdaVel.Accounting.Client.ReportClass;
namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	///  Contains the code for a Cached Crystal Report.  The class is derived from CrystalDecisions.ReportSource.ICachedReport.  To be used as part of .NET and J# Windows Forms applications.
    /// 
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedrpt_ChenhLechGVGBTheoKH : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedrpt_ChenhLechGVGBTheoKH()
		{
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			
			get
			{
				// Fixed at true so the engine may cache this report.
				return true;
			}
            // Empty setter, so any assigned value is discarded and the getter keeps its constant.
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
				// Fixed at false, so database logon information is not shared.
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
				// Uses the library's default cache timeout; the empty setter ignores other values.
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
            set
            {
            }
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			// Builds a new report document on each call and passes it this component's Site so
			// both belong to the same container.
			return new rpt_ChenhLechGVGBTheoKH() { Site = Site };
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// A null key means no customized cache key is supplied, so the cache key does not vary
			// with the request.
			string key = null;

			return key;
		}

	}
}
