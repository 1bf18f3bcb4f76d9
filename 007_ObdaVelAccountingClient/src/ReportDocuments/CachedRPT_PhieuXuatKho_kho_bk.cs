/*
 * Exposes RPT_PhieuXuatKho_kho_bk to the Crystal Reports cache as an ICachedReport; the cache
 * reads the fixed settings below, asks GetCustomizedCacheKey for a key and calls CreateReport
 * whenever it needs a new document.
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
	public class CachedRPT_PhieuXuatKho_kho_bk : Component, ICachedReport
	{
		public CachedRPT_PhieuXuatKho_kho_bk()
		{
		}
		
		/// <summary>
		/// Empty setters leave IsCacheable true, ShareDBLogonInfo false and CacheTimeOut at the
		/// shared default.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
			RPT_PhieuXuatKho_kho_bk rptObj = new RPT_PhieuXuatKho_kho_bk();
			// Each call builds a separate report object, and only the Site is carried over.
			rptObj.Site = Site;
			return rptObj;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null whatever the request holds.
			String key = null;
			return key;
		}
	}
}
