/*
 * Wraps one Crystal Reports layout embedded as an .rpt resource in a typed ReportClass. Its
 * properties reach seven sections and nine parameter fields by fixed position, and a companion
 * ICachedReport component hands new instances to a report cache. The numbers must follow the
 * layout's stored order; the property names carry no weight, because only the index selects the
 * field.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	/// All state lives in the ReportClass base; each property re-reads ReportDefinition or
	/// DataDefinition when called.
	/// </summary>
	public class rpt_BaoCaoNhapXuatKho : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rpt_BaoCaoNhapXuatKho()
		{
		}
		
		/// <summary>
		/// Fixed short name of the embedded layout; the setter ignores any assignment.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_BaoCaoNhapXuatKho.rpt";
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Always true; this class never uses the flag and discards assigned values.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Namespace plus file name of the embedded .rpt; renaming the namespace or the file means
		/// changing this literal.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.rpt_BaoCaoNhapXuatKho.rpt";
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Hidden from the property grid and from designer serialization, so the position-based
		/// accessors are for code only. Section1 is position 0.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[ 0 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[ 1 ];
			}
		}
		
		/// <summary>
		/// GroupHeaderSection1 at 2 and GroupFooterSection1 at 4 sit on either side of Section3 at
		/// 3, so this layout stores one group's header and footer around that section; moving the
		/// group in the layout shifts every later index.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[ 2 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[ 3 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[ 4 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[ 5 ];
			}
		}
		
		/// <summary>
		/// Section5 is position 6, the last of the seven sections exposed (0 through 6).
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[ 6 ];
			}
		}
		
		/// <summary>
		/// Parameters start here. Order differs from the other reports: Parameter_CenterTaxCode is
		/// position 0 here while Parameter_CenterName is 1, so indexes cannot be copied between
		/// report classes.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 0 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 1 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 2 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CurrentDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 3 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 4 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Accounting
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 5 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Director
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 6 ];
			}
		}
		
		/// <summary>
		/// Parameter_FromToDate is a single parameter at index 7; any range is passed as one value
		/// rather than two fields.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_FromToDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 7 ];
			}
		}
		
		/// <summary>
		/// Parameter_Title is index 8, the highest, so the layout is expected to declare nine
		/// parameters (0 to 8) in this order.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Title
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 8 ];
			}
		}
	}
	
	/// <summary>
	/// Lets a report cache create and reuse the report above; report.bmp is loaded from the
	/// assembly defining ExportOptions as the toolbox icon.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedrpt_BaoCaoNhapXuatKho : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedrpt_BaoCaoNhapXuatKho()
		{
		}
		
		/// <summary>
		/// Always true and not settable, telling the cache instances of this report may be kept and
		/// reused.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Always false and not settable, so cached instances are not told to share database logon
		/// details.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Library default lifetime; the setter discards any other TimeSpan.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Returns a new report on every call and gives it this component's Site, which is null
		/// when the component is not sited.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rpt_BaoCaoNhapXuatKho rpt = new rpt_BaoCaoNhapXuatKho();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Always null and ignores the request, so the cache gets no custom key and keys entries
		/// itself.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
