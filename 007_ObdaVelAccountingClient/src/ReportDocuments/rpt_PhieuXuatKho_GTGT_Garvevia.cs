/*
 * Wraps one Crystal Reports layout, embedded as an .rpt resource, in a typed ReportClass that
 * reaches five sections and eighteen parameter fields by fixed position. A companion component
 * implements ICachedReport so a cache can ask it for new instances. Only the index in each getter
 * decides which field comes back; the names are not checked against the layout, so reordering the
 * .rpt's parameters without renumbering here binds the wrong values.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	/// No fields of its own; each property reads ReportDefinition or DataDefinition from the
	/// ReportClass base every time it is called.
	/// </summary>
	public class rpt_PhieuXuatKho_GTGT_Garvevia : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		/// <summary>
		/// Empty; the base class and the layout hold everything the properties use.
		/// </summary>
		public rpt_PhieuXuatKho_GTGT_Garvevia()
		{
		}
		
		/// <summary>
		/// Short embedded file name, fixed: the setter ignores assignment.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_PhieuXuatKho_GTGT_Garvevia.rpt";
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Always true and never used by this class; assignments are discarded.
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
		/// Namespace plus file name of the embedded .rpt; it must change together with either of
		/// them.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.rpt_PhieuXuatKho_GTGT_Garvevia.rpt";
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Browsable(false) and Hidden keep these accessors out of the property grid and out of
		/// designer serialization. Section1 is position 0.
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
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[ 2 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[ 3 ];
			}
		}
		
		/// <summary>
		/// Section5 is position 4, the last of five sections exposed (0 to 4).
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[ 4 ];
			}
		}
		
		/// <summary>
		/// Parameters begin here: Parameter_ContactName is index 0, whereas in the other reports
		/// index 0 holds a different parameter, so numbers are per layout.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 0 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 1 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 2 ];
			}
		}
		
		/// <summary>
		/// Parameter_TotalAmount (2) and Parameter_Total (3) are separate parameters, as are
		/// Parameter_VATAmount (4) and Parameter_Amount (5); each must be filled on its own.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Total
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 3 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_VATAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 4 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Amount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 5 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 6 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_VAT
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 7 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AccountNumber
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 8 ];
			}
		}
		
		/// <summary>
		/// Day, month and year are three separate parameters at indexes 9, 10 and 11, so a date is
		/// passed split into parts rather than as one value.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Day
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 9 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Month
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 10 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Year
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 11 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PaymentType
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 12 ];
			}
		}
		
		/// <summary>
		/// Parameter_ContactPersionName keeps the layout's spelling; only index 13 matters to the
		/// lookup.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactPersionName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 13 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 14 ];
			}
		}
		
		/// <summary>
		/// The three Parameter_NestedExportDetal_ accessors take indexes 15, 16 and 17, the end of
		/// the list; their prefix has no effect on lookup, which uses only the index.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_NestedExportDetal_DiscountAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 15 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_NestedExportDetal_ShowDiscountAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 16 ];
			}
		}
		
		/// <summary>
		/// Index 17 is the highest, so the layout is expected to declare 18 parameters, positions 0
		/// through 17, in this order.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_NestedExportDetal_DiscountDescription
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 17 ];
			}
		}
	}
	
	/// <summary>
	/// Implements ICachedReport for the report above; the toolbox icon is report.bmp from the
	/// assembly that defines ExportOptions.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedrpt_PhieuXuatKho_GTGT_Garvevia : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedrpt_PhieuXuatKho_GTGT_Garvevia()
		{
		}
		
		/// <summary>
		/// Always true with the setter discarding input, so the cache may keep and reuse instances.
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
		/// Always false and fixed, so cached instances are not told to share database logon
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
		/// Uses the library's default cache lifetime; assigning another TimeSpan changes nothing.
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
		/// Each call creates a separate new report; the cache decides when to call.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rpt_PhieuXuatKho_GTGT_Garvevia rpt = new rpt_PhieuXuatKho_GTGT_Garvevia();
			// Gives the report the same Site, container and services as this component; null when
			// the component is not sited.
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null for every request without reading it, so the cache gets no request-specific
		/// key and keys entries in its own way.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
