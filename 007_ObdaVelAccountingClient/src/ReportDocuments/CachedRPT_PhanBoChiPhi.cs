/*
 * Exposes RPT_PhanBoChiPhi to the Crystal Reports cache as an ICachedReport: the cache reads the
 * three settings below, asks for a key and calls CreateReport whenever it needs a fresh document.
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
	public class CachedRPT_PhanBoChiPhi : Component, ICachedReport
	{
		public CachedRPT_PhanBoChiPhi()
		{
		}

		/// <summary>
		/// The setters discard assigned values, so all three settings stay fixed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		public virtual ReportDocument CreateReport()
		{
			RPT_PhanBoChiPhi rptObj = new RPT_PhanBoChiPhi();
			// Copies this wrapper's Site onto the new report; Site is null when the wrapper is not
			// sited.
			rptObj.Site = Site;
			return rptObj;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null is returned for every request, so no custom cache key is supplied.
			String key = null;
			return key;
		}
	}
}
