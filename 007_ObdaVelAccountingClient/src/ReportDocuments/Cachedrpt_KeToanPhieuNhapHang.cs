/*
 * Exposes rpt_KeToanPhieuNhapHang to the Crystal Reports cache as an ICachedReport, with caching
 * on, no shared logon info and the timeout from CachedReportConstants; CreateReport supplies each
 * new document.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.Serialization;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedrpt_KeToanPhieuNhapHang : Component, ICachedReport
	{
		public Cachedrpt_KeToanPhieuNhapHang()
		{
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// The assigned value is ignored, and the property always reads true.
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Returns a new rpt_KeToanPhieuNhapHang on each call, sited in the same container as this
		/// wrapper.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rpt_KeToanPhieuNhapHang rptObj = new rpt_KeToanPhieuNhapHang();
			rptObj.Site = Site;
			return rptObj;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// There is no request-specific key: null is returned for every request.
			String key = null;
			return key;
		}
	}
}
